/*
 * Declares the event log entry point contract with no arguments. Through IEventLogUIContract it
 * reports fixed capabilities: logs can be iterated but not read all at once, and columns cannot be
 * sorted. The context constructor passes null to ContractBase as the text resource manager. It
 * fetches the contract texts from the context's manager instead, and MissingStartTimeDisplayText
 * reads from them. The four-argument constructor leaves those texts unset.
 */
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using EventLog.UI;
using EventLog.UI.Contract;
using Level.EventLog.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;
using HMIContracts.Internationalization;

namespace GALRADEX.ER1_0_0
{
#pragma warning disable 1591
    public class EventLog
        : ContractBase, IAccessRoleRestrictedHmiContract, IEventLogUIContract
    {
        public int Offset { get; private set; }

        public EventLog(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
        : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        public int StructureLength { get { return 0; } }
        #region IFBHmiContract

        public static string ContractId = "EventLog.UI.Mobile.EntryPoint";

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                    foreach (var a in Enumerable.Empty<IArgument>())
                        yield return a;
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                foreach ( var txt in Enumerable.Empty<ITextResource>())
              yield return txt;
            }
        }
        #endregion //IClassBase

        #region IAccessRoleRestrictedHmiContract Member
        /// <summary>
        /// Writing requires the Expert role; reading requires User.
        /// </summary>
        public AccessRole RequiredWriteAccessRole { get { return AccessRole.Expert; } }
        public AccessRole RequiredReadAccessRole { get { return AccessRole.User; } }
        #endregion
        /// <summary>
        /// These three flags are constants, so every instance reports the same capabilities.
        /// </summary>
        public bool CanReadAllLogs { get { return false; } }
        public bool CanIterateLogs { get { return true; } }
        public bool AreColumnsSortable { get { return false; } }
        /// <summary>
        /// Instances built by the four-argument constructor have no translations, so this property
        /// returns null for them. Context-built instances return the EventLog_MissingStartTime
        /// text.
        /// </summary>
        public ITextResource MissingStartTimeDisplayText { get { return translations == null ? null : translations.EventLog_MissingStartTime; } }

        private HMIContractsTexts translations;
        /// <summary>
        /// Offset is not assigned here and stays 0. The translations are taken from
        /// context.TextResourceManager even though the base receives null.
        /// </summary>
        public EventLog(HMI.Core.IHmiContractContext context)
        : base(context.Arguments, context.Environment, null)
        {
            translations = context.TextResourceManager.HMIContractsTexts();
        }
    }
#pragma warning restore 1591
}
