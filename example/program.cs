// Stands in for the panel (AMP), which loads the module: it sets the module's settings from the command line,
// lists them with their choices as the panel's settings page would, and writes the server's config.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ModuleShared;
using SpaceEngineersModule;

// Builds one settings object and hands the same instance to the app, so every value changed below
// is what WriteConfig later writes. The sections are found by reflection as the objects held in
// the config's public fields, and each command-line argument sets a field on the first section
// that has a field of that name. Each section is then printed, along with any choices its
// selection source gives, and the config file is written last.
var settings = new SpaceEngineersConfig();
var app = new SpaceEngineersApp(settings);
var sections = typeof(SpaceEngineersConfig).GetFields().Select(f => (SettingSectionStore)f.GetValue(settings)).ToList();

foreach (var arg in args)
{
    // The name is the text before the first '=' and the value is everything after it, so
    // "MaxPlayers=20" gives MaxPlayers and "20", and a value may itself contain '='; an argument
    // with no '=' makes Substring throw.
    var name = arg.Split('=')[0];
    var value = arg.Substring(name.Length + 1);
    // If two sections declare a field with the same name, only the first section found is set.
    var section = sections.FirstOrDefault(s => s.GetType().GetField(name) != null)
        ?? throw new ArgumentException("Unknown setting " + name);
    var field = section.GetType().GetField(name);
    // Enums are parsed by member name; other types go through Convert.ChangeType with the
    // invariant culture, so numbers use '.' on any machine locale.
    field.SetValue(section, field.FieldType.IsEnum
        ? Enum.Parse(field.FieldType, value)
        : Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
}

foreach (var section in sections)
{
    var type = section.GetType();
    Console.WriteLine(type.GetCustomAttribute<DescriptionAttribute>()?.Description ?? type.Name);
    // Fields marked IgnoreSetting, or lacking a WebSetting attribute, are never listed.
    foreach (var field in type.GetFields().Where(f => f.GetCustomAttribute<IgnoreSettingAttribute>() == null))
    {
        var setting = field.GetCustomAttribute<WebSettingAttribute>();
        if (setting == null)
        {
            continue;
        }
        Console.WriteLine("{0}: {1}", setting.Name, Convert.ToString(field.GetValue(section), CultureInfo.InvariantCulture));
        var source = field.GetCustomAttribute<StringSelectionSourceAttribute>();
        if (source != null)
        {
            // The source method is looked up by name, called as static with a null context and the
            // app, and its result cast to IEnumerable<string>.
            var choices = (IEnumerable<string>)source.SourceType.GetMethod(source.MethodName).Invoke(null, new object[] { null, app });
            Console.WriteLine("  choices: " + string.Join(", ", choices));
        }
    }
    Console.WriteLine();
}

app.WriteConfig("SpaceEngineers-Dedicated.cfg");
Console.WriteLine("Wrote SpaceEngineers-Dedicated.cfg");
