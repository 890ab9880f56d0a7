using System.IO;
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
            get { return Path.Combine(Settings.SpaceEngineers.SteamCMDPath, "Content", "CustomWorlds"); }
        }
    }
}
