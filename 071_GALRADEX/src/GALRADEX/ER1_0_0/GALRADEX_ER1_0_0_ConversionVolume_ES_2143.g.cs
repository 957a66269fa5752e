#nullable disable
namespace GALRADEX.ER1_0_0;

public class ConversionVolume_ES : global::HMI.Core.ContractGeneration.ContractBase
{
    public ConversionVolume_ES(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

    public int Offset { get; }

    public global::HMI.Core.TypedArgument<double> _MnuEp_Volume_1840;

    private global::HMI.Core.TypedArgument<T> CreateMnuEp_Volume_1840<T>() => new global::HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
    public global::HMI.Core.TypedArgument<double> MnuEp_Volume_1840
    {
        get => _MnuEp_Volume_1840 ?? (_MnuEp_Volume_1840 = CreateMnuEp_Volume_1840<double>());
        set
        {
            _MnuEp_Volume_1840.Value = value.Value;
        }
    }

public global::HMI.Core.TypedArgument<string> _Measurement_UniqueId_ConversionVolume;

    private global::HMI.Core.TypedArgument<T> CreateMeasurement_UniqueId_ConversionVolume<T>() => new global::HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
    public global::HMI.Core.TypedArgument<string> Measurement_UniqueId_ConversionVolume
    {
        get => _Measurement_UniqueId_ConversionVolume ?? (_Measurement_UniqueId_ConversionVolume = CreateMeasurement_UniqueId_ConversionVolume<string>());
        set
        {
            _Measurement_UniqueId_ConversionVolume.Value = value.Value;
        }
    }

public global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_ItemTypedArgument<int> _Measurements_ConversionVolume_Labels;

    private global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_ItemTypedArgument<T> CreateMeasurements_ConversionVolume_Labels<T>()
    {
        var enumContainer = new global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo<T>("Measurements_ConversionVolume_Labels", Environment, TextResourceManager);
        return new global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager,
                new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T>>((a, v) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_Item<T>, T>((a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                enumContainer.All);
    }
    public global::GALRADEX.ER1_0_0.Measurements_ConversionVolume_Labels_FormatInfo_ItemTypedArgument<int> Measurements_ConversionVolume_Labels
    {
        get => _Measurements_ConversionVolume_Labels ?? (_Measurements_ConversionVolume_Labels = CreateMeasurements_ConversionVolume_Labels<int>());
        set
        {
            _Measurements_ConversionVolume_Labels.Value = value.Value;
        }
    }

public int StructureLength => 3;
public System.Collections.Generic.IEnumerable<global::HMI.Core.IArgument> ClassArguments
    {
        get
        {
            yield return MnuEp_Volume_1840;
            yield return Measurement_UniqueId_ConversionVolume;
            yield return Measurements_ConversionVolume_Labels;
        }
    }

public System.Collections.Generic.IEnumerable<global::TextResources.ITextResource> TextResources
    {
        get
        {
            yield break;
        }
    }
}
