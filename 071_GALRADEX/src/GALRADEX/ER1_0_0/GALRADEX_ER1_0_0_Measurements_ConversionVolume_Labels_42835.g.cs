#nullable disable
namespace GALRADEX.ER1_0_0;

public class Measurements_ConversionVolume_Labels_FormatInfo<T> : global::HMI.Core.ContractGeneration.EnumBase, global::TextResources.ILocalizable
{
    public Measurements_ConversionVolume_Labels_FormatInfo(string name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

    public global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T> _EItem_Measurements_ConversionVolume_Text;

    public global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T> EItem_Measurements_ConversionVolume_Text => _EItem_Measurements_ConversionVolume_Text ?? (_EItem_Measurements_ConversionVolume_Text = new global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T>(ValuesGetter, "eItem_Measurements_ConversionVolume_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T> _EItem_Measurements_ConversionFlow_Text;

    public global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T> EItem_Measurements_ConversionFlow_Text => _EItem_Measurements_ConversionFlow_Text ?? (_EItem_Measurements_ConversionFlow_Text = new global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T>(ValuesGetter, "eItem_Measurements_ConversionFlow_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T> _EItem_Measurements_ConversionLevel_Text;

    public global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T> EItem_Measurements_ConversionLevel_Text => _EItem_Measurements_ConversionLevel_Text ?? (_EItem_Measurements_ConversionLevel_Text = new global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T>(ValuesGetter, "eItem_Measurements_ConversionLevel_Text", TextResourceManager));

public global::System.Collections.Generic.IEnumerable<global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T>> All
    {
            get
            {
                yield return EItem_Measurements_ConversionVolume_Text;
                yield return EItem_Measurements_ConversionFlow_Text;
                yield return EItem_Measurements_ConversionLevel_Text;
            }
    }
}

public class Measurements_ConversionVolume_Labels_FormatInfo_ItemTypedArgument<T> : global::HMI.Core.ComboTypedArgument<T, global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T>>, global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>, global::HMI.Core.IArgument
{
    public Measurements_ConversionVolume_Labels_FormatInfo_ItemTypedArgument(global::HMI.Core.IArgument argument, global::TextResources.ITextResourceManager textResourceManager, global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T>> toComboMember, global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T>, T> fromComboMember, global::System.Collections.Generic.IEnumerable<global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    global::HMI.Core.ContractGeneration.IStandardComboMember<T> global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
    {
        get => base.ValueAsCombo;
        set => base.ValueAsCombo = (global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T>)value;
    }

    global::System.Collections.Generic.IEnumerable<global::HMI.Core.ContractGeneration.IStandardComboMember<T>> global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
    {
        get
        {
            foreach (var value in base.AllValues)
               yield return value;
        }
    }
}
