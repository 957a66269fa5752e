using System;
using System.Collections;
using System.Collections.Generic;

namespace HMI.Core.DeviceAccess
{
    /// <summary>
    ///   Data Model Updated EventArgs.
    /// </summary>
    [Serializable]
    public class DataModelUpdatedEventArgs : EventArgs
    {
        /// <summary>
        ///   The current language.
        /// </summary>
        public string CurrentLanguage
        {
            // Only code within this assembly can set the language and update reason after
            // construction.
            get; internal set;
        }

        /// <summary>
        /// Gets the reason for the data model update.
        /// </summary>
        /// <value>The update reason.</value>
        public DataModelUpdateReason UpdateReason { get; internal set; }

        /// <summary>
        /// Gets or sets the updated argument list.
        /// </summary>
        /// <value>The arguments.</value>
        public List<IArgument> Arguments { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataModelUpdatedEventArgs"/> class.
        /// </summary>
        /// <param name="inputArgs">The input args.</param>
        /// <param name="currentLanguage">The current language.</param>
        /// <param name="updateReason">The update reason.</param>
        public DataModelUpdatedEventArgs(IEnumerable<IArgument> inputArgs, string currentLanguage, DataModelUpdateReason updateReason)
        {
            CurrentLanguage = currentLanguage;
            // Copies the input into a new list, so later changes to the source collection do not
            // reach handlers; null input throws.
            Arguments = new List<IArgument>(inputArgs);
            UpdateReason = updateReason;
        }
    }
}
