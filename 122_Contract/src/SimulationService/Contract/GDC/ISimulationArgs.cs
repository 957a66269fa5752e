/*
 * Groups the arguments that describe and control one simulation: an enable switch, a numeric value
 * or a combo value, the range, unit, validity and read-only state. GetReadableArgs returns the
 * argument set that implementations choose to read.
 */
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;

namespace SimulationService.Contract.GDC
{
    /// <summary>
    /// Arguments controlling a simulation.
    /// </summary>
    public interface ISimulationArgs
    {
        IComboTypedArgument<int, IStandardComboMember<int>> SimulationEnabled { get; }
        TypedArgument<double>                               SimulatedValue  { get; }
        IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue { get; }

        TypedArgument<double> SimulationMinRange { get; }
        TypedArgument<double> SimulationMaxRange { get; }

        IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit  { get; }
        IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid { get; }

        IComboTypedArgument<int, IStandardComboMember<int>> VarReadOnly { get; }

        IEnumerable<IArgument> GetReadableArgs();
    }
}
