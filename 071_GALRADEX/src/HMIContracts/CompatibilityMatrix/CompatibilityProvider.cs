using System.IO;
using System.Reflection;
using HMI.Runtime.Mobile.Services.Compatibility;

namespace HMIContracts.CompatibilityMatrix
{
    /// <summary>
    /// Implemenation of compatibility matrix provider for Application server.
    /// The implementation reads all needed XML-files from embedded resources.
    /// </summary>
    public class CompatibilityProvider : ICompatibilityProvider
    {
        /// <summary>
        /// Relative path to compatibility matrix.
        /// </summary>
        private const string CompatibilityMatrixPath = "CompatibilityMatrix.CompatibilityMatrix.xml";

        /// <summary>
        /// Gets the stream containing compatibility matrix.
        /// </summary>
        /// <returns>Compatibility matrix-document stream</returns>
        public Stream GetMatrixStream()
        {
            return GetResourceStream(CompatibilityMatrixPath);
        }

        /// <summary>
        /// Gets the stream containing the requested device model.
        /// </summary>
        /// <param name="deviceModelPath">Path to the device model.</param>
        /// <returns>Device model-document stream</returns>
        public Stream GetModelStream(string deviceModelPath)
        {
            return GetResourceStream(deviceModelPath);
        }


        /// <summary>
        /// Gets the stream containing the requested backup file.
        /// </summary>
        /// <param name="deviceBackupPath">Path to the backup file.</param>
        /// <returns>Backup-document stream</returns>
        public Stream GetBackupStream(string deviceBackupPath)
        {
            return GetResourceStream(deviceBackupPath);
        }

        /// <summary>
        /// Example: assembly "HMIContracts" with path "CompatibilityMatrix.CompatibilityMatrix.xml"
        /// gives "HMIContracts.CompatibilityMatrix.CompatibilityMatrix.xml".
        /// GetManifestResourceStream returns null when no resource has that name, so callers must
        /// handle null. The caller owns the stream and must dispose it.
        /// </summary>
        private Stream GetResourceStream(string path)
        {
            var assembly = Assembly.GetExecutingAssembly();
            var resourcePath = assembly.GetName().Name + "." + path;
            var str = assembly.GetManifestResourceStream(resourcePath);

            return str;
        }
    }
}
