/*
 * Exposes a fixed status configuration: event groups from a read-only field, the language keys
 * gathered from those groups, and constant flags for GDC mapping (on) and compression (off).
 */
using System;
using System.Linq;
using NE107.Lib;
using NE107.Lib.Config;

namespace MFC400S.ER2_0_2
{
    public partial class NE107StatusConfig : INE107StatusConfig
    {
        private readonly NE107EventGroup[] groups;

        public NE107EventGroup[] EventGroups
        {
            get {
                return groups;
            }
        }

        public string[] AvailableLanguageKeys
        {
            get
            {
                // A null groups array, null groups or groups without a MessageEventGroup are
                // skipped, giving an empty array instead of throwing; keys shared by several
                // groups appear once.
                return (groups ?? new NE107EventGroup[0])
                    .Where(g => g?.MessageEventGroup != null)
                    .SelectMany(g => g.MessageEventGroup.Keys)
                    .Distinct()
                    .ToArray();
            }
        }

        public Boolean IsGDCMapping
        {
            get
            {
                return true;
            }
        }

        //compression is false and no other configuration is supported
        public Boolean IsCompressionEnabled
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Returns the same array through reference-type array covariance, so no copy is made.
        /// </summary>
        NE107.Lib.Config.INE107EventGroup[] NE107.Lib.Config.INE107StatusConfig.EventGroups => EventGroups;
    }
}
