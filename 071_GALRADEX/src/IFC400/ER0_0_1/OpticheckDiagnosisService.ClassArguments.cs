/*
 * Describes one selectable enumeration for the verification-feature argument and adapts it for
 * combo-style editing. The container lazily creates two items, each bound to the container's
 * inherited ValuesGetter and a fixed id, and lists them through All. The typed argument takes
 * those items as its value list and converts between a raw T value and an item. It also re-exposes
 * itself through the IStandardComboMember<T> interface. Each item reads its fields from the getter
 * on first access and then caches them.
 */
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using System;
using System.Collections.Generic;
using TextResources;
namespace IFC400.ER0_0_1
{
    public class Gdc_32531_32_Verification_Feature_FormatInfo<T> : EnumBase,ILocalizable
    {
        public Gdc_32531_32_Verification_Feature_FormatInfo(String name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
	    {
	    }
        public Gdc_32531_32_Verification_Feature_FormatInfo_Item<T> _Gdc_32531_36_0_Text;
        /// <summary>
        /// Created on first read and cached in the public field, so later reads, including those
        /// through All, return the same item; the id selects which entry the shared getter reads.
        /// </summary>
        public Gdc_32531_32_Verification_Feature_FormatInfo_Item<T> Gdc_32531_36_0_Text => _Gdc_32531_36_0_Text ?? (_Gdc_32531_36_0_Text = new Gdc_32531_32_Verification_Feature_FormatInfo_Item<T>(ValuesGetter, "gdc_32531_36_0_Text", TextResourceManager));
        public Gdc_32531_32_Verification_Feature_FormatInfo_Item<T> _Gdc_32531_36_1_Text;
        public Gdc_32531_32_Verification_Feature_FormatInfo_Item<T> Gdc_32531_36_1_Text => _Gdc_32531_36_1_Text ?? (_Gdc_32531_36_1_Text = new Gdc_32531_32_Verification_Feature_FormatInfo_Item<T>(ValuesGetter, "gdc_32531_36_1_Text", TextResourceManager));
        /// <summary>
        /// Yields the items in a fixed order, the _0 entry before the _1 entry; each enumeration
        /// goes through the lazy properties, so it creates any missing item and otherwise repeats
        /// the cached ones.
        /// </summary>
        public IEnumerable<Gdc_32531_32_Verification_Feature_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_32531_36_0_Text;
                yield return Gdc_32531_36_1_Text;
            }
	    }
	}
    public class Gdc_32531_32_Verification_Feature_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T,Gdc_32531_32_Verification_Feature_FormatInfo_Item<T>>, IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
	    /// <summary>
	    /// Only forwards to the base class; the two conversions and the value list come from the
	    /// caller, which builds them from a FormatInfo container.
	    /// </summary>
	    public Gdc_32531_32_Verification_Feature_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T,Gdc_32531_32_Verification_Feature_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_32531_32_Verification_Feature_FormatInfo_Item<T>,T> fromComboMember, IEnumerable<Gdc_32531_32_Verification_Feature_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
        /// <summary>
        /// Lets callers treat the argument as a generic combo argument; the setter casts back to
        /// this item type, so assigning an item of any other IStandardComboMember&lt;T&gt;
        /// implementation throws InvalidCastException.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Gdc_32531_32_Verification_Feature_FormatInfo_Item<T>)value; }
        /// <summary>
        /// Re-yields the base value list one element at a time so it can be exposed with the
        /// interface's element type; this is evaluated again on each enumeration.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (Gdc_32531_32_Verification_Feature_FormatInfo_Item<T> each in AllValues) { yield return each;} } }
	}
    public class Gdc_32531_32_Verification_Feature_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        public Gdc_32531_32_Verification_Feature_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        private string _Name;
        private bool _Name_isParsed;
        /// <summary>
        /// The flag is set before the conversion runs, so the converter runs at most once per item
        /// and later reads return the cached field; Help, Value, Image and ExtraInformation follow
        /// the same pattern.
        /// </summary>
        public string Name => _Name_isParsed ? _Name : (_Name_isParsed = true) == true ? _Name = EnumFieldConverter<string>.Convert(dataGetter, id,"Name") : _Name;
        private string _Help;
        private bool _Help_isParsed;
        public string Help => _Help_isParsed ? _Help : (_Help_isParsed = true) == true ? _Help = EnumFieldConverter<string>.Convert(dataGetter, id,"Help") : _Help;
        private int _Value;
        private bool _Value_isParsed;
        public int Value => _Value_isParsed ? _Value : (_Value_isParsed = true) == true ? _Value = EnumFieldConverter<int>.Convert(dataGetter, id,"Value") : _Value;
        private string _Image;
        private bool _Image_isParsed;
        public string Image => _Image_isParsed ? _Image : (_Image_isParsed = true) == true ? _Image = EnumFieldConverter<string>.Convert(dataGetter, id,"Image") : _Image;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        public string ExtraInformation => _ExtraInformation_isParsed ? _ExtraInformation : (_ExtraInformation_isParsed = true) == true ? _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id,"ExtraInformation") : _ExtraInformation;
        /// <summary>
        /// The interface form converts the parsed int Value into T; the cast through object lets
        /// the converter's result become T without a compile-time conversion between the generic
        /// types.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => (T)(object)EnumFieldConverter<T>.ConvertFrom(Value);
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => (string)(object)EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
}
