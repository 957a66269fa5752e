/*
 * Defines the two choices of the mass flow simulation valid flag, together with the combo argument
 * and item types that present them. The container creates its two items on first access, passing
 * each its own id and the container's ValuesGetter. An item fetches each of its fields through
 * EnumFieldConverter only when first read, then keeps it. The typed argument forwards the
 * conversions and member list to ComboTypedArgument and re-exposes ValueAsCombo and AllValues as
 * IStandardComboMember<T>, so code written against that interface can use it.
 */
using ComponentsGC = Components;
using System;
using System.Collections.Generic;
using System.Text;
using TextResources;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Each property reuses the item it created first, so All returns the same two objects on every
    /// enumeration, SimulationValidValue0_Text first, then SimulationValidValue1_Text.
    /// </summary>
    public class MassFlowSimulationValid_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, ILocalizable
    {
        #region Private fields

        public MassFlowSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        public MassFlowSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;

        #endregion
        #region Constructors
        public MassFlowSimulationValid_FormatInfo(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }
        #endregion
        #region Public properties

        public MassFlowSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
        {
            get
            {
                // The id passed here is the key the item later hands to EnumFieldConverter, along
                // with a field name such as "Value".
                return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new MassFlowSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager));
            }
        }
        public MassFlowSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
        {
            get
            {
                return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new MassFlowSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager));
            }
        }

        public IEnumerable<MassFlowSimulationValid_FormatInfo_Item<T>> All
        {
            get
            {
                {
                    yield return SimulationValidValue0_Text;
                    yield return SimulationValidValue1_Text;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Thin subclass: the constructor passes every argument straight to ComboTypedArgument, and the
    /// explicit members only adapt types.
    /// </summary>
    public class MassFlowSimulationValid_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, MassFlowSimulationValid_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public MassFlowSimulationValid_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, MassFlowSimulationValid_FormatInfo_Item<T>> toComboMember,HMI.Core.TypedArgumentConversion<MassFlowSimulationValid_FormatInfo_Item<T>, T> fromComboMember,IEnumerable<MassFlowSimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                // Narrows the interface member to MassFlowSimulationValid_FormatInfo_Item<T>. A
                // member of another class throws InvalidCastException, while null is forwarded
                // unchanged.
                base.ValueAsCombo = (MassFlowSimulationValid_FormatInfo_Item<T>)value;
            }
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Deferred: nothing is read from base.AllValues until the caller enumerates, and
                // each enumeration starts over.
                foreach (MassFlowSimulationValid_FormatInfo_Item<T> value in base.AllValues)
                {
                    yield return value;
                }
            }
        }
    }

    public class MassFlowSimulationValid_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        #region Private fields

        /// <summary>
        /// Shared getter from the owning container, plus the id under which this item's fields are
        /// looked up.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// Field and flag pairs: the flag, not a null check, marks a field as loaded, so a field
        /// loaded as null still counts as loaded.
        /// </summary>
        private bool _Name_isParsed;
        private string _Help;
        private bool _Help_isParsed;
        private int _Value;
        private bool _Value_isParsed;
        private string _Image;
        private bool _Image_isParsed;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        #endregion Private fields
        #region Constructors

        /// <summary>
        /// Stores the getter, id and text resource manager only; the first property read is what
        /// triggers a lookup.
        /// </summary>
        public MassFlowSimulationValid_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        #endregion Constructors
        #region Public properties

        public string Name
        {
            get
            {
                if (!this._Name_isParsed)
                {
                    // Setting the flag first means an exception from Convert is raised once. The
                    // next read returns the unset field instead of calling Convert again.
                    this._Name_isParsed = true;
                    this._Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
                            this.dataGetter,
                            this.id,
                            "Name"
                    );
                }

                return this._Name;
            }
        }

        public string Help
        {
            get
            {
                if (!this._Help_isParsed)
                {
                    this._Help_isParsed = true;
                    this._Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
                            this.dataGetter,
                            this.id,
                            "Help"
                    );
                }

                return this._Help;
            }
        }

        public int Value
        {
            get
            {
                if (!this._Value_isParsed)
                {
                    this._Value_isParsed = true;
                    // Always converted as int regardless of T; the explicit interface Value below
                    // turns it into T.
                    this._Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(
                            this.dataGetter,
                            this.id,
                            "Value"
                    );
                }

                return this._Value;
            }
        }

        public string Image
        {
            get
            {
                if (!this._Image_isParsed)
                {
                    this._Image_isParsed = true;
                    this._Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
                            this.dataGetter,
                            this.id,
                            "Image"
                    );
                }

                return this._Image;
            }
        }

        public string ExtraInformation
        {
            get
            {
                if (!this._ExtraInformation_isParsed)
                {
                    this._ExtraInformation_isParsed = true;
                    this._ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
                            this.dataGetter,
                            this.id,
                            "ExtraInformation"
                    );
                }

                return this._ExtraInformation;
            }
        }
        /// <summary>
        /// Recomputed on every read from the cached int, with no caching of the converted T.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
            }
        }

        /// <summary>
        /// Wraps the cached Name string as an ITextResource through ConvertFrom each time it is
        /// read; Help below works the same way.
        /// </summary>
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(this.Name);
            }
        }

        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(this.Help);
            }
        }
        /// <summary>
        /// ExtraInformation passes through ConvertFrom with T = string, so the interface view and
        /// the public property start from the same cached string.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
            }
        }
        #endregion Public properties
    }
}
