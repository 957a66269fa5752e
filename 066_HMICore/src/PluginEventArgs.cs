/*
 * Event data naming a plugin, with a staged transaction count and a written flag that handlers may
 * change, while the plugin id is fixed at construction.
 */
using System;

namespace HMI.Core
{
    public class PluginEventArgs : EventArgs
    {
        public string PluginId
        {
            get => this.pluginId;
            private set => this.pluginId = value;
        }

        private string pluginId;

        public int StagedTransactionsCount
        {
            get => this.stagedTransactionsCount;
            set => this.stagedTransactionsCount = value;
        }

        private int stagedTransactionsCount;

        public bool TransactionsWritten
        {
            get => this.transactionsWritten;
            set => this.transactionsWritten = value;
        }

        /// <summary>
        /// Defaults to true when nothing sets it.
        /// </summary>
        private bool transactionsWritten = true;

        public PluginEventArgs(string pluginId)
        {
            this.PluginId = pluginId;
        }
    }
}
