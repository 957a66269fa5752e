/*
 * Declares one navigation id object per plugin screen as a static read-only field and builds them
 * all in the static constructor, each wrapping a distinct integer. The numbers run 0 to 27 and
 * then 30 to 40. PluginNavigationID keeps its number private and has no equality override, so code
 * holding these objects can only compare them by reference. That works because each field refers
 * to a single shared instance.
 */
namespace HMI.Core
{
    /// <summary>
    /// Holds only static members; instances carry no state of their own.
    /// </summary>
    public class PluginID
    {
        /// <summary>
        /// Each field is null until the static constructor below assigns it, so a new entry needs
        /// both a declaration here and an assignment there.
        /// </summary>
        public static readonly PluginNavigationID StartScreen;
        public static readonly PluginNavigationID About;
        public static readonly PluginNavigationID NE107Status;
        public static readonly PluginNavigationID NE107Mapping;
        public static readonly PluginNavigationID BlackBoxTests;
        public static readonly PluginNavigationID EventLog;
        public static readonly PluginNavigationID ChangeLog;
        public static readonly PluginNavigationID DeviceSnapshot;
        public static readonly PluginNavigationID WriteLock;
        public static readonly PluginNavigationID EGD;
        public static readonly PluginNavigationID License;
        public static readonly PluginNavigationID DeviceVerificationConfigurationPage;
        public static readonly PluginNavigationID DeviceVerification;

        /// <summary>
        /// Second group of fields; their numbers continue the first group's sequence, starting at
        /// 13.
        /// </summary>
        public static readonly PluginNavigationID SILZeroCalibration;
        public static readonly PluginNavigationID SILConfigurationPage;
        public static readonly PluginNavigationID SIL;
        public static readonly PluginNavigationID Measurements;
        public static readonly PluginNavigationID CurrentOutput;
        public static readonly PluginNavigationID DensityCalibration;
        public static readonly PluginNavigationID DeviceBackup;
        public static readonly PluginNavigationID DeviceInfo;
        public static readonly PluginNavigationID ExpertMode;
        public static readonly PluginNavigationID GenericCalibration;
        public static readonly PluginNavigationID CustomRegisters;
        public static readonly PluginNavigationID Pick;
        public static readonly PluginNavigationID Simulation;
        public static readonly PluginNavigationID Opticheck;
        public static readonly PluginNavigationID BuyableFeatures;
        public static readonly PluginNavigationID LevelQuickSetup;
        public static readonly PluginNavigationID FactoryDefaults;
        public static readonly PluginNavigationID EmptySpectrum;
        public static readonly PluginNavigationID CurrentOutputBasic;
        public static readonly PluginNavigationID CurrentOutputTrim;
        public static readonly PluginNavigationID ConversionTable;
        public static readonly PluginNavigationID LevelSimulation;
        public static readonly PluginNavigationID ImportExport;
        public static readonly PluginNavigationID BleActivation;
        public static readonly PluginNavigationID InstallationParameters;
        public static readonly PluginNavigationID Reporting;

        /// <summary>
        /// Runs once, before any of these fields is first read, and is the only place besides a
        /// field initializer where static readonly fields may be assigned.
        /// </summary>
        static PluginID()
        {
            // Numbers follow declaration order and no two fields share one; a reused number would
            // still give separate objects, since each call creates a new instance.
            StartScreen = new PluginNavigationID(0);
            About = new PluginNavigationID(1);
            NE107Status = new PluginNavigationID(2);
            NE107Mapping = new PluginNavigationID(3);
            BlackBoxTests = new PluginNavigationID(4);
            EventLog = new PluginNavigationID(5);
            ChangeLog = new PluginNavigationID(6);
            DeviceSnapshot = new PluginNavigationID(7);
            WriteLock = new PluginNavigationID(8);
            EGD = new PluginNavigationID(9);
            License = new PluginNavigationID(10);
            DeviceVerificationConfigurationPage = new PluginNavigationID(11);
            DeviceVerification = new PluginNavigationID(12);
            SILZeroCalibration = new PluginNavigationID(13);
            SILConfigurationPage = new PluginNavigationID(14);
            SIL = new PluginNavigationID(15);
            Measurements = new PluginNavigationID(16);
            CurrentOutput = new PluginNavigationID(17);
            DensityCalibration = new PluginNavigationID(18);
            DeviceBackup = new PluginNavigationID(19);
            DeviceInfo = new PluginNavigationID(20);
            ExpertMode = new PluginNavigationID(21);
            GenericCalibration = new PluginNavigationID(22);
            CustomRegisters = new PluginNavigationID(23);
            Pick = new PluginNavigationID(24);
            Simulation = new PluginNavigationID(25);
            Opticheck = new PluginNavigationID(26);
            BuyableFeatures = new PluginNavigationID(27);
            // Numbering jumps from 27 to 30 here, so 28 and 29 belong to no field in this class.
            LevelQuickSetup = new PluginNavigationID(30);
            FactoryDefaults = new PluginNavigationID(31);
            EmptySpectrum = new PluginNavigationID(32);
            CurrentOutputBasic = new PluginNavigationID(33);
            CurrentOutputTrim = new PluginNavigationID(34);
            ConversionTable = new PluginNavigationID(35);
            LevelSimulation = new PluginNavigationID(36);
            ImportExport = new PluginNavigationID(37);
            BleActivation = new PluginNavigationID(38);
            InstallationParameters = new PluginNavigationID(39);
            // The highest number, 40, stays below PluginNavigationID.ExtendedPluginID, which is
            // 1000.
            Reporting = new PluginNavigationID(40);
        }
    }
}
