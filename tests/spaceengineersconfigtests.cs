/*
 * Checks the two ways the config reaches the server. Template-world choices are the folder names
 * under WorldsDir, and none are returned when that folder does not exist. The Config section
 * serializes to XML rooted at MyConfigDedicated, keeps module-only settings out, and reads back to
 * equal values.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace SpaceEngineersModule.Tests
{
    public class SpaceEngineersConfigTests
    {
        [Fact]
        public void TemplateWorldsAreTheFoldersInWorldsDir()
        {
            var install = Directory.CreateTempSubdirectory().FullName;
            var settings = new SpaceEngineersConfig();
            settings.SpaceEngineers.SteamCMDPath = install;
            var app = new SpaceEngineersApp(settings);

            // The fresh temp folder has no Content/CustomWorlds, so the source must return an
            // empty list for a missing folder instead of throwing.
            Assert.Empty(SpaceEngineersConfig.TemplateWorldsSelectionSource(null, app));

            Directory.CreateDirectory(Path.Combine(app.WorldsDir, "Star System"));
            Directory.CreateDirectory(Path.Combine(app.WorldsDir, "Empty World"));
            // Sorted before comparing because folder enumeration order is not fixed, and the
            // expected values are bare folder names, not full paths.
            Assert.Equal(new[] { "Empty World", "Star System" }, SpaceEngineersConfig.TemplateWorldsSelectionSource(null, app).OrderBy(n => n));
            Directory.Delete(install, true);
        }

        [Fact]
        public void ConfigIsWrittenAsTheServersConfig()
        {
            var settings = new SpaceEngineersConfig();
            settings.SessionSettings.MaxPlayers = 20;
            settings.Config.Administrators = new List<string> { "76561198000000001" };
            var serializer = new XmlSerializer(typeof(SpaceEngineersConfig.MyConfigDedicated));
            var writer = new StringWriter();
            serializer.Serialize(writer, settings.Config);

            var xml = XDocument.Parse(writer.ToString()).Root;
            Assert.Equal("MyConfigDedicated", xml.Name.LocalName);
            Assert.Equal("20", xml.Element("SessionSettings").Element("MaxPlayers").Value);
            Assert.Equal("76561198000000001", xml.Element("Administrators").Element("unsignedLong").Value);
            // DefaultStartWorld is used only to build the template path, so it must not appear in
            // the server's file.
            Assert.Null(xml.Element("DefaultStartWorld"));

            var read = (SpaceEngineersConfig.MyConfigDedicated)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal(20, read.SessionSettings.MaxPlayers);
            Assert.Equal(settings.Config.Administrators, read.Administrators);
        }
    }
}
