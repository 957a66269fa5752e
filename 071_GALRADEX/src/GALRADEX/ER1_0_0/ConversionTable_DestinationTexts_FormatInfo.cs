/*
 * Defines the option list for the destination text combo and the typed argument that binds an
 * array entry to that list. The list class is split over two partial declarations. It lazily
 * creates four items, each keyed by an id string and sharing the list's values getter and text
 * resource manager, and All yields them in a fixed order. The argument class passes its
 * conversions and that list to its combo base. Its explicit interface members re-expose the
 * concrete items as plain standard combo members for code that only knows that interface.
 */
#region Code created by MOC. Do not change it manually.
namespace GALRADEX.ER1_0_0
{
    using global::HMI.Core;
    using global::HMI.Core.ContractGeneration;
    using global::TextResources;
    using global::System.Collections.Generic;
    using global::System.Linq;
    
    #pragma warning disable 1591 
    public class ConversionTable_DestinationTexts_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, ConversionTable_DestinationTexts_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    {
        /// <summary>
        /// Adds no logic of its own: the two conversions and the option list go straight to the
        /// combo base.
        /// </summary>
        public ConversionTable_DestinationTexts_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, ConversionTable_DestinationTexts_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<ConversionTable_DestinationTexts_FormatInfo_Item<T>, T> fromComboMember,IEnumerable<ConversionTable_DestinationTexts_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {

        }

        /// <summary>
        /// Reading returns the base's current item typed as the interface. Writing casts back to
        /// the concrete item type, so a member of any other class implementing the interface throws
        /// InvalidCastException.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get { return base.ValueAsCombo; }
            set { base.ValueAsCombo = (ConversionTable_DestinationTexts_FormatInfo_Item<T>)value; }
        }

        /// <summary>
        /// Re-yields each base item as the interface type, lazily, so the base sequence is
        /// enumerated again on every pass.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (ConversionTable_DestinationTexts_FormatInfo_Item<T> item in base.AllValues)
                {
                    yield return item;
                }
            }
        }

    }
    #pragma warning restore 1591 

    public partial class ConversionTable_DestinationTexts_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Order matters: lookups from a raw value take the first item whose Value matches, so if
        /// two items shared a Value the earlier one here would win.
        /// </summary>
        public IEnumerable<ConversionTable_DestinationTexts_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_ConversionTableDestination_Volume_Text;
                yield return EItem_ConversionTableDestination_VolumeFlow_Text;
                yield return EItem_ConversionTableDestination_Linearization_Text;
                yield return EItem_ConversionTypeUndefinedOption_Text;
                yield break;
            }
        }
    }
    #pragma warning disable 1591 
    public partial class ConversionTable_DestinationTexts_FormatInfo<T> : EnumBase, ILocalizable
    {
        public ConversionTable_DestinationTexts_FormatInfo(string name, IEnvironment environment,TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager) { }

        /// <summary>
        /// Each item is created on first read and cached in its public field, so All returns the
        /// same instances on every enumeration. The id string is what the item later passes,
        /// together with a field name, to read its fields through the values getter.
        /// </summary>
        public ConversionTable_DestinationTexts_FormatInfo_Item<T> EItem_ConversionTableDestination_Volume_Text {get { return _EItem_ConversionTableDestination_Volume_Text ?? (_EItem_ConversionTableDestination_Volume_Text = new ConversionTable_DestinationTexts_FormatInfo_Item<T>(ValuesGetter,"eItem_ConversionTableDestination_Volume_Text",TextResourceManager)); }}
        public ConversionTable_DestinationTexts_FormatInfo_Item<T> _EItem_ConversionTableDestination_Volume_Text; 
        public ConversionTable_DestinationTexts_FormatInfo_Item<T> EItem_ConversionTableDestination_VolumeFlow_Text {get { return _EItem_ConversionTableDestination_VolumeFlow_Text ?? (_EItem_ConversionTableDestination_VolumeFlow_Text = new ConversionTable_DestinationTexts_FormatInfo_Item<T>(ValuesGetter,"eItem_ConversionTableDestination_VolumeFlow_Text",TextResourceManager)); }}
        public ConversionTable_DestinationTexts_FormatInfo_Item<T> _EItem_ConversionTableDestination_VolumeFlow_Text; 
        public ConversionTable_DestinationTexts_FormatInfo_Item<T> EItem_ConversionTableDestination_Linearization_Text {get { return _EItem_ConversionTableDestination_Linearization_Text ?? (_EItem_ConversionTableDestination_Linearization_Text = new ConversionTable_DestinationTexts_FormatInfo_Item<T>(ValuesGetter,"eItem_ConversionTableDestination_Linearization_Text",TextResourceManager)); }}
        public ConversionTable_DestinationTexts_FormatInfo_Item<T> _EItem_ConversionTableDestination_Linearization_Text; 
        public ConversionTable_DestinationTexts_FormatInfo_Item<T> EItem_ConversionTypeUndefinedOption_Text {get { return _EItem_ConversionTypeUndefinedOption_Text ?? (_EItem_ConversionTypeUndefinedOption_Text = new ConversionTable_DestinationTexts_FormatInfo_Item<T>(ValuesGetter,"eItem_ConversionTypeUndefinedOption_Text",TextResourceManager)); }}
        public ConversionTable_DestinationTexts_FormatInfo_Item<T> _EItem_ConversionTypeUndefinedOption_Text; 
    }
    #pragma warning restore 1591 
}
#pragma warning restore 1591
#endregion
