/*
 * Adds ILogger helpers that write component version lines through logger.Info.
 */
using LogLibrary;

namespace HMI.Runtime.Mobile.Utils
{
    public static class LoggerExtensions
    {
        public static void LogComponentVersion(this ILogger logger,string component, string version)
        {
            logger.Info("*** Using Component: " + component + " " + version);
        }

        /// <summary>
        /// Logs four version fields of the device. A null device, or any property that throws,
        /// lands in the catch, which logs one fallback line. Fields logged before the failure stay
        /// logged.
        /// </summary>
        public static void LogDeviceComponentsVersion(this ILogger logger, LorroVex.Application.Interfaces.IKBleDevice? lorroVexDevice)
        {
            try
            {
                logger.LogComponentVersion("InterfaceType", lorroVexDevice!.VersionDetails.InterfaceType.ToString());
                logger.LogComponentVersion("InterfaceVersion", lorroVexDevice!.VersionDetails.InterfaceVersion.ToString());
                logger.LogComponentVersion("ElectronicRevision", lorroVexDevice!.VersionDetails.ElectronicRevision.VersionInfo.Version.ToString());
                logger.LogComponentVersion("DatabaseVersion", lorroVexDevice!.VersionDetails.DatabaseRevision.VersionInfo.Version.ToString());
            }
            catch
            {
                logger.LogComponentVersion("Compatibility", "Versions are not available.");
            }     
        }      
    }
}
