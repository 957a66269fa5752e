/*
 * Declares one measurement as the HMI contract sees it. Typed arguments carry its value and range,
 * and combo arguments select its label source and cyclic data. Methods turn these into a label,
 * limits, a unit and the arguments to read. The supported quality statuses are passed in through
 * InitializeQualityStatusContainer.
 */
using TextResources;

using HMI.Base;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Services.Measurements;
using HMI.Core.ChartData;
using HMI.Core.ContractGeneration;

namespace MeasurementValuesService.Contract
{
  public interface IMeasurementContract
  {
    string Id { get; }

    string GroupId { get; }

    TypedArgument<double> Value { get; }

    IComboTypedArgument<int, IStandardComboMember<int>> LabelSource { get; }

    TypedArgument<double> RangeMin { get; }

    TypedArgument<double> RangeMax { get; }

    bool IsVisible { get; }

    bool IsTotalizer { get; }

    MeasurementCategory Category { get; }

    IComboTypedArgument<int, IStandardComboMember<int>> CyclicData { get; }

    ITextResource GetLabel();

    double GetMin();

    double GetMax();

    /// <summary>
    /// String forms of the limits, returned beside the numeric GetMin and GetMax.
    /// </summary>
    string GetDisplayMin();

    string GetDisplayMax();

    string GetUnit();

    IArgument[] GetReadableArgs();

    void AdaptMinRangeValue();

    void InitializeQualityStatusContainer(QualityStatusContainer supportedQualityStatuses);

    QualityStatus QualityStatus { get; }

    LimitationStatus Limitation { get; }
  }
}
