/*
 * Wraps one argument as a combo whose options are format items. It restates the current item and
 * the option list in terms of IStandardComboMember, so callers can handle any such list without
 * knowing the item class. Both views read and write the same base state.
 */
namespace GALRADEX.ER1_0_0
{
    public partial class QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        
        public QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>> allValues) : 
                base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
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
                // The cast needs the concrete item class. Any other IStandardComboMember
                // implementation makes it throw InvalidCastException.
                base.ValueAsCombo = (QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>)value;
            }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Walks base.AllValues again on each enumeration and yields every item unchanged,
                // typed as the interface.
                foreach (QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T> value in base.AllValues)
                {
                    yield return value;
                }
            }
        }
    }
}
