/*
 * Extends a measurement contract with the arguments that set, reset, start and stop a totalizer
 * and select its function, plus the access role required for manual control.
 */
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;

namespace MeasurementValuesService.Contract
{
  public interface ITotalizerContract : IMeasurementContract
  {
    TypedArgument<double> SetTotalizer { get; }

    TypedArgument<double> ResetTotalizer { get; }

    TypedArgument<int> StartTotalizer { get; }

    TypedArgument<int> StopTotalizer { get; }

    IComboTypedArgument<int, IStandardComboMember<int>> Function { get; }

    AccessRole RequiredRoleForManualControl { get; }
  }
}
