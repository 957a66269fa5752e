using System.Linq;
using NE107.Lib.Config;
using System;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL.NE107.HART
{
    public partial class NE107StatusConfig : INE107StatusConfig
    {
        /// <summary>
        /// Event groups this status configuration maps to standard NE107 status signals; assigned
        /// only at construction.
        /// </summary>
        private readonly NE107EventGroup[] groups =
            {
                //Regulatory group
                new NE107EventGroup(0x30,
                    //from 0,7up to 0,0
                    new NE107Event(0x1F, NE107Event.EventNumberRange.Reg, Eval.Critical, "Simulation Active"),
                    new NE107Event(0x22, NE107Event.EventNumberRange.Reg, Eval.Critical, "Wiring Terminal D Error"), //this error is not part of the void group any more. Nevertheless it is still needed for test step: CheckTerminalD
                    new NE107Event(0x27, NE107Event.EventNumberRange.Reg, Eval.Critical, "Write Protection is active"), //not used for ToolTec anymore, but maybe still used for other tests
                    /*from 1,7 up to 1,0*/
                    new NE107Event(0x28, NE107Event.EventNumberRange.Reg, Eval.Critical, "Locked via Display or Com active"),
                    new NE107Event(0x29, NE107Event.EventNumberRange.Reg, Eval.Critical, "Faulty Write Protection"),
                    new NE107Event(0x2A, NE107Event.EventNumberRange.Reg, Eval.Critical, "Signal Interrupted"), //NA
                    new NE107Event(0x2B, NE107Event.EventNumberRange.Reg, Eval.Critical, "Loss Of Measurement (LOM)"),
                    new NE107Event(0x2C, NE107Event.EventNumberRange.Reg, Eval.Critical, "Output Saturated"),
                    new NE107Event(0x2E, NE107Event.EventNumberRange.Reg, Eval.Critical, "Wiring Terminal B/D Error"),
                    new NE107Event(0x34, NE107Event.EventNumberRange.Reg, Eval.Critical, "Wiring Connection A/D Error"),
                    new NE107Event(0x2D, NE107Event.EventNumberRange.Reg, Eval.Critical, "Wiring Connection A/B Error"),
                    new NE107Event(0x32, NE107Event.EventNumberRange.Reg, Eval.Critical, "Wiring Terminal A Error"), //this error is not part of the void group any more. Nevertheless it is still needed for test step: CheckTerminalA
                    new NE107Event(0x21, NE107Event.EventNumberRange.Reg, Eval.Critical, "Open Circuit C"),
                    new NE107Event(0x20, NE107Event.EventNumberRange.Reg, Eval.Critical, "Open Circuit B"),
                    new NE107Event(0x1E, NE107Event.EventNumberRange.Reg, Eval.Critical, "Open Circuit A"),
                    new NE107Event(0x1D, NE107Event.EventNumberRange.Reg, Eval.Critical, "Out Of Range D"),
                    new NE107Event(0x19, NE107Event.EventNumberRange.Reg, Eval.Critical, "Out Of Range C"),
                    new NE107Event(0x18, NE107Event.EventNumberRange.Reg, Eval.Critical, "Out Of Range B"),
                    new NE107Event(0x17, NE107Event.EventNumberRange.Reg, Eval.Critical, "Out Of Range A"),
                    new NE107Event(0x16, NE107Event.EventNumberRange.Reg, Eval.Critical, "Faulty Hardware Detect (only visible after manual HD)"),
                    new NE107Event(0x15, NE107Event.EventNumberRange.Reg, Eval.Critical, "Continuous HD Active"),
                    new NE107Event(0x14, NE107Event.EventNumberRange.Reg, Eval.Critical, "Process Variable Alarm"),
                    new NE107Event(0x13, NE107Event.EventNumberRange.Reg, Eval.Critical, "Faulty Meter Electronics"),
                    new NE107Event(0x11, NE107Event.EventNumberRange.Reg, Eval.Critical, "Faulty Sensor Meter Config"),
                    new NE107Event(0x10, NE107Event.EventNumberRange.Reg, Eval.Critical, "Faulty PV corr. Setting")
                ),
                //Purple group
                new NE107EventGroup(0x20,
                    //from 0,7up to 0,0
                    new NE107Event(0x35, NE107Event.EventNumberRange.Purple, Eval.High, "Faulty Current Output A Meter Event"),
                    new NE107Event(0x36, NE107Event.EventNumberRange.Purple, Eval.High, "Faulty Current Output B Meter Event"),
                    /*from 1,7 up to 1,0*/
                    new NE107Event(0x38, NE107Event.EventNumberRange.Purple, Eval.High, "HART Configuration Change Except Meas Performed"),
                    new NE107Event(0x39, NE107Event.EventNumberRange.Purple, Eval.High, "HART Meas Configuration Changed"),
                    new NE107Event(0x40, NE107Event.EventNumberRange.Purple, Eval.High, "Watchdog Reset"),
                    new NE107Event(0x41, NE107Event.EventNumberRange.Purple, Eval.High, "Non-volatile Memory Error"),
                    new NE107Event(0x42, NE107Event.EventNumberRange.Purple, Eval.High, "Warm start"), // NA; in OC check also included
                    new NE107Event(0x44, NE107Event.EventNumberRange.Purple, Eval.High, "Drive Current Saturated"),
                    new NE107Event(0x45, NE107Event.EventNumberRange.Purple, Eval.High, "Bus Comm. Failure"),
                    new NE107Event(0x46, NE107Event.EventNumberRange.Purple, Eval.High, "Faulty Display"),
                    new NE107Event(0x48, NE107Event.EventNumberRange.Purple, Eval.High, "Totalizer Overflow"),
                    new NE107Event(0x49, NE107Event.EventNumberRange.Purple, Eval.High, "Totalizer Stop"),
                    new NE107Event(0x51, NE107Event.EventNumberRange.Purple, Eval.High, "Under Range Sensor Signal"), //this event was regulatory. But it caused toolltec errors, so it was moved to purple
                    //added according to MFC_9
                    new NE107Event(0x12, NE107Event.EventNumberRange.Purple, Eval.High, "Faulty PV corr.(Board to Board)"),
                    new NE107Event(0x23, NE107Event.EventNumberRange.Purple, Eval.High, "SW Error detected")
                ),
                //X-Purple group
                new NE107EventGroup(0x10,
                    //from 0,7up to 0,0
                    new NE107Event(0x50, NE107Event.EventNumberRange.XPurple, Eval.Low, "SMD Matching Failed"),
                    new NE107Event(0x52, NE107Event.EventNumberRange.XPurple, Eval.Low, "Sensor Exc. Lim. Density"),
                    /*from 1,7 up to 1,0*/
                    new NE107Event(0x53, NE107Event.EventNumberRange.XPurple, Eval.Low, "Sensor Exc. Lim. Viscosity"),
                    new NE107Event(0x55, NE107Event.EventNumberRange.XPurple, Eval.Low, "Tube Not Full"),
                    new NE107Event(0x56, NE107Event.EventNumberRange.XPurple, Eval.Low, "Empty Pipe"),
                    new NE107Event(0x57, NE107Event.EventNumberRange.XPurple, Eval.Low, "Sensor Electronic Side Error"), //new added for Prowirl72
                    new NE107Event(0x59, NE107Event.EventNumberRange.XPurple, Eval.Low, "Simulation Active"),
                    new NE107Event(0x60, NE107Event.EventNumberRange.XPurple, Eval.Low, "Stop Mode active"),
                    new NE107Event(0x62, NE107Event.EventNumberRange.XPurple, Eval.Low, "Power Reset"),
                    new NE107Event(0x65, NE107Event.EventNumberRange.XPurple, Eval.Low, "Out of Specification"),
                    new NE107Event(0x66, NE107Event.EventNumberRange.XPurple, Eval.Low, "Backplane Invalid"),
                    new NE107Event(0x67, NE107Event.EventNumberRange.XPurple, Eval.Low, "Overflow Totalizer 1"), //added for mfc400 hw2 to be indicated in MEA; due to absence of toolTecError, the meaning is 'friendly', so JIRA:35930 broken
                    new NE107Event(0x68, NE107Event.EventNumberRange.XPurple, Eval.Low, "Overflow Totalizer 2"), //added for mfc400 hw2 to be indicated in MEA; see statement above (Overflow Totalizer 1)
                    new NE107Event(0x69, NE107Event.EventNumberRange.XPurple, Eval.Low, "Overflow Totalizer 3"), //added for mfc400 hw2 to be indicated in MEA; see statement above (Overflow Totalizer 1)
                    new NE107Event(0x71, NE107Event.EventNumberRange.XPurple, Eval.Low, "Signal Error"),
                    new NE107Event(0x72, NE107Event.EventNumberRange.XPurple, Eval.Low, "Diag 2 Excessive Noise"),
                    new NE107Event(0x73, NE107Event.EventNumberRange.XPurple, Eval.Low, "Diag 3 External Vibration"),
                    new NE107Event(0x75, NE107Event.EventNumberRange.XPurple, Eval.Low, "Levels Out of Specification"),
                    new NE107Event(0x76, NE107Event.EventNumberRange.XPurple, Eval.Low, "Temperature Drift out of Specification"),
                    new NE107Event(0x77, NE107Event.EventNumberRange.XPurple, Eval.Low, "Diag 7 Tube Assymmetry"),
                    new NE107Event(0x79, NE107Event.EventNumberRange.XPurple, Eval.Low, "Electronic Temperature Out Of Limits"),
                    new NE107Event(0x80, NE107Event.EventNumberRange.XPurple, Eval.Low, "Sensor Temperature out of Specification"),
                    new NE107Event(0x81, NE107Event.EventNumberRange.XPurple, Eval.Low, "Density Out of Specification"),
                    new NE107Event(0x82, NE107Event.EventNumberRange.XPurple, Eval.Low, "Meter Reset Performed"),
                    new NE107Event(0x84, NE107Event.EventNumberRange.XPurple, Eval.Low, "Backplane related temperature out of specification"),
                    new NE107Event(0x85, NE107Event.EventNumberRange.XPurple, Eval.Low, "Resonance Circuit Defective"),
                    new NE107Event(0x87, NE107Event.EventNumberRange.XPurple, Eval.Low, "Fast PID Early Warning"),
                    new NE107Event(0x88, NE107Event.EventNumberRange.XPurple, Eval.Low, "Two Phase Flow"),
                    new NE107Event(0x90, NE107Event.EventNumberRange.XPurple, Eval.Low, "Checks In Progress")
                ),
                new NE107EventGroup(0x1,
                    //from 0,7up to 0,0
                    new NE107Event(0x97, NE107Event.EventNumberRange.XPurple, Eval.Info, "Backplane Difference"),
                    new NE107Event(0x100, NE107Event.EventNumberRange.XPurple, Eval.Info, "Over Range Display"),
                    new NE107Event(0x108, NE107Event.EventNumberRange.XPurple, Eval.Info, "Baudrate Detection Active"),
                    new NE107Event(0x109, NE107Event.EventNumberRange.XPurple, Eval.Info, "Peer to peer comm not establised"),
                    new NE107Event(0x111, NE107Event.EventNumberRange.XPurple, Eval.Info, "Excessive write cycles detected")
                    /*from 1,7 up to 1,0*/
                )
            };
        /// <summary>
        /// Event log groups with events according to NE107 and specific to the converter.
        /// </summary>
        public NE107EventGroup[] EventGroups { get => this.groups; }

        /// <summary>
        /// The explicit interface implementation hands out the same array as the public property.
        /// Callers of either one see and can change the same instances.
        /// </summary>
        INE107EventGroup[] INE107StatusConfig.EventGroups => EventGroups;
        public string[] AvailableLanguageKeys => groups.Where(g => g.MessageEventGroup != null).SelectMany(g => g.MessageEventGroup.Keys).Distinct().ToArray();

        //our MFC400 and GDC converters all use NE107 Rev. 2.0. This is signalled with HasDisableGroupFunctionality = false
        public bool HasDisableGroupFunctionality => false;

        //for DDs, the mapping from documented events (on Eventlog Page) to documented function variables (DeviceStatus, DiagStatus) is 
        //reaslised in the DD-related NE107StaucConfig. This is signalled with 
        //IsGDCMapping = true
        public bool IsGDCMapping => true;
        /// <summary>
        /// Together with the two flags above, this fixes how the NE107 library reads this config.
        /// None of them depends on device data, so they hold for every converter that uses this
        /// class.
        /// </summary>
        public bool IsCompressionEnabled => false;
    }
}
