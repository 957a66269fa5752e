using System.Linq;
using HMI.Core;
using Xunit;

namespace Contracts.Tests
{
    // The flowmeters' contracts in HMIContracts built with their four-argument constructor, at an
    // offset inside a larger argument array, as one contract is built inside another.
    public class FlowmeterContractTests
    {
        private static IArgument[] Arguments() => new IArgument[400];

        // Each selector pairs with its terminal's block, and the simulation contracts list their four
        // selectors and their simulation tables, as they do when built from a context.
        [Fact]
        public void FourArgumentConstructor_GivesTheHardwareOutputs()
        {
            var flowOutput = new global::MFC400S.ER2_0_2.CurrentOutputService(Arguments(), null, null, 7);
            Assert.Equal(new (object, object)[]
                {
                    (flowOutput.Hardware_Select_A, flowOutput.Terminal_A_Current_Out_struct),
                    (flowOutput.Hardware_Select_B, flowOutput.Terminal_B_Current_Out_struct),
                    (flowOutput.Hardware_Select_C, flowOutput.Terminal_C_Current_Out_struct),
                },
                flowOutput.HardwareOutputs.Select(o => ((object)o.Item1, (object)o.Item2)));
            var magOutput = new global::IFC400.ER0_0_1.CurrentOutputService(Arguments(), null, null, 7);
            Assert.Equal(3, magOutput.HardwareOutputs.Count());
            Assert.Equal(7, magOutput.MeasurementUnits.Count());

            Assert.Equal(4, new global::MFC400S.ER2_0_2.SimulationService(Arguments(), null, null, 7).HardwareOutputs.Count());
            var magSimulation = new global::IFC400.ER0_0_1.SimulationService(Arguments(), null, null, 7);
            Assert.Equal(4, magSimulation.HardwareOutputs.Count());
            Assert.NotEmpty(magSimulation.MeasurementSimulations);
            Assert.NotEmpty(magSimulation.OutputSimulations);
        }

        // Built this way the event log contract has its status configuration too. The IFC400's event
        // groups leave every event slot empty: no message ids, and no text for a number.
        [Fact]
        public void EventLog_FourArgumentConstructor_LooksUpTheLogMessages()
        {
            var log = new global::IFC400.ER0_0_1.EventLogService(Arguments(), null, null, 7);

            Assert.Empty(log.GetLogMessageIds());
            Assert.Equal("", log.GetLogMessageById(15100, "en"));
        }
    }
}
