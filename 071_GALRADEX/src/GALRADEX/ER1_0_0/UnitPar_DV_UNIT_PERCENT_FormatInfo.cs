/*
 * Defines a one-entry enumeration for a percent unit and a combo argument wrapper for it. The
 * container lazily creates the single entry with id tp_Percent, and All yields only that entry.
 * The entry fetches Name, Help, Value, Image and ExtraInformation through EnumFieldConverter the
 * first time each is read, then returns the cached copy. The wrapper's explicit interface members
 * forward to the inherited ValueAsCombo and AllValues, casting to the concrete entry type when a
 * value is set.
 */
namespace GALRADEX.ER1_0_0
{
    using System;
    using System.Collections.Generic;

    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;

    public class UnitPar_DV_UNIT_PERCENT_FormatInfo<T> : EnumBase, ILocalizable

    {

    /// <summary>
    /// The base class supplies the ValuesGetter and TextResourceManager that the entry below
    /// receives.
    /// </summary>
    public UnitPar_DV_UNIT_PERCENT_FormatInfo(String name, IEnvironment environment, ITextResourceManager textResourceManager)
        : base(name,environment, textResourceManager)
            {
            }
            /// <summary>
            /// Public backing field; the getter creates an entry only while it is null.
            /// </summary>
            public UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T> _Tp_Percent;
            public UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T> Tp_Percent
            {
            // Creates the entry once with id tp_Percent and hands out the same instance
            // afterwards.
            get { return _Tp_Percent ?? (_Tp_Percent = new UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T>(ValuesGetter, "tp_Percent", TextResourceManager)); }
            }
            /// <summary>
            /// Yields only the percent entry, so the available choices always number one.
            /// </summary>
            public IEnumerable<UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T>> All
            {
            get
            {
            yield return Tp_Percent;
            }
            }
    }

    #region Typed argument with available values
    /// <summary>
    /// Typed argument for UnitPar_DV_UNIT_PERCENT_FormatInfo enumeration
    /// </summary>
    public class UnitPar_DV_UNIT_PERCENT_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
	{
        public UnitPar_DV_UNIT_PERCENT_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
                // Inside an explicit implementation, the simple name resolves to the inherited
                // ValueAsCombo rather than to this member, so this does not recurse.
                return ValueAsCombo;
			}
			set
			{
                // Only this entry type or null survives the cast. Another IStandardComboMember<T>
                // implementation throws InvalidCastException.
                ValueAsCombo = (UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T>)value;
			}
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
                // this.AllValues is the inherited typed sequence, not this explicit member. It is
                // re-read lazily on every enumeration.
                foreach (UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T> item in this.AllValues)
					yield return item;
			}
		}
	}
    #endregion Typed argument with available values

    #region Enums
    /// <summary>
    /// Enum container for UnitPar_DV_UNIT_PERCENT_FormatInfo enumeration
    /// </summary>
    public class UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Delegate passed in by the container and used for every field lookup of this entry.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;

        string id;
        private ITextResourceManager textResourceManager;

        public UnitPar_DV_UNIT_PERCENT_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>
        ///Name of the element
        /// </summary>
        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before the lookup. If Convert throws, later reads return
                    // null without retrying.
                    _Name_isParsed = true;
                    // Example: the first read calls Convert(dataGetter, "tp_Percent", "Name"), and
                    // later reads return the stored string.
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        private string _Name;
        /// <summary>
        /// A flag is used because a null Name is also a cacheable result.
        /// </summary>
        private bool _Name_isParsed;

        /// <summary>
        ///Help of the element
        /// </summary>
        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        private string _Help;
        private bool _Help_isParsed;

        /// <summary>
        ///Value of the element
        /// </summary>
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // If this lookup throws, the flag is already set and later reads return 0.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        private int _Value;
        /// <summary>
        /// Needed because 0 is a possible fetched value and cannot mean "not yet read".
        /// </summary>
        private bool _Value_isParsed;

        /// <summary>
        ///Image of the element
        /// </summary>
        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        private string _Image;
        private bool _Image_isParsed;

        /// <summary>
        ///ExtraInformation of the element
        /// </summary>
        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;

        T IStandardComboMember<T>.Value
        {
            get
            {
                // The generic argument is inferred as int, matching the explicit
                // ConvertFrom<Int32> used elsewhere.
                return EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }
        ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                // Builds a new ITextResource from the cached Name each time; Help below does the
                // same.
                return EnumFieldConverter<ITextResource>.ConvertFrom(Name);
            }
        }
        ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom(Help);
            }
        }
        string IStandardComboMember<T>.Image
        {
            get
            {
                // Image and ExtraInformation are passed through ConvertFrom on every interface
                // read.
                return EnumFieldConverter<string>.ConvertFrom(Image);
            }
        }
        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
    }
	#endregion Enums
}
