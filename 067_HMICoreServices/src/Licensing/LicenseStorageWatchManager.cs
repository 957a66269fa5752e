using HMI.Core.Services.Licensing.Contract;

namespace HMI.Core.Services.Licensing
{
    /// <summary>
    /// Manager which controlls the watchers on/off state for a specific storage location
    /// </summary>
    internal class LicenseStorageWatchManager
    {
        /// <summary>
        /// The watcher
        /// </summary>
        private LicenseStorageWatcher watcher;

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseStorageWatchManager"/> class.
        /// </summary>
        /// <param name="watcher">The watcher.</param>
        public LicenseStorageWatchManager(LicenseStorageWatcher watcher)
        {
            this.watcher = watcher;
        }

        /// <summary>
        /// State before action started
        /// </summary>
        private bool watcherStateBefore;

        /// <summary>
        /// Starts control licensing action
        /// </summary>
        public void StartActionControl()
        {
            if (this.watcher == null)
            {
                return;
            }

            // Only the state at start is kept, so nested Start calls overwrite it and the inner
            // call records false.
            this.watcherStateBefore = this.watcher.EnableRaisingEvents;

            if (this.watcherStateBefore)
            {
                this.watcher.StopWatching();
            }
        }


        /// <summary>
        /// Stops action control for licensing actions
        /// </summary>
        public void StopActionControl()
        {
            if (this.watcher == null)
            {
                return;
            }

            if (this.watcherStateBefore)
            {
                this.watcher.StartWatching();
            }
        }
    }
}
