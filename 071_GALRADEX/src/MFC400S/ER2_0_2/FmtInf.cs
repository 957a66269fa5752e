/*
 * Defines the two-choice list and its combo argument type that ControlInputASim_struct uses for
 * the simulated value. The container creates each item lazily from a fixed id and the inherited
 * ValuesGetter and lists both through All. The typed argument forwards to ComboTypedArgument and
 * presents its selection and choices as IStandardComboMember<T>.
 */
namespace MFC400S.ER2_0_2
{
    public class FmtInfgdc_07713_28<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public FmtInfgdc_07713_28_Item<T> _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0;
        public FmtInfgdc_07713_28_Item<T> _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1;
        public FmtInfgdc_07713_28(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager) { }

        public FmtInfgdc_07713_28_Item<T> Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0
        {
            // The item is keyed by the id string given here, which its field lookups use; it is
            // created once and then reused.
            get { return _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 = new FmtInfgdc_07713_28_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0", TextResourceManager)); }
            
        }

        public FmtInfgdc_07713_28_Item<T> Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1
        {
            get { return _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 = new FmtInfgdc_07713_28_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1", TextResourceManager)); }
            
        }

        /// <summary>
        /// Yields the two items in declaration order; each pass returns the same cached instances.
        /// </summary>
        public System.Collections.Generic.IEnumerable<FmtInfgdc_07713_28_Item<T>> All
        {
            get
            {
                yield return Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0;
                yield return Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1;
            }
        }
    }





    
    public class FmtInfgdc_07713_28_ItemTypedArgument<T>
        : HMI.Core.ComboTypedArgument<T, FmtInfgdc_07713_28_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public FmtInfgdc_07713_28_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, FmtInfgdc_07713_28_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<FmtInfgdc_07713_28_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<FmtInfgdc_07713_28_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get { return ValueAsCombo; }
            // Casting through object compiles for any value and fails with InvalidCastException at
            // run time unless value is a FmtInfgdc_07713_28_Item<T>.
            set { ValueAsCombo = (FmtInfgdc_07713_28_Item<T>)(object)value; }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields the base choices one by one, lazily, each time the result is
                // enumerated.
                foreach (FmtInfgdc_07713_28_Item<T> item in AllValues)
                {
                    yield return item;
                }
            }
        }
    }
}
