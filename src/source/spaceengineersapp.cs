/*
 * Wraps the shared settings for the running server. It derives the template-worlds folder from the
 * install path and serializes only the Config section as the server's XML file. A template is
 * applied only when the world to load has no folder yet.
 */
using System.IO;
using System.Xml.Serialization;
using ModuleShared;

namespace SpaceEngineersModule
{
    public class SpaceEngineersApp : IApplicationWrapper
    {
        public SpaceEngineersConfig Settings;

        public SpaceEngineersApp(SpaceEngineersConfig settings)
        {
            Settings = settings;
        }

        // The server's template worlds, under where it is installed.
        public string WorldsDir
        {
            // For an install path of /srv/se this gives /srv/se/Content/CustomWorlds.
            get { return Path.Combine(Settings.SpaceEngineers.SteamCMDPath, "Content", "CustomWorlds"); }
        }

        // Writes the server's SpaceEngineers-Dedicated.cfg; a new world starts from the chosen template.
        public void WriteConfig(string path)
        {
            var config = Settings.Config;
            // This writes into the shared Config object, so the template path stays set for later
            // writes even after the world folder exists.
            if (!Directory.Exists(config.LoadWorld))
            {
                config.PremadeCheckpointPath = Path.Combine(WorldsDir, config.DefaultStartWorld);
            }
            // File.Create replaces any existing file at the path.
            using (var file = File.Create(path))
            {
                new XmlSerializer(typeof(SpaceEngineersConfig.MyConfigDedicated)).Serialize(file, config);
            }
        }
    }
}
