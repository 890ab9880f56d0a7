/*
 * Runs WriteConfig twice. The first run has no world folder, so the template path must be written.
 * The second run has the folder, so the path must be left untouched. Between the runs the test
 * resets the path, because the first write changed it on the shared settings object.
 */
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace SpaceEngineersModule.Tests
{
    public class SpaceEngineersAppTests
    {
        [Fact]
        public void WriteConfigStartsANewWorldFromTheChosenTemplate()
        {
            var instance = Directory.CreateTempSubdirectory().FullName;
            var cfg = Path.Combine(instance, "SpaceEngineers-Dedicated.cfg");
            var settings = new SpaceEngineersConfig();
            settings.SpaceEngineers.SteamCMDPath = instance;
            // This folder is not created yet, so the first write takes the template branch.
            settings.Config.LoadWorld = Path.Combine(instance, "World");
            settings.Config.DefaultStartWorld = "Empty World";
            settings.SessionSettings.MaxPlayers = 20;
            var app = new SpaceEngineersApp(settings);

            app.WriteConfig(cfg);
            var xml = XDocument.Load(cfg).Root;
            Assert.Equal(Path.Combine(app.WorldsDir, "Empty World"), xml.Element("PremadeCheckpointPath").Value);
            Assert.Equal("20", xml.Element("SessionSettings").Element("MaxPlayers").Value);

            Directory.CreateDirectory(settings.Config.LoadWorld);
            // Cleared so the next assertion can tell that WriteConfig skipped setting the path,
            // rather than seeing the value left over from the first write.
            settings.Config.PremadeCheckpointPath = "";
            app.WriteConfig(cfg);
            Assert.Equal("", XDocument.Load(cfg).Root.Element("PremadeCheckpointPath").Value);
            Directory.Delete(instance, true);
        }
    }
}
