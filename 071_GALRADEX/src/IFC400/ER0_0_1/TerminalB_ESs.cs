/*
 * Bundles sixteen HMI.Core.TypedArgument values, fifteen of double and one of int, into a single
 * object so they travel together. The constructor stores each argument in the read-only property
 * of the same name. Nothing else in the type reads, checks or changes them.
 */
using HMI.Core;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// The properties have only getters, so each one is fixed once the constructor has run.
    /// </summary>
    public class TerminalB_ESs
    {
        public HMI.Core.TypedArgument<double> Gdc_42473_83_Range_B_volume_flow_ep { get; }
        public HMI.Core.TypedArgument<double> Gdc_42474_83_Range_B_mass_flow_ep { get; }
        public HMI.Core.TypedArgument<double> Gdc_42472_83_Range_B_flow_speed_ep { get; }
        public HMI.Core.TypedArgument<double> Gdc_42475_83_Range_B_coil_temperature_ep { get; }
        /// <summary>
        /// A separate property from Gdc_42475_83_Range_B_coil_temperature_ep even though both share
        /// the same number; each takes its own constructor argument.
        /// </summary>
        public HMI.Core.TypedArgument<double> Gdc_42475_83_Range_B_coil_temperature_1_ep { get; }
        public HMI.Core.TypedArgument<double> Gdc_42476_83_Range_B_conductivity_ep { get; }
        public HMI.Core.TypedArgument<double> Gdc_42476_83_Range_B_conductivity_2_ep { get; }
        public HMI.Core.TypedArgument<double> Gdc_43705_83_Range_B_percent_ep { get; }
        public HMI.Core.TypedArgument<double> Gdc_42955_83_Range_B_pressure_ep { get; }
        public HMI.Core.TypedArgument<double> Gdc_42477_83_Low_Flow_Cutoff_ep { get; }
        public HMI.Core.TypedArgument<double> Gdc_42477_83_Low_Flow_Cutoff_1_ep { get; }
        public HMI.Core.TypedArgument<double> Gdc_42477_83_Low_Flow_Cutoff_2_ep { get; }
        /// <summary>
        /// The only int-typed argument; every other property is TypedArgument&lt;double&gt;.
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_38716_83_CO_B_Polarity { get; }
        public HMI.Core.TypedArgument<double> Gdc_42464_83_Range_0_100_ep { get; }
        public HMI.Core.TypedArgument<double> Gdc_42471_83_Extended_Range_ep { get; }
        public HMI.Core.TypedArgument<double> Gdc_42479_83_Threshold_ep { get; }

        /// <summary>
        /// Parameters are positional and fifteen share the type TypedArgument&lt;double&gt;.
        /// Passing two of them in swapped order still compiles and silently lands them in the wrong
        /// properties; named arguments avoid this. No argument is checked, so a null is stored as
        /// given.
        /// </summary>
        public TerminalB_ESs(
            HMI.Core.TypedArgument<double> Gdc_42473_83_Range_B_volume_flow_ep,
            HMI.Core.TypedArgument<double> Gdc_42474_83_Range_B_mass_flow_ep,
            HMI.Core.TypedArgument<double> Gdc_42472_83_Range_B_flow_speed_ep,
            HMI.Core.TypedArgument<double> Gdc_42475_83_Range_B_coil_temperature_ep,
            HMI.Core.TypedArgument<double> Gdc_42475_83_Range_B_coil_temperature_1_ep,
            HMI.Core.TypedArgument<double> Gdc_42476_83_Range_B_conductivity_ep,
            HMI.Core.TypedArgument<double> Gdc_42476_83_Range_B_conductivity_2_ep,
            HMI.Core.TypedArgument<double> Gdc_43705_83_Range_B_percent_ep,
            HMI.Core.TypedArgument<double> Gdc_42955_83_Range_B_pressure_ep,
            HMI.Core.TypedArgument<double> Gdc_42477_83_Low_Flow_Cutoff_ep,
            HMI.Core.TypedArgument<double> Gdc_42477_83_Low_Flow_Cutoff_1_ep,
            HMI.Core.TypedArgument<double> Gdc_42477_83_Low_Flow_Cutoff_2_ep,
            HMI.Core.TypedArgument<int> Gdc_38716_83_CO_B_Polarity,
            HMI.Core.TypedArgument<double> Gdc_42464_83_Range_0_100_ep,
            HMI.Core.TypedArgument<double> Gdc_42471_83_Extended_Range_ep,
            HMI.Core.TypedArgument<double> Gdc_42479_83_Threshold_ep)
        {
            // this. is needed because each parameter has the same name as its property. Without it
            // the line would assign the parameter to itself and the property would stay at its
            // default.
            this.Gdc_42473_83_Range_B_volume_flow_ep = Gdc_42473_83_Range_B_volume_flow_ep;
            this.Gdc_42474_83_Range_B_mass_flow_ep = Gdc_42474_83_Range_B_mass_flow_ep;
            this.Gdc_42472_83_Range_B_flow_speed_ep = Gdc_42472_83_Range_B_flow_speed_ep;
            this.Gdc_42475_83_Range_B_coil_temperature_ep = Gdc_42475_83_Range_B_coil_temperature_ep;
            this.Gdc_42475_83_Range_B_coil_temperature_1_ep = Gdc_42475_83_Range_B_coil_temperature_1_ep;
            this.Gdc_42476_83_Range_B_conductivity_ep = Gdc_42476_83_Range_B_conductivity_ep;
            this.Gdc_42476_83_Range_B_conductivity_2_ep = Gdc_42476_83_Range_B_conductivity_2_ep;
            this.Gdc_43705_83_Range_B_percent_ep = Gdc_43705_83_Range_B_percent_ep;
            this.Gdc_42955_83_Range_B_pressure_ep = Gdc_42955_83_Range_B_pressure_ep;
            this.Gdc_42477_83_Low_Flow_Cutoff_ep = Gdc_42477_83_Low_Flow_Cutoff_ep;
            this.Gdc_42477_83_Low_Flow_Cutoff_1_ep = Gdc_42477_83_Low_Flow_Cutoff_1_ep;
            this.Gdc_42477_83_Low_Flow_Cutoff_2_ep = Gdc_42477_83_Low_Flow_Cutoff_2_ep;
            this.Gdc_38716_83_CO_B_Polarity = Gdc_38716_83_CO_B_Polarity;
            this.Gdc_42464_83_Range_0_100_ep = Gdc_42464_83_Range_0_100_ep;
            this.Gdc_42471_83_Extended_Range_ep = Gdc_42471_83_Extended_Range_ep;
            // Each of the sixteen properties is assigned exactly once, in declaration order.
            this.Gdc_42479_83_Threshold_ep = Gdc_42479_83_Threshold_ep;
        }
    }
}
