/*
 * Groups the typed arguments of one simulated value and exposes a subset of them for reading. All
 * properties start null and are set from outside.
 */
using HMI.Core;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using SimulationService.Contract.GDC;

namespace IFC400.ER0_0_1
{
    class SimulationArgs : ISimulationArgs
    {
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationEnabled { get; set; } = null;
        public TypedArgument<double> SimulatedValue { get; set; } = null;
        public IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue { get; set; } = null;
        public TypedArgument<double> SimulationMinRange { get; set; } = null;
        public TypedArgument<double> SimulationMaxRange { get; set; } = null;
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit { get; set; } = null;
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid { get; set; } = null;
        public IComboTypedArgument<int, IStandardComboMember<int>> VarReadOnly { get; set; } = null;

        public virtual IEnumerable<IArgument> GetReadableArgs()
        {
            yield return SimulationUnit;
            yield return SimulationEnabled;
            // Yields the combo value when it is set and otherwise the numeric value, so both null
            // yields null. Range, validity and read-only arguments are never yielded.
            yield return (IArgument)SimulatedComboValue ?? (IArgument)SimulatedValue;
        }
    }
}
