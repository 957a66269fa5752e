/*
 * Defines a three-option setting for a frequency estimator as combo members whose display data is
 * read lazily from a shared values source. The container class creates each item the first time
 * its property is read. It gives each item the inherited ValuesGetter, an id string and the text
 * resource manager. All returns the items in a fixed order. The typed-argument class exposes the
 * base combo argument through the interface built on IStandardComboMember<T>. Each item reads its
 * fields through EnumFieldConverter on first access, caches them, and converts them to typed forms
 * through its explicit interface members.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class Par_50037_FrequencyEstimator_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing fields for the lazily created items; each stays null until its property is first
        /// read.
        /// </summary>
        public Par_50037_FrequencyEstimator_FormatInfo_Item<T> _EItem_GALRADEX_FREQ_ESTIMATOR_AUTO_Text;
        public Par_50037_FrequencyEstimator_FormatInfo_Item<T> _EItem_GALRADEX_FREQ_ESTIMATOR_COG_Text;
        public Par_50037_FrequencyEstimator_FormatInfo_Item<T> _EItem_GALRADEX_FREQ_ESTIMATOR_GAUSS_Text;

        public Par_50037_FrequencyEstimator_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// The ?? assignment builds the item only while the field is null, so later reads return
        /// the same instance; the id string picks which entry ValuesGetter serves.
        /// </summary>
        public Par_50037_FrequencyEstimator_FormatInfo_Item<T> EItem_GALRADEX_FREQ_ESTIMATOR_AUTO_Text { get { return _EItem_GALRADEX_FREQ_ESTIMATOR_AUTO_Text ?? (_EItem_GALRADEX_FREQ_ESTIMATOR_AUTO_Text = new Par_50037_FrequencyEstimator_FormatInfo_Item<T>(ValuesGetter, "eItem_GALRADEX_FREQ_ESTIMATOR_AUTO_Text", TextResourceManager)); } }
        public Par_50037_FrequencyEstimator_FormatInfo_Item<T> EItem_GALRADEX_FREQ_ESTIMATOR_COG_Text { get { return _EItem_GALRADEX_FREQ_ESTIMATOR_COG_Text ?? (_EItem_GALRADEX_FREQ_ESTIMATOR_COG_Text = new Par_50037_FrequencyEstimator_FormatInfo_Item<T>(ValuesGetter, "eItem_GALRADEX_FREQ_ESTIMATOR_COG_Text", TextResourceManager)); } }
        public Par_50037_FrequencyEstimator_FormatInfo_Item<T> EItem_GALRADEX_FREQ_ESTIMATOR_GAUSS_Text { get { return _EItem_GALRADEX_FREQ_ESTIMATOR_GAUSS_Text ?? (_EItem_GALRADEX_FREQ_ESTIMATOR_GAUSS_Text = new Par_50037_FrequencyEstimator_FormatInfo_Item<T>(ValuesGetter, "eItem_GALRADEX_FREQ_ESTIMATOR_GAUSS_Text", TextResourceManager)); } }

        /// <summary>
        /// Reading All forces creation of all three items. It yields them in the order AUTO, COG,
        /// GAUSS each time it is enumerated.
        /// </summary>
        public IEnumerable<Par_50037_FrequencyEstimator_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.EItem_GALRADEX_FREQ_ESTIMATOR_AUTO_Text;
                yield return this.EItem_GALRADEX_FREQ_ESTIMATOR_COG_Text;
                yield return this.EItem_GALRADEX_FREQ_ESTIMATOR_GAUSS_Text;
            }
        }
    }

    public class Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50037_FrequencyEstimator_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    {
        public Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50037_FrequencyEstimator_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_50037_FrequencyEstimator_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50037_FrequencyEstimator_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// The setter casts through object to the concrete item type, so passing any other
        /// IStandardComboMember&lt;T&gt; implementation throws InvalidCastException.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get=>base.ValueAsCombo; set=> base.ValueAsCombo=(Par_50037_FrequencyEstimator_FormatInfo_Item<T>)(object)value;}

        /// <summary>
        /// Re-yields the base items one by one so the sequence is typed as the interface; the base
        /// AllValues is enumerated again on every pass.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var item in base.AllValues)
                    yield return item;
            }
        }
    }

    public class Par_50037_FrequencyEstimator_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        /// <summary>
        /// Each cached value is paired with a flag rather than a null check, so a null or zero
        /// result from the converter is also cached and not looked up again.
        /// </summary>
        private string _Name; bool _Name_isParsed;
        private string _Help; bool _Help_isParsed;
        private int _Value; bool _Value_isParsed;
        private string _Image; bool _Image_isParsed;
        private string _ExtraInformation; bool _ExtraInformation_isParsed;

        public Par_50037_FrequencyEstimator_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// The flag is set before Convert runs. If Convert throws, later reads return the field's
        /// default (null here) instead of retrying the lookup.
        /// </summary>
        public string Name { get { if(!_Name_isParsed) { _Name_isParsed=true; _Name = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name"); } return _Name; } }
        public string Help { get { if(!_Help_isParsed) { _Help_isParsed=true; _Help = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help"); } return _Help; } }
        public int Value { get { if(!_Value_isParsed) { _Value_isParsed=true; _Value = EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value"); } return _Value; } }
        public string Image { get { if(!_Image_isParsed) { _Image_isParsed=true; _Image = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image"); } return _Image; } }
        public string ExtraInformation { get { if(!_ExtraInformation_isParsed) { _ExtraInformation_isParsed=true; _ExtraInformation = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation"); } return _ExtraInformation; } }

        /// <summary>
        /// Goes through the cached int Value, so the lookup runs only once; ConvertFrom then maps
        /// that int to T on every read of this member.
        /// </summary>
        T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
        /// <summary>
        /// Name and Help are cached as strings, and each read of these interface members converts
        /// them to ITextResource again.
        /// </summary>
        TextResources.ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
        TextResources.ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
        string IStandardComboMember<T>.Image { get { return EnumFieldConverter<string>.ConvertFrom(Image); } }
        string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
    }
}
