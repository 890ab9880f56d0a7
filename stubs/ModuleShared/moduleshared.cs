// Stand-in for AMP's SDK assembly ModuleShared, which no registry serves.
// It holds only the members that the Space Engineers module uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace ModuleShared
{
    // Base of a module's settings store; its public fields are the sections.
    public class SettingStore
    {
    }

    // Base of one section of settings; its public fields are the settings.
    public class SettingSectionStore
    {
    }

    // The application that the panel runs for a module.
    public interface IApplicationWrapper
    {
    }

    public static class SelectionSources
    {
        // The addresses a server can bind to on this machine: any address first, then its own IPv4 addresses.
        public static IEnumerable<string> IPSelectionSource(object context, IApplicationWrapper app)
        {
            var own = NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                .Select(a => a.Address.ToString());
            return new[] { IPAddress.Any.ToString() }.Concat(own).Distinct();
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class WebSettingAttribute : Attribute
    {
        public string Name;
        public string Description;

        public WebSettingAttribute(string name, string description, bool hidden, string placeholder = "", string inputType = "", string suffix = "", bool advanced = false, string group = "", string tag = "", string minimum = "", string maximum = "")
        {
            Name = name;
            Description = description;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class StringSelectionSourceAttribute : Attribute
    {
        public Type SourceType;
        public string MethodName;

        public StringSelectionSourceAttribute(Type sourceType, string methodName, bool allowCustom, bool multiple)
        {
            SourceType = sourceType;
            MethodName = methodName;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class ProvisionSettingAttribute : Attribute
    {
        public ProvisionSettingAttribute(string name, string kind, object defaultValue)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class RelatedSettingAttribute : Attribute
    {
        public RelatedSettingAttribute(string name)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class StoreEncryptedAttribute : Attribute
    {
        public StoreEncryptedAttribute(bool required)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class IgnoreSettingAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDisplayNameAttribute : Attribute
    {
        public EnumDisplayNameAttribute(string name, string description, string icon)
        {
        }
    }
}
