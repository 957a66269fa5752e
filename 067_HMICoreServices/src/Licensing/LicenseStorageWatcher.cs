using System.IO;
using System.Threading.Tasks;
using HMI.Core.Services.Licensing.Contract;

namespace HMI.Core.Services.Licensing
{
    /// <summary>
    /// File system watcher which watches for changes in the license storage file system
    /// </summary>
    internal class LicenseStorageWatcher
    {
        /// <summary>
        /// The watcher
        /// </summary>
        private readonly FileSystemWatcher watcher;

        /// <summary>
        /// The license storage location
        /// </summary>
        private ILicenseStorageLocation licenseStorageLocation;

        /// <summary>
        /// The file changed
        /// </summary>
        private bool fileChanged;

        /// <summary>
        /// Definition of the file changed event handler
        /// </summary>
        public delegate void FileChangedEventHandler();

        /// <summary>
        /// Occurs when [file changed event].
        /// </summary>
        public event FileChangedEventHandler FileChangedEvent;

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseStorageWatcher" /> class.
        /// </summary>
        /// <param name="licenseStorageLocation">The license storage paths.</param>
        public LicenseStorageWatcher(ILicenseStorageLocation licenseStorageLocation)
        {
            this.licenseStorageLocation = licenseStorageLocation;
            this.watcher = new FileSystemWatcher();
            // The folder must exist when the watcher is built, because assigning a missing path
            // throws.
            this.watcher.Path = licenseStorageLocation.GetMainFolderPath();
            // Only writes and renames or deletes are reported; attribute and size changes alone
            // raise nothing.
            this.watcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName;
            // Created is wired to an empty handler, so a new file on its own never raises
            // FileChangedEvent.
            this.watcher.Changed += new FileSystemEventHandler(OnChanged);
            this.watcher.Deleted += new FileSystemEventHandler(OnDeleted);
            this.watcher.Created += new FileSystemEventHandler(OnCreated);
            this.watcher.Filter = "*.*";
        }

        /// <summary>
        /// Gets whether the file watcher is raising events
        /// </summary>
        public bool EnableRaisingEvents
        {
            get
            {
                return this.watcher.EnableRaisingEvents;
            }
        }

        /// <summary>
        /// Starts the file system watcher
        /// </summary>
        public void StartWatching()
        {
            // Private storage is never watched, so Start and Stop leave the watcher untouched.
            if (!licenseStorageLocation.IsShared)
            {
                return;
            }

            if (!EnableRaisingEvents)
            {
                this.watcher.EnableRaisingEvents = true;
            }
        }

        /// <summary>
        /// Stops the file system watcher
        /// </summary>
        public void StopWatching()
        {
            if (!licenseStorageLocation.IsShared)
            {
                return;
            }

            if (EnableRaisingEvents)
            {
                this.watcher.EnableRaisingEvents = false;
            }
        }

        /// <summary>
        /// Called when [created].
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="e">The <see cref="FileSystemEventArgs" /> instance containing the event data.</param>
        private void OnCreated(object source, FileSystemEventArgs e)
        {
        }

        /// <summary>
        /// Called when [deleted].
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="e">The <see cref="FileSystemEventArgs" /> instance containing the event data.</param>
        private void OnDeleted(object source, FileSystemEventArgs e)
        {
            FileChanged();
        }

        /// <summary>
        /// Called when [changed].
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="e">The <see cref="FileSystemEventArgs" /> instance containing the event data.</param>
        private void OnChanged(object source, FileSystemEventArgs e)
        {
            FileChanged();
        }

        /// <summary>
        /// Files the changed.
        /// </summary>
        private void FileChanged()
        {
            // The flag only drops a nested re-entry on the same thread. It does not serialize
            // handlers from different pool threads.
            if (this.fileChanged)
            {
                return;
            }

            this.fileChanged = true;
            // The returned task is not awaited, so this line adds no wait before the event fires.
            Task.Delay(500);
            // Subscribers run on the watcher's thread-pool thread, and one save can raise several
            // events.
            this.FileChangedEvent?.Invoke();
            this.fileChanged = false;
        }
    }
}
