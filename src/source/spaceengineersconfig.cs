/*
 * Defines the settings tree for a dedicated game server. A root SettingStore holds three things: a
 * module section, the dedicated-server configuration, and a gameplay-session section nested inside
 * that configuration. The dedicated and session classes map each public field onto a fixed XML
 * element name through XmlSerializer attributes. WebSetting, ProvisionSetting and the related
 * attributes describe how each value is labelled and provisioned. The constructor points the
 * root's SessionSettings field at the very object nested in Config, so one session instance is
 * reachable by two paths. A static helper lists world template folders on disk, and the
 * DefaultStartWorld field names it by string as its option source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using ModuleShared;

namespace SpaceEngineersModule
{
    /// <summary>
    /// Root store. Field initializers run before the constructor body, so Config already holds a
    /// fresh MyConfigDedicated, with its own fresh SessionSettingsStore, by the time the
    /// constructor links SessionSettings to it.
    /// </summary>
    public class SpaceEngineersConfig : SettingStore
    {
        /// <summary>
        /// Created eagerly, so this section is never null after construction unless something
        /// assigns null later.
        /// </summary>
        public SpaceEngineersSettings SpaceEngineers = new SpaceEngineersSettings();
        /// <summary>
        /// Has no initializer, so it is null until the constructor copies the reference out of
        /// Config. After that, both paths name one object. Reassigning either Config or this field
        /// later ends the sharing: the other one keeps pointing at the earlier instance.
        /// </summary>
        public SessionSettingsStore SessionSettings;
        /// <summary>
        /// Builds the option list for DefaultStartWorld, whose StringSelectionSource attribute
        /// names this class and method as a string, so that string must follow any rename of the
        /// method. The context argument is never read. The app must be a SpaceEngineersApp; any
        /// other IApplicationWrapper makes the cast throw InvalidCastException. Example: if
        /// WorldsDir holds folders A and B plus a file C, the result is A and B, as bare names
        /// rather than paths.
        /// </summary>
        public static IEnumerable<string> TemplateWorldsSelectionSource(object context, IApplicationWrapper app) {
            var dir = new DirectoryInfo(((SpaceEngineersApp)app).WorldsDir);
            // A missing worlds directory gives an empty sequence instead of letting GetDirectories
            // throw DirectoryNotFoundException.
            if (!dir.Exists) return Enumerable.Empty<string>();
            // GetDirectories runs immediately, but the Select projection is deferred until the
            // caller enumerates. Only immediate subdirectories are listed, and the order is
            // whatever the file system returns, with no sorting.
            return dir.GetDirectories().Select(d => d.Name);
        }
        /// <summary>
        /// Built before the constructor runs, which is what lets the constructor read
        /// Config.SessionSettings without a null check.
        /// </summary>
        public MyConfigDedicated Config = new MyConfigDedicated();

        /// <summary>
        /// Only aliases the session section; nothing is loaded, read from disk or validated here.
        /// </summary>
        public SpaceEngineersConfig()
        {
            SessionSettings = Config.SessionSettings;
        }

        /// <summary>
        /// Module-level section. Unlike its sibling sections, it carries none of the XmlElement or
        /// WebSetting attributes.
        /// </summary>
        public class SpaceEngineersSettings : SettingSectionStore
        {
            public string SteamCMDPath = "./spaceengineers/";
            /// <summary>
            /// Starts false, so a freshly constructed store has this option off until a stored
            /// value replaces it.
            /// </summary>
            public bool UseTorch = false;
        }

        /// <summary>
        /// The XmlRoot name SessionSettings matches the ElementName that MyConfigDedicated uses
        /// when nesting this class, so the same tag appears whether it is the document root or a
        /// child element. Every field pairs an XmlElement tag with its C# name. Changing an
        /// ElementName changes the file format, while renaming a field alone does not. Fields
        /// without an initializer start at the CLR default: false, 0, or the first enum member. No
        /// field has a range check, so zero, negative or very large numbers are stored as given.
        /// </summary>
        [XmlRoot(ElementName="SessionSettings")]
		[Description("Gameplay Settings")]
        [Serializable]
        public class SessionSettingsStore : SettingSectionStore
        {
            /// <summary>
            /// No initializer, so this starts as the enum's first member, Survival. XmlSerializer
            /// writes enum values by member name, so the XML holds the text Survival or Creative.
            /// </summary>
            [XmlElement(ElementName="GameMode")]
		[WebSetting("Game Mode","Specify whether you want a survival or creative mode server.",false,"","","",false,"","","","")]
            public GameModeEnum GameMode;
            [XmlElement(ElementName="InventorySizeMultiplier")]
		[WebSetting("Inventory Size Multiplier","How many times bigger should a players inventory be?",false,"","","",false,"","","","")]
            public float InventorySizeMultiplier = 1f;
            /// <summary>
            /// Starts at 10f, unlike the neighbouring multipliers that start at 1f. Its WebSetting
            /// has an empty description.
            /// </summary>
            [XmlElement(ElementName="BlocksInventorySizeMultiplier")]
		[WebSetting("Blocks Inventory Size Multiplier","",false,"","","",false,"","","","")]
            public float BlocksInventorySizeMultiplier = 10f;
            [XmlElement(ElementName="AssemblerSpeedMultiplier")]
		[WebSetting("Assembler Speed Multiplier","How many times faster should Assemblers be?",false,"","","",false,"","","","")]
            public float AssemblerSpeedMultiplier = 1f;
            [XmlElement(ElementName="AssemblerEfficiencyMultiplier")]
		[WebSetting("Assembler Efficiency Multiplier","How many times efficient should Assemblers be?",false,"","","",false,"","","","")]
            public float AssemblerEfficiencyMultiplier = 1f;
            [XmlElement(ElementName="RefinerySpeedMultiplier")]
		[WebSetting("Refinery Speed Multiplier","How many times efficient should Refinerys be?",false,"","","",false,"","","","")]
            public float RefinerySpeedMultiplier = 1f;
            /// <summary>
            /// A free string rather than an enum, and it carries no WebSetting. Whatever text is
            /// loaded is kept and written back unchanged; a new instance starts with PUBLIC.
            /// </summary>
            [XmlElement(ElementName="OnlineMode")]
            public string OnlineMode = "PUBLIC";
            /// <summary>
            /// Plain int with no bounds enforced here. A value of 0 or below is stored as given.
            /// </summary>
            [XmlElement(ElementName="MaxPlayers")]
		[WebSetting("Max players","How many players should be allowed on the server?",false,"","","",false,"","","","")]
            public int MaxPlayers = 12;
            [XmlElement(ElementName="MaxFloatingObjects")]
		[WebSetting("Max Floating Objects","How much stuff should float in space?",false,"","","",false,"","","","")]
            public int MaxFloatingObjects = 256;
            [XmlElement(ElementName="AutoHealing")]
		[WebSetting("Auto healing","Should players automatically regenerate health?",false,"","","",false,"","","","")]
            public bool AutoHealing = true;
            [XmlElement(ElementName="WeaponsEnabled")]
		[WebSetting("Weapons Enabled","Are weapons enabled?",false,"","","",false,"","","","")]
            public bool WeaponsEnabled = true;
            [XmlElement(ElementName="WeatherSystem")]
		[WebSetting("Weather System","",false,"","","",false,"","","","")]
            public bool WeatherSystem = true;
            [XmlElement(ElementName="ShowPlayerNamesOnHud")]
		[WebSetting("Player Names on the HUD","Should player names appear on the HUD?",false,"","","",false,"","","","")]
            public bool ShowPlayerNamesOnHud = true;
            [XmlElement(ElementName="ThrusterDamage")]
		[WebSetting("Thruster Damage","Should Thrusters damage blocks?",false,"","","",false,"","","","")]
            public bool ThrusterDamage = true;
            [XmlElement(ElementName="CargoShipsEnabled")]
		[WebSetting("Cargo Ships Enabled","Should cargo ships spawn?",false,"","","",false,"","","","")]
            public bool CargoShipsEnabled = true;
            [XmlElement(ElementName="EnableSpectator")]
		[WebSetting("Spectator Mode","Should people be able to spectate",false,"","","",false,"","","","")]
            public bool EnableSpectator = false;
            [XmlElement(ElementName="RespawnShipDelete")]
		[WebSetting("Only 1 respawn ship","If a player spawns a respawn ship, it will despawn when they get another one or disconnect",false,"","","",false,"","","","")]
            public bool RespawnShipDelete = true;
            [XmlElement(ElementName="WelderSpeedMultiplier")]
		[WebSetting("Welder Speed Multiplier","How fast should the welder be?",false,"","","",false,"","","","")]
            public float WelderSpeedMultiplier = 1f;
            [XmlElement(ElementName="GrinderSpeedMultiplier")]
		[WebSetting("Grinder Speed Multiplier","How fast should the grinder be?",false,"","","",false,"","","","")]
            public float GrinderSpeedMultiplier = 1f;
            [XmlElement(ElementName="HackSpeedMultiplier")]
		[WebSetting("Hack Speed Multiplier","Speed of hacking",false,"","","",false,"","","","")]
            public float HackSpeedMultiplier = 0.33f;
            [XmlElement(ElementName="AutoSaveInMinutes")]
		[WebSetting("Autosave time","How often should the game wait in minutes before autosaving?",false,"","","",false,"","","","")]
            public int AutoSaveInMinutes = 5;
            [XmlElement(ElementName="SpawnShipTimeMultiplier")]
		[WebSetting("Spawn Ship Time Multiplier","How fast should ships be spawned?",false,"","","",false,"","","","")]
            public float SpawnShipTimeMultiplier = 1f;
            /// <summary>
            /// Uses the three-argument WebSetting form. Earlier fields pass the eleven-argument
            /// form with mostly empty strings; both forms appear throughout this class.
            /// </summary>
            [XmlElement(ElementName="ResetOwnership")]
            [WebSetting("Reset Ownership", "Reset ownership on death if there isn't a player/shared medical room", false)]
            public bool ResetOwnership = false;
            [XmlElement(ElementName="DestructibleBlocks")]
		[WebSetting("Destructible Blocks","Are blocks able to be destroyed?",false,"","","",false,"","","","")]
            public bool DestructibleBlocks = true;
            [XmlElement(ElementName="EnableIngameScripts")]
		[WebSetting("In-game Scripting","Should players be able to use the in-game scripting tools",false,"","","",false,"","","","")]
            public bool EnableIngameScripts = true;
            [XmlElement(ElementName="ViewDistance")]
            [WebSetting("View Distance", "How far can you see?", false)]
            public int ViewDistance = 20000;
            [XmlElement(ElementName = "SimplifiedSimulation")]
            [WebSetting("Simplified Simulation", "", false)]
            public bool SimplifiedSimulation = false;
            [XmlElement(ElementName="EnableToolShake")]
		[WebSetting("Tool Shaking","Should the tool shake when being used?",false,"","","",false,"","","","")]
            public bool EnableToolShake = true;
            /// <summary>
            /// Serialized like its neighbours but has no WebSetting attribute, unlike the fields
            /// around it.
            /// </summary>
            [XmlElement(ElementName="VoxelGeneratorVersion")]
            public int VoxelGeneratorVersion = 1;
            [XmlElement(ElementName="EnableOxygen")]
		[WebSetting("Enable Oxygen","Oxygen? You know that stuff you breath",false,"","","",false,"","","","")]
            public bool EnableOxygen = true;
            [XmlElement(ElementName="MaxBackupSaves")]
            [WebSetting("Max Backup Saves", "", false)]
            public float MaxBackupSaves = 250;
            [XmlElement(ElementName="EnableCopyPaste")]
		[WebSetting("Enable Copy and Paste","Can players copy and paste stuff (Creative only)",false,"","","",false,"","","","")]
            public bool EnableCopyPaste = false;
            [XmlElement(ElementName="TotalPCU")]
            [WebSetting("Total PCU", "", false)]
            public float TotalPCU = 100000;
            [XmlElement(ElementName="PiratePCU")]
            [WebSetting("Pirate PCU", "", false)]
            public float PiratePCU = 50000;
            /// <summary>
            /// A string, not a bool, despite the name. The default text NONE, and any other value,
            /// is written and read back verbatim with no check against a fixed set.
            /// </summary>
            [XmlElement(ElementName="BlockLimitsEnabled")]
            [WebSetting("Block Limits Enabled", "", false)]
            public string BlockLimitsEnabled = "NONE";
            [XmlElement(ElementName="EnableRemoteBlockRemoval")]
            [WebSetting("Enable Remote Block Removal", "", false)]
            public bool EnableRemoteBlockRemoval = true;
            [XmlElement(ElementName="ProceduralDensity")]
            [WebSetting("Procedural Density", "", false)]
            public float ProceduralDensity = 0.4f;
            /// <summary>
            /// Starts at 0 as an explicit int initializer, which is the same value an uninitialized
            /// int field would get.
            /// </summary>
            [XmlElement(ElementName="ProceduralSeed")]
            [WebSetting("Procedural Seed", "", false)]
            public int ProceduralSeed = 0;
            [XmlElement(ElementName="EnableOxygenPressurization")]
            [WebSetting("Enable Oxygen Pressurization", "", false)]
            public bool EnableOxygenPressurization = true;
            [XmlElement(ElementName="EnablePcuTrading")]
            [WebSetting("Enable PCU Trading", "", false)]
            public bool EnablePcuTrading = true;
            [XmlElement(ElementName="Enable3rdPersonView")]
            [WebSetting("Enable3rd Person View", "", false)]
            public bool Enable3rdPersonView = true;
            [XmlElement(ElementName="EnableConvertToStation")]
            [WebSetting("Enable Convert To Station", "", false)]
            public bool EnableConvertToStation = true;
            [XmlElement(ElementName="EnableSunRotation")]
            [WebSetting("Enable Sun Rotation", "", false)]
            public bool EnableSunRotation = true;
            [XmlElement(ElementName="EnableRespawnShips")]
            [WebSetting("Enable Respawn Ships", "", false)]
            public bool EnableRespawnShips = true;
            [XmlElement(ElementName="PhysicsIterations")]
            [WebSetting("Physics Iterations", "", false)]
            public float PhysicsIterations = 6;
            [XmlElement(ElementName="SunRotationIntervalMinutes")]
            [WebSetting("Sun Rotation Interval Minutes", "", false)]
            public float SunRotationIntervalMinutes = 119.99999f;
            [XmlElement(ElementName="EnableJetpack")]
            [WebSetting("Enable Jetpack", "", false)]
            public bool EnableJetpack = true;
            [XmlElement(ElementName="SpawnWithTools")]
            [WebSetting("Spawn With Tools", "", false)]
            public bool SpawnWithTools = true;
            [XmlElement(ElementName="EnableVoxelDestruction")]
            [WebSetting("Enable Voxel Destruction", "", false)]
            public bool EnableVoxelDestruction = true;
            [XmlElement(ElementName="MaxDrones")]
            [WebSetting("Max Drones", "", false)]
            public float MaxDrones = 5;
            /// <summary>
            /// No initializer, so this starts as SAFE, the first member of EnviromentHostilityEnum.
            /// The XML holds the member name, such as CATACLYSM_UNREAL, not the EnumDisplayName
            /// label.
            /// </summary>
            [XmlElement(ElementName="EnvironmentHostility")]
            [WebSetting("Environment Hostility", "What should the environment be like?", false)]
            public EnviromentHostilityEnum EnvironmentHostility;
            /// <summary>
            /// No initializer, so a new instance holds 0 until a loaded value replaces it.
            /// </summary>
            [XmlElement(ElementName="WorldSizeKm")]
            [WebSetting("World Size", "How big should the world be?", false)]
            public int WorldSizeKm;
            [XmlElement(ElementName="FloraDensityMultiplier")]
            [WebSetting("Flora Density Multiplier", "", false)]
            public float FloraDensityMultiplier = 1;
            [XmlElement(ElementName="PermanentDeath")]
            [WebSetting("Permadeath", "Whether or not death should be permanent, resetting your inventory and status if you rejoin", false)]
            public bool PermanentDeath;
            [XmlElement(ElementName="MaxActiveFracturePieces")]
            [WebSetting("Max Active Fracture Pieces", "", false)]
            public float MaxActiveFracturePieces = 50;
            [XmlElement(ElementName="MinDropContainerRespawnTime")]
            [WebSetting("Min Drop Container Respawn Time", "", false)]
            public float MinDropContainerRespawnTime = 15;
            [XmlElement(ElementName="MaxDropContainerRespawnTime")]
            [WebSetting("Max Drop Container Respawn Time", "", false)]
            public float MaxDropContainerRespawnTime = 20;
            [XmlElement(ElementName="SyncDistance")]
            [WebSetting("Sync Distance", "", false)]
            public float SyncDistance = 3000;
            [XmlElement(ElementName="AdaptiveSimulationQuality")]
            [WebSetting("Adaptive Simulation Quality", "", false)]
            public bool AdaptiveSimulationQuality = true;
            [XmlElement(ElementName="EnableVoxelHand")]
            [WebSetting("Enable Voxel Hand", "", false)]
            public bool EnableVoxelHand = true;
            [XmlElement(ElementName="TrashRemovalEnabled")]
            [WebSetting("Trash Removal Enabled", "", false)]
            public bool TrashRemovalEnabled = true;
            [XmlElement(ElementName="StopGridsPeriodMin")]
            [WebSetting("Stop Grids Period Min", "", false)]
            public float StopGridsPeriodMin = 30;
            [XmlElement(ElementName="TrashFlagsValue")]
            [WebSetting("Trash Flags Value", "", false)]
            public float TrashFlagsValue = 7706;
            [XmlElement(ElementName="BlockCountThreshold")]
            [WebSetting("Block Count Threshold", "", false)]
            public float BlockCountThreshold = 5;
            [XmlElement(ElementName="PlayerDistanceThreshold")]
            [WebSetting("Player Distance Threshold", "", false)]
            public float PlayerDistanceThreshold = 1000;
            [XmlElement(ElementName="PlayerCharacterRemovalThreshold")]
            [WebSetting("Player Character Removal Threshold", "", false)]
            public float PlayerCharacterRemovalThreshold = 15;
            [XmlElement(ElementName="VoxelTrashRemovalEnabled")]
            [WebSetting("Voxel Trash Removal Enabled", "", false)]
            public bool VoxelTrashRemovalEnabled = true;
            [XmlElement(ElementName="VoxelPlayerDistanceThreshold")]
            [WebSetting("Voxel Player Distance Threshold", "", false)]
            public float VoxelPlayerDistanceThreshold = 5000;
            [XmlElement(ElementName="VoxelGridDistanceThreshold")]
            [WebSetting("Voxel Grid Distance Threshold", "", false)]
            public float VoxelGridDistanceThreshold = 5000;
            [XmlElement(ElementName="VoxelAgeThreshold")]
            [WebSetting("Voxel Age Threshold", "", false)]
            public float VoxelAgeThreshold = 600;
            [XmlElement(ElementName="OptimalSpawnDistance")]
            [WebSetting("Optimal Spawn Distance", "", false)]
            public float OptimalSpawnDistance = 16000;
            /// <summary>
            /// No initializer, so this starts false, unlike most neighbouring flags, which are
            /// initialized to true.
            /// </summary>
            [XmlElement(ElementName="EnableSaving")]
            [WebSetting("Enable Saving", "", false)]
            public bool EnableSaving;
            [XmlElement(ElementName="DepositsCountCoefficient")]
            [WebSetting("Deposits Count Coefficient", "", false)]
            public float DepositsCountCoefficient = 1.125f;
            [XmlElement(ElementName="DepositSizeDenominator")]
            [WebSetting("Deposit Size Denominator", "", false)]
            public float DepositSizeDenominator = 75;
            [XmlElement(ElementName="HarvestRatioMultiplier")]
            [WebSetting("Harvest Ratio Multiplier", "", false)]
            public float HarvestRatioMultiplier = 0.85f;
            [XmlElement(ElementName="TradeFactionsCount")]
            [WebSetting("Trade Factions Count", "", false)]
            public float TradeFactionsCount = 12;
            /// <summary>
            /// The only double-typed fields in the class. Inner radius and outer-radius start share
            /// the default 10000000, and outer-radius end is 30000000. Nothing here enforces any
            /// ordering among the three.
            /// </summary>
            [XmlElement(ElementName="StationsDistanceInnerRadius")]
            [WebSetting("Stations Distance Inner Radius", "", false)]
            public Double StationsDistanceInnerRadius = 10000000;
            [XmlElement(ElementName="StationsDistanceOuterRadiusStart")]
            [WebSetting("Stations Distance Outer Radius Start", "", false)]
            public Double StationsDistanceOuterRadiusStart = 10000000;
            [XmlElement(ElementName="StationsDistanceOuterRadiusEnd")]
            [WebSetting("Stations Distance Outer Radius End", "", false)]
            public Double StationsDistanceOuterRadiusEnd = 30000000;
            [XmlElement(ElementName="EconomyTickInSeconds")]
            [WebSetting("Economy Tick In Seconds", "", false)]
            public float EconomyTickInSeconds = 1200;
            /// <summary>
            /// This and the flags below without initializers all start false in a fresh instance.
            /// </summary>
            [XmlElement(ElementName="EnableResearch")]
            [WebSetting("Enable Research", "", false)]
            public bool EnableResearch;
            [XmlElement(ElementName="EnableGoodBotHints")]
            [WebSetting("Enable Good Bot Hints", "", false)]
            public bool EnableGoodBotHints;
            [XmlElement(ElementName="ScenarioEditMode")]
            [WebSetting("Scenario Edit Mode", "", false)]
            public bool ScenarioEditMode;
            [XmlElement(ElementName="Scenario")]
            [WebSetting("Scenario", "", false)]
            public bool Scenario;
            [XmlElement(ElementName="PredefinedAsteroids")]
            [WebSetting("Predefined Asteroids", "", false)]
            public bool PredefinedAsteroids = true;
            [XmlElement(ElementName="MaxPlanets")]
            [WebSetting("Max Planets", "", false)]
            public int MaxPlanets = 99;
            [XmlElement(ElementName="AdjustableMaxVehicleSpeed")]
            [WebSetting("Adjustable Max Vehicle Speed", "", false)]
            public bool AdjustableMaxVehicleSpeed = true;
            [XmlElement(ElementName="EnableFriendlyFire")]
            [WebSetting("Enable Friendly Fire", "", false)]
            public bool EnableFriendlyFire = true;
            [XmlElement(ElementName="CharacterSpeedMultiplier")]
            [WebSetting("Character Speed Multiplier", "", false)]
            public int CharacterSpeedMultiplier = 1;
            [XmlElement(ElementName="EnableRecoil")]
            [WebSetting("Enable Recoil", "", false)]
            public bool EnableRecoil = true;
            [XmlElement(ElementName="EnvironmentDamageMultiplier")]
            [WebSetting("Environment Damage Multiplier", "", false)]
            public int EnvironmentDamageMultiplier = 1;
            [XmlElement(ElementName="EnableStructuralSimulation")]
            [WebSetting("Enable Structural Simulation", "", false)]
            public bool EnableStructuralSimulation;
            [XmlElement(ElementName="EnableScripterRole")]
            [WebSetting("Enable Scripter Role", "", false)]
            public bool EnableScripterRole;
            [XmlElement(ElementName="EnableSelectivePhysicsUpdates")]
            [WebSetting("Enable Selective Physics Updates", "", false)]
            public bool EnableSelectivePhysicsUpdates;
            [XmlElement(ElementName="EnableTurretsFriendlyFire")]
            [WebSetting("Enable Turrets Friendly Fire", "", false)]
            public bool EnableTurretsFriendlyFire;
            [XmlElement(ElementName="EnableSubgridDamage")]
            [WebSetting("Enable Subgrid Damage", "", false)]
            public bool EnableSubgridDamage;
            [XmlElement(ElementName="ExperimentalMode")]
            [WebSetting("Experimental Mode", "", false)]
            public bool ExperimentalMode;
            [XmlElement(ElementName="FamilySharing")]
            [WebSetting("Family Sharing", "", false)]
            public bool FamilySharing;
            /// <summary>
            /// From here through MaxFactionsCount, the numeric fields have no initializer, so each
            /// starts at 0 or false until loaded.
            /// </summary>
            [XmlElement(ElementName="RemoveOldIdentitiesH")]
            [WebSetting("Remove Old Identities H", "", false)]
            public float RemoveOldIdentitiesH;
            [XmlElement(ElementName="AFKTimeountMin")]
            [WebSetting("AFK Timeount Min", "", false)]
            public float AFKTimeountMin;
            [XmlElement(ElementName="OptimalGridCount")]
            [WebSetting("Optimal Grid Count", "", false)]
            public float OptimalGridCount;
            [XmlElement(ElementName="PlayerInactivityThreshold")]
            [WebSetting("Player Inactivity Threshold", "", false)]
            public float PlayerInactivityThreshold;
            [XmlElement(ElementName="EnableEncounters")]
            [WebSetting("Enable Encounters", "", false)]
            public bool EnableEncounters;
            [XmlElement(ElementName="StationVoxelSupport")]
            [WebSetting("Station Voxel Support", "", false)]
            public bool StationVoxelSupport;
            [XmlElement(ElementName="CanJoinRunning")]
            [WebSetting("Can Join Running", "", false)]
            public bool CanJoinRunning;
            [XmlElement(ElementName="StartInRespawnScreen")]
            [WebSetting("Start In Respawn Screen", "", false)]
            public bool StartInRespawnScreen;
            [XmlElement(ElementName="EnableDrones")]
            [WebSetting("Enable Drones", "", false)]
            public bool EnableDrones;
            [XmlElement(ElementName="EnableWolfs")]
            [WebSetting("Enable Wolfs", "", false)]
            public bool EnableWolfs;
            [XmlElement(ElementName="EnableSpiders")]
            [WebSetting("Enable Spiders", "", false)]
            public bool EnableSpiders;
            [XmlElement(ElementName="EnableContainerDrops")]
            [WebSetting("Enable Container Drops", "", false)]
            public bool EnableContainerDrops;
            [XmlElement(ElementName="EnableAutorespawn")]
            [WebSetting("Enable Autorespawn", "", false)]
            public bool EnableAutorespawn;
            [XmlElement(ElementName="EnableBountyContracts")]
            [WebSetting("Enable Bounty Contracts", "", false)]
            public bool EnableBountyContracts;
            [XmlElement(ElementName="EnableSupergridding")]
            [WebSetting("Enable Supergridding", "", false)]
            public bool EnableSupergridding;
            [XmlElement(ElementName="EnableEconomy")]
            [WebSetting("Enable Economy", "", false)]
            public bool EnableEconomy;
            [XmlElement(ElementName="UseConsolePCU")]
            [WebSetting("Use Console PCU", "", false)]
            public bool UseConsolePCU;
            [XmlElement(ElementName="MaxGridSize")]
            [WebSetting("Max Grid Size", "", false)]
            public float MaxGridSize;
            [XmlElement(ElementName="MaxBlocksPerPlayer")]
            [WebSetting("Max Blocks Per Player", "", false)]
            public float MaxBlocksPerPlayer;
            [XmlElement(ElementName="MaxFactionsCount")]
            [WebSetting("Max Factions Count", "", false)]
            public float MaxFactionsCount;
            /// <summary>
            /// Explicitly initialized to false, which is the same value the field would have
            /// without an initializer.
            /// </summary>
            [XmlElement(ElementName="RealisticSound")]
            [WebSetting("Realistic Sound", "Should players hear all sounds or just sounds that are generated on his/her body or cockpit/ship", false)]
            public bool RealisticSound = false;
            [XmlElement(ElementName="EnableMatchComponent")]
            [WebSetting("Enable Match Component", "", false)]
            public bool EnableMatchComponent;
            /// <summary>
            /// PreMatchDuration, MatchDuration and PostMatchDuration are ints with no initializer,
            /// so each starts at 0.
            /// </summary>
            [XmlElement(ElementName="PreMatchDuration")]
            [WebSetting("Pre Match Duration", "", false)]
            public int PreMatchDuration;
            [XmlElement(ElementName="MatchDuration")]
            [WebSetting("Match Duration", "", false)]
            public int MatchDuration;
            [XmlElement(ElementName="PostMatchDuration")]
            [WebSetting("Post Match Duration", "", false)]
            public int PostMatchDuration;
            [XmlElement(ElementName="InfiniteAmmo")]
            [WebSetting("Infinite Ammo", "", false)]
            public bool InfiniteAmmo = false;
            [XmlElement(ElementName="EnableTeamBalancing")]
            [WebSetting("Enable Team Balancing", "", false)]
            public bool EnableTeamBalancing;
            [XmlElement(ElementName="EnableGamepadAimAssist")]
            [WebSetting("Enable Gamepad Aim Assist", "", false)]
            public bool EnableGamepadAimAssist;
            [XmlElement(ElementName="EnableFactionPlayerNames")]
            [WebSetting("Enable Faction Player Names", "", false)]
            public bool EnableFactionPlayerNames;
            [XmlElement(ElementName="OffensiveWordsFiltering")]
            [WebSetting("Offensive Words Filtering", "", false)]
            public bool OffensiveWordsFiltering;
            /// <summary>
            /// Int with a default of 5; like the other numbers, it is not range-checked.
            /// </summary>
            [XmlElement(ElementName="BackpackDespawnTimer")]
            [WebSetting("Backpack Despawn Timer", "", false)]
            public int BackpackDespawnTimer = 5;
        }

        /// <summary>
        /// Server-level configuration, read and written under the root tag MyConfigDedicated. It
        /// also owns the nested gameplay-session section.
        /// </summary>
        [XmlRoot(ElementName="MyConfigDedicated")]
		[Description("Server configuration")]
        [Serializable]
        public class MyConfigDedicated : SettingSectionStore
        {
            /// <summary>
            /// Starts false, so a fresh instance has this flag off.
            /// </summary>
            [XmlElement(ElementName="RemoteApiEnabled")]
            [WebSetting("API Enabled", "Whether or note the remote API should be enabled.", false)]
            public bool RemoteApiEnabled;
            /// <summary>
            /// Each entry is written as an unsignedLong element, but entries are strings, so any
            /// text is accepted and kept with no numeric check. There is no initializer, so the
            /// list is null until something assigns it or it is filled on load.
            /// </summary>
            [XmlArray("Administrators")]
            [XmlArrayItem("unsignedLong")]
            [WebSetting("Administrators", "IDs users that are administrators", false)]
            public List<string> Administrators;
            /// <summary>
            /// Entries are typed ulong, so a non-numeric or negative value inside an unsignedLong
            /// element makes XmlSerializer throw while reading. Like Administrators, the list
            /// starts null.
            /// </summary>
            [XmlArray("Banned")]
            [XmlArrayItem("unsignedLong")]
            [WebSetting("Banned Users", "IDs for banned users", false)]
            public List<ulong> Banned;
            [XmlElement(ElementName="SaveChatToLog")]
            [WebSetting("Save chat to log", "", false)]
            public bool SaveChatToLog;
            /// <summary>
            /// PauseGameWhenEmpty and IgnoreLastSession are serialized but carry no WebSetting,
            /// unlike most fields here.
            /// </summary>
            [XmlElement(ElementName="PauseGameWhenEmpty")]
            public bool PauseGameWhenEmpty;
            [XmlElement(ElementName="IgnoreLastSession")]
            public bool IgnoreLastSession;
            /// <summary>
            /// After SpaceEngineersConfig's constructor runs, this is the same instance its
            /// SessionSettings field points at. In XML it appears as a nested SessionSettings
            /// element. It also carries IgnoreSetting, unlike the other fields.
            /// </summary>
            [XmlElement(ElementName="SessionSettings"), IgnoreSetting()]
            public SessionSettingsStore SessionSettings = new SessionSettingsStore();
            /// <summary>
            /// The default is IPAddress.Any rendered as text, 0.0.0.0. The value stays a string and
            /// is not parsed here. Its options come from SelectionSources.IPSelectionSource, and
            /// ProvisionSetting marks it as an IPAddress value.
            /// </summary>
            [XmlElement(ElementName="IP")]
		[WebSetting("IP Binding","What IP to bind to",false,"","","",false,"","","","")]
            [StringSelectionSource(typeof(SelectionSources), "IPSelectionSource", false, false)]
            [ProvisionSetting("IP Binding", "IPAddress", null)]
            public string IP = System.Net.IPAddress.Any.ToString();
            /// <summary>
            /// The ProvisionSetting default of 27016 matches the field initializer, and the two
            /// have to be changed together to keep agreeing. RelatedSetting ties this port to IP;
            /// SteamPort below has no such link.
            /// </summary>
            [XmlElement(ElementName="ServerPort")]
		[WebSetting("Server Port","What port should the server listen on?",false,"","","",false,"","UDP","","")]
            [ProvisionSetting("Server Port", "UDPPort", 27016)]
            [RelatedSetting("IP")]
            public int ServerPort = 27016;
            /// <summary>
            /// Same pattern as ServerPort: the initializer and the ProvisionSetting default are
            /// both 27020, and it is related to IP.
            /// </summary>
            [XmlElement(ElementName="RemoteApiPort")]
		[WebSetting("API Port","What port should the server listen on for its API?",false,"","","",false,"","UDP","","")]
            [ProvisionSetting("API Port", "UDPPort", 27020)]
            [RelatedSetting("IP")]
            public int RemoteApiPort = 27020;
            [XmlElement(ElementName="RemoteSecurityKey")]
            [WebSetting("Remote Security Key", "Password for use with the remote API", false)]
            [StoreEncrypted(false)]
            public string RemoteSecurityKey = "";
            /// <summary>
            /// The ProvisionSetting default of 8766 matches the initializer. Unlike the other two
            /// ports, it has no RelatedSetting to IP.
            /// </summary>
            [XmlElement(ElementName="SteamPort")]
		[WebSetting("Steam Port","What port should the server be queryable on?",false,"","","",false,"","UDP","","")]
            [ProvisionSetting("Steam Query Port", "UDPPort", 8766)]
            public int SteamPort = 8766;
            [XmlElement(ElementName="AsteroidAmount")]
		[WebSetting("Asteroid Amount","How many Asteroids should spawn?",false,"","","",false,"","","","")]
            public int AsteroidAmount = 4;
            /// <summary>
            /// Kept as a string, so the default 0 is text and nothing checks that stored values are
            /// numeric.
            /// </summary>
            [XmlElement(ElementName="GroupID")]
            [WebSetting("Group ID", "Steam Group ID", false)]
            public string GroupID = "0";
            [XmlElement(ElementName="ServerName")]
		[WebSetting("Server Name","What should the server be called?",false,"","","",false,"","","","")]
            public string ServerName = "Powered by AMP";
            [XmlElement(ElementName="ServerDescription")]
            [WebSetting("Server Description", "", false)]
            public string ServerDescription = "My AMP Powered Space Engineers Server";
            [XmlElement(ElementName="MessageOfTheDay")]
            [WebSetting("Message of the Day", "", false)]
            public string MessageOfTheDay = "Welcome to my Space Engineers Server, powered by AMP!";
            [XmlElement(ElementName="MessageOfTheDayUrl")]
            [WebSetting("Message of the Day URL", "", false)]
            public string MessageOfTheDayUrl = "";
            /// <summary>
            /// WorldName and LoadWorld both default to World and have no WebSetting.
            /// </summary>
            [XmlElement(ElementName="WorldName")]
            public string WorldName = "World";
            [XmlElement(ElementName="LoadWorld")]
            public string LoadWorld = "World";
            /// <summary>
            /// XmlIgnore keeps this out of the serialized MyConfigDedicated XML, so loading that
            /// file never sets it. The WebSetting marks it as a Combo. Its options come from
            /// TemplateWorldsSelectionSource above, and nothing here checks that the default, Star
            /// System, is among the folder names that method returns.
            /// </summary>
            [XmlIgnore()]
            [WebSetting("Default start world", "Which world template should be used when no world already exists", false, "", "Combo", "", false, "", "", "", "")]
            [StringSelectionSource(typeof(SpaceEngineersConfig), "TemplateWorldsSelectionSource", false, false)]
            public string DefaultStartWorld = "Star System";
            [XmlElement(ElementName="PremadeCheckpointPath")]
            public string PremadeCheckpointPath = "";
        }
        
        /// <summary>
        /// The type name keeps the spelling Enviroment. Member names are what an XmlSerializer
        /// writes, so renaming one changes stored text. EnumDisplayName supplies the label for each
        /// member. Reordering members changes their numeric values and which member a new
        /// EnvironmentHostility field gets, which is currently SAFE.
        /// </summary>
        [Serializable]
        public enum EnviromentHostilityEnum {
            [EnumDisplayName("Safe", "", "")]
            SAFE,
            [EnumDisplayName("Normal", "", "")]
            NORMAL,
            [EnumDisplayName("Cataclysmic", "", "")]
            CATACLYSM,
            [EnumDisplayName("UNREAL CATACLYSM", "", "")]
            CATACLYSM_UNREAL
        }
        /// <summary>
        /// No display-name attributes, so the member names themselves are the only text. Survival
        /// is first, value 0, and is the starting value of GameMode.
        /// </summary>
        [Serializable]
        public enum GameModeEnum {
            Survival,
            Creative
        }
        /// <summary>
        /// Each member pairs with a readable label through EnumDisplayName, while an XmlSerializer
        /// would write the member name, such as CrashedRedShip.
        /// </summary>
        [Serializable]
        public enum ScenarioEnum {
            [EnumDisplayName("Easy Start 1", "", "")]
            EasyStart1,
            [EnumDisplayName("Easy Start 2", "", "")]
            EasyStart2,
            [EnumDisplayName("Survival", "", "")]
            Survival,
            [EnumDisplayName("Crashed Red Ship", "", "")]
            CrashedRedShip,
            [EnumDisplayName("Two Platforms", "", "")]
            TwoPlatforms,
            [EnumDisplayName("Asteroids", "", "")]
            Asteroids,
            [EnumDisplayName("Empty World", "", "")]
            EmptyWorld
        }
    }
}
