/*
 * Supplies the settings contract with a single argument, auto read mode, bound as a combo over the
 * two FmtAutoReadMode items. The argument is built lazily on the first read of AutoReadMode from
 * Arguments[Offset], and Offset is 0 when the context constructor is used. Two conversion lambdas
 * link raw values to items by matching Value, and items back to raw values. The SIL, write-lock
 * and suspension flags are constants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using HMI.Core.Services.Settings.Contract;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    ///  Contract for the Settings.
    /// </summary>
    public class SettingsService : ContractBase, ISettingsServiceContract
    {
        public int Offset { get; }
        /// <summary>
        /// Backing field for AutoReadMode. It stays null until the getter first runs.
        /// </summary>
        public FmtAutoReadMode_ItemTypedArgument<int> _AutoReadMode;

        public SettingsService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }
        
        private FmtAutoReadMode_ItemTypedArgument<T> CreateAutoReadMode<T>()
        {
            var enumContainer = new FmtAutoReadMode<T>("AutoReadMode", base.Environment, base.TextResourceManager);
            // toComboMember returns the first item whose Value equals the raw value, e.g. raw 1
            // selects the item whose Value field converts to 1, and a raw value matching no item
            // gives null. fromComboMember converts an item's Value back to T. Arguments must have
            // an element at Offset.
            return new FmtAutoReadMode_ItemTypedArgument<T>(base.Arguments[Offset], base.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }  

        public FmtAutoReadMode_ItemTypedArgument<int> AutoReadMode
        {
            get { return _AutoReadMode ?? (_AutoReadMode = CreateAutoReadMode<int>()); }
            // Copies value.Value into the existing argument instead of replacing it, so the getter
            // must have run first for _AutoReadMode to be non-null.
            set { _AutoReadMode.Value = value.Value; }
        }

        /// <summary>
        /// The length of the structure in bytes
        /// </summary>
        public int StructureLength
        {
            get { return 1; }
        }

        /// <summary>
        /// Enumeration of all class arguments
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Reads through the property, so enumerating ClassArguments creates the argument
                // if it does not exist yet.
                yield return AutoReadMode;
            }
        }

        /// <summary>
        /// Enumeration of all text resources used in this and/or contained components
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {

                yield break;
            }
        }

        public SettingsService(IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        public bool IsSILRequired => false;

        public bool IsWriteLockRequired => false;

        public bool CanUIPluginsAllwaysWriteToDeviceInSilSafeOperation => false;

        public bool WarnPossibleMeasurementDataSuspending => true;

        public HMI.Core.Services.CriticalArguments CriticalArguments { get; } = new HMI.Core.Services.CriticalArguments();

        /// <summary>
        /// Returns the same lazily created instance, typed as the generic combo contract.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> ISettingsServiceContract.AutoReadMode { get { return AutoReadMode; } }

        /// <summary>
        /// The contract id
        /// </summary>
        public static string ContractId = "HMI.Core.Services.Settings.EntryPointSettings";
    } //class
} //namespace
