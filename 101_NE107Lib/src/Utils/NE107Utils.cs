/*
 * Turns an NE107 device status into either a localized label from the library's text set or an
 * image stream read from this assembly's embedded resources. Both methods switch on the same five
 * statuses. For any other value they log an error through the supplied logger and return null. The
 * image lookup is written as an extension method on the status.
 */
using System.IO;
using System.Linq;

using TextResources;

using LogLibrary;

using NE107.Lib.Config;
using NE107.Lib.Internationalization;

namespace NE107.Lib.Utils
{
    /// <summary>
    /// Utils methods
    /// </summary>
    public static class NE107Utils
    {
        /// <summary>
        /// Returns the text displayed for a Namur Status
        /// </summary>
        public static ITextResource GetTextForStatus( NE107DeviceStatus namurStatus, ITextResourceManager textResourceManager, ILogger logger )
        {
            // Stays null for any status without a case below, so the caller receives null after
            // the error is logged.
            ITextResource statusTxtResource = null;
            NE107LibTexts ne107LibTexts = textResourceManager.NE107LibTexts();

            switch ( namurStatus )
            {
                case NE107DeviceStatus.Failure:
                    statusTxtResource = ne107LibTexts.NE107_CATEGORY_FAILURE;
                    break;
                case NE107DeviceStatus.FunctionCheck:
                    statusTxtResource = ne107LibTexts.NE107_CATEGORY_FUNCTION_CHECK;
                    break;
                case NE107DeviceStatus.Information:
                    statusTxtResource = ne107LibTexts.NE107_CATEGORY_INFO;
                    break;
                case NE107DeviceStatus.MaintenanceRequired:
                    statusTxtResource = ne107LibTexts.NE107_CATEGORY_MAINTENANCE;
                    break;
                case NE107DeviceStatus.OutOfSpec:
                    statusTxtResource = ne107LibTexts.NE107_CATEGORY_OUT_OF_SPEC;
                    break;
                default:
                    {
                        // Only unlisted status values reach this; the method then returns null
                        // rather than throwing.
                        logger.Error( $"{nameof( NE107Utils )}.{nameof( GetTextForStatus )}: Failed to get NE107 Status text for {namurStatus}." );
                    }
                    break;
            }

            return statusTxtResource;
        }

        /// <summary>
        /// Returns a stream with the image of a NE107 status, taken from the embedded resources of this assembly
        /// </summary>
        public static Stream GetStreamImageForStatus( this NE107DeviceStatus namurStatus, ILogger logger )
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var resourceNames = assembly.GetManifestResourceNames();
            // Stays null for unlisted statuses, which skips the resource search below and leads
            // straight to the error log.
            string imgName = null;
            switch ( namurStatus )
            {
                case NE107DeviceStatus.FunctionCheck:
                    imgName = "namur_checkFunction.png";
                    break;
                case NE107DeviceStatus.MaintenanceRequired:
                    imgName = "namur_maintenanceRequired.png";
                    break;
                case NE107DeviceStatus.Failure:
                    imgName = "namur_failure.png";
                    break;
                case NE107DeviceStatus.Information:
                    imgName = "namur_information.png";
                    break;
                case NE107DeviceStatus.OutOfSpec:
                    imgName = "namur_outOfSpec.png";
                    break;
            }

            if ( !string.IsNullOrEmpty( imgName ) && resourceNames != null )
            {
                // Matches by substring because manifest resource names typically carry the
                // namespace and folder path before the file name. For example, a name ending in
                // "namur_failure.png" serves Failure. If several names contain the file name, the
                // first one wins.
                var resourceName = resourceNames.ToList().FirstOrDefault( itm => itm.Contains( imgName ) );
                if ( !string.IsNullOrEmpty( resourceName ) )
                {
                    return assembly.GetManifestResourceStream( resourceName );
                }
            }

            // Reached when the status is unlisted, when no resource name contains the file name,
            // or when the assembly reports no resources.
            logger.Error( $"{nameof( NE107Utils )}.{nameof( GetStreamImageForStatus )}: Failed to get NE107 Status stream image  for {namurStatus}." );
            return null;
        }
    }
}
