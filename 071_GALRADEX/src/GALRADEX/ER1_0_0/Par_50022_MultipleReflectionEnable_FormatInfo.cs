/*
 * Holds the off and on entries of one parameter, builds each only when first read, and pairs them
 * with an argument wrapper for interface-based combo code. Entries read their Name, Help, Value,
 * Image and ExtraInformation from the container's inherited ValuesGetter under a fixed id, once
 * each. The wrapper and the entry refer to inherited and public members by simple name, which C#
 * resolves to those members rather than to the explicit interface implementations.
 */
namespace GALRADEX.ER1_0_0
{
    // CLASS Par_50022_MultipleReflectionEnable_FormatInfo
	
	public class Par_50022_MultipleReflectionEnable_FormatInfo<T>	: HMI.Core.ContractGeneration.EnumBase
	, TextResources.ILocalizable
	{
      
		/// <summary>
		/// Cache for EItem_OFF_Text; null until that property runs.
		/// </summary>
		public Par_50022_MultipleReflectionEnable_FormatInfo_Item<T> _EItem_OFF_Text;

		public Par_50022_MultipleReflectionEnable_FormatInfo_Item<T> _EItem_ON_Text;
      
		public Par_50022_MultipleReflectionEnable_FormatInfo
		(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) :
		base(name, environment, textResourceManager)
		{
			
		}


		/// <summary>
		/// Builds the off entry with id "eItem_OFF_Text" on the first read and returns the stored
		/// one afterwards.
		/// </summary>
		public Par_50022_MultipleReflectionEnable_FormatInfo_Item<T> EItem_OFF_Text
		{
			get
			{
				return _EItem_OFF_Text ??
					(_EItem_OFF_Text = new Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OFF_Text",this.TextResourceManager));
			}
		}
		public Par_50022_MultipleReflectionEnable_FormatInfo_Item<T> EItem_ON_Text
		{
			get
			{
				return _EItem_ON_Text ??
					(_EItem_ON_Text = new Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>(this.ValuesGetter, "eItem_ON_Text",this.TextResourceManager));
			}
		}

		/// <summary>
		/// Yields off, then on, in that order on every pass, creating either entry if needed.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>> All
		{
			get
			{
				yield return EItem_OFF_Text;
				yield return EItem_ON_Text;
			}
		}
	}

    /// <summary>
    /// Argument specialized to support references to members of the enum (like parameterization).
    /// </summary>
    public class Par_50022_MultipleReflectionEnable_FormatInfo_ItemTypedArgument<T>
        : HMI.Core.ComboTypedArgument<T, GALRADEX.ER1_0_0.Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>>,
        HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Par_50022_MultipleReflectionEnable_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, GALRADEX.ER1_0_0.Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<GALRADEX.ER1_0_0.Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<GALRADEX.ER1_0_0.Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>> allValues)
            :
            base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// Inside an explicit implementation, the simple name ValueAsCombo finds the inherited
        /// public property, not this one, so there is no recursion. A set with a member of another
        /// type throws InvalidCastException from the cast.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return ValueAsCombo; } set { ValueAsCombo = (GALRADEX.ER1_0_0.Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>)value; } }
        /// <summary>
        /// AllValues here is likewise the base property; its items are yielded lazily as
        /// IStandardComboMember&lt;T&gt;, re-reading the base on each enumeration.
        /// </summary>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var item in AllValues) { yield return item; } } }
    }

    /// <summary>
    /// Represents a combo value.
    /// </summary>
    public class Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>
        : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;


        /// <summary>
        /// Keeps the getter, id and text resource manager; lookups wait until a property is read.
        /// </summary>
        public Par_50022_MultipleReflectionEnable_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        string _Name;
        bool _Name_isParsed;
        public string Name
        {
            get
            {
                // The flag is set before Convert runs, so a throwing lookup is not repeated and
                // Name then stays null.
                if (_Name_isParsed == false)
                {
                    _Name_isParsed = true;
                    // The literal "Name" is the same string nameof(Name) would give, so Convert
                    // receives the id and "Name".
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }

        string _Help;
        bool _Help_isParsed;
        public string Help
        {
            get
            {
                if (_Help_isParsed == false)
                {
                    _Help_isParsed = true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }

        /// <summary>
        /// The flag records that the lookup ran, since an int field cannot hold a "not read"
        /// marker; a failed first lookup leaves 0.
        /// </summary>
        int _Value;
        bool _Value_isParsed;
        public int Value
        {
            get
            {
                if (_Value_isParsed == false)
                {
                    _Value_isParsed = true;
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }

        string _Image;
        bool _Image_isParsed;
        public string Image
        {
            get
            {
                if (_Image_isParsed == false)
                {
                    _Image_isParsed = true;
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }

        string _ExtraInformation;
        bool _ExtraInformation_isParsed;
        public string ExtraInformation
        {
            get
            {
                if (_ExtraInformation_isParsed == false)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// The simple name Value here resolves to the public int property, and type inference makes
        /// this ConvertFrom&lt;int&gt;; a cached 1 becomes ConvertFrom&lt;int&gt;(1), typed as T.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value); } }
        /// <summary>
        /// ConvertFrom is inferred as ConvertFrom&lt;string&gt;; the ITextResource is built anew on
        /// every read while only the string is cached.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); } }
        /// <summary>
        /// Image and ExtraInformation go through ConvertFrom&lt;string&gt; to string on each read.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(Image); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
    }
}
