#nullable disable
namespace GALRADEX.ER1_0_0;

public class Par_42045_ConversionUllageStatus_FormatInfo<T> : global::HMI.Core.ContractGeneration.EnumBase, global::TextResources.ILocalizable
{
    public Par_42045_ConversionUllageStatus_FormatInfo(string name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text => _EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text ?? (_EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT00_MASK_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT01_MASK_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT02_MASK_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT03_MASK_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text => _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text ?? (_EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text => _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text ?? (_EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text => _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text ?? (_EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text => _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text ?? (_EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT08_MASK_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT09_MASK_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT10_MASK_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT11_MASK_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT12_MASK_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT13_MASK_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT14_MASK_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text => _EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text ?? (_EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text", TextResourceManager));

public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> _EItem_MEAS_QUALTY_STAT_DATA_MAX_Text;

    public global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T> EItem_MEAS_QUALTY_STAT_DATA_MAX_Text => _EItem_MEAS_QUALTY_STAT_DATA_MAX_Text ?? (_EItem_MEAS_QUALTY_STAT_DATA_MAX_Text = new global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_MEAS_QUALTY_STAT_DATA_MAX_Text", TextResourceManager));

public global::System.Collections.Generic.IEnumerable<global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>> All
    {
            get
            {
                yield return EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text;
                yield return EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text;
                yield return EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text;
                yield return EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text;
                yield return EItem_MEAS_QUALTY_STAT_DATA_MAX_Text;
            }
    }
}

public class Par_42045_ConversionUllageStatus_FormatInfo_ItemTypedArgument<T> : global::HMI.Core.ComboTypedArgument<T, global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>>, global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>, global::HMI.Core.IArgument
{
    public Par_42045_ConversionUllageStatus_FormatInfo_ItemTypedArgument(global::HMI.Core.IArgument argument, global::TextResources.ITextResourceManager textResourceManager, global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>> toComboMember, global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>, T> fromComboMember, global::System.Collections.Generic.IEnumerable<global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    global::HMI.Core.ContractGeneration.IStandardComboMember<T> global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
    {
        get => base.ValueAsCombo;
        set => base.ValueAsCombo = (global::GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>)value;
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

public class Par_42045_ConversionUllageStatus_FormatInfo_Item<T> : global::HMI.Core.ContractGeneration.IStandardComboMember<T>
{
        private global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private global::TextResources.ITextResourceManager textResourceManager;

        public Par_42045_ConversionUllageStatus_FormatInfo_Item(global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, global::TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        private string _Name;
        private bool _Name_isParsed = false;
        public string Name  => _Name_isParsed ? _Name : ((_Name_isParsed = true, _Name = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name")).Item2);

private string _Help;
private bool _Help_isParsed = false;
public string Help  => _Help_isParsed ? _Help : ((_Help_isParsed = true, _Help = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help")).Item2);

private int _Value;
private bool _Value_isParsed = false;
public int Value  => _Value_isParsed ? _Value : ((_Value_isParsed = true, _Value = global::HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value")).Item2);

private string _Image;
private bool _Image_isParsed = false;
public string Image  => _Image_isParsed ? _Image : ((_Image_isParsed = true, _Image = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image")).Item2);

private string _ExtraInformation;
private bool _ExtraInformation_isParsed = false;
public string ExtraInformation  => _ExtraInformation_isParsed ? _ExtraInformation : ((_ExtraInformation_isParsed = true, _ExtraInformation = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation")).Item2);

    T global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
    global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => global::HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom<string>(Name);
    global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => global::HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom<string>(Help);
    string global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Image => global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(Image);
    string global::HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
}
