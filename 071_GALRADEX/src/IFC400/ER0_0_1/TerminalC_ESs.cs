/*
 * Groups seventeen typed arguments into one object: sixteen of type double and one, the Polarity
 * argument, of type int. The constructor takes them positionally and stores each in a get-only
 * property of the same name. The set is therefore fixed once the object is built, and callers
 * reach each argument by name afterwards.
 */
namespace IFC400.ER0_0_1
{
	public class TerminalC_ESs
	{		
		/// <summary>
		/// All double parameters share one type, so the compiler can't catch two that are passed in
		/// swapped order. Callers must follow this exact sequence.
		/// </summary>
		public TerminalC_ESs(
			HMI.Core.TypedArgument<double> Gdc_42416_83_Range_C_FSpeed_ep, 
			HMI.Core.TypedArgument<double> Gdc_42417_83_Range_C_VFlow_ep, 
			HMI.Core.TypedArgument<double> Gdc_42418_83_Range_C_MFlow_ep, 
			HMI.Core.TypedArgument<double> Gdc_42419_83_Range_C_temp_ep, 
			HMI.Core.TypedArgument<double> Gdc_42419_83_Range_C_temp_1_ep, 
			HMI.Core.TypedArgument<double> Gdc_42420_83_range_C_conductivity_ep, 
			HMI.Core.TypedArgument<double> Gdc_42420_83_range_C_conductivity_1_ep, 
			HMI.Core.TypedArgument<double> Gdc_44091_83_range_C_pressure_ep, 
			HMI.Core.TypedArgument<double> Gdc_44090_83_range_C_percent_ep, 
			HMI.Core.TypedArgument<double> Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep, 
			HMI.Core.TypedArgument<double> Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep, 
			HMI.Core.TypedArgument<double> Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep, 
			HMI.Core.TypedArgument<int> Gdc_38091_83_Polarity, 
			HMI.Core.TypedArgument<double> Gdc_42450_83_Range_0_100_ep, 
			HMI.Core.TypedArgument<double> Gdc_42465_83_Range_0_100_ep, 
			HMI.Core.TypedArgument<double> Gdc_42451_83_Extended_Range_ep, 
			HMI.Core.TypedArgument<double> Gdc_42468_83_Extended_Range_ep
		)
		{
			// this. is required because each parameter has the same name as its property. Without
			// it, the parameter would be assigned to itself and the property left null.
			this.Gdc_42416_83_Range_C_FSpeed_ep = Gdc_42416_83_Range_C_FSpeed_ep;
			this.Gdc_42417_83_Range_C_VFlow_ep = Gdc_42417_83_Range_C_VFlow_ep;
			this.Gdc_42418_83_Range_C_MFlow_ep = Gdc_42418_83_Range_C_MFlow_ep;
			this.Gdc_42419_83_Range_C_temp_ep = Gdc_42419_83_Range_C_temp_ep;
			// The arguments are not checked, so a null is stored exactly as given.
			this.Gdc_42419_83_Range_C_temp_1_ep = Gdc_42419_83_Range_C_temp_1_ep;
			this.Gdc_42420_83_range_C_conductivity_ep = Gdc_42420_83_range_C_conductivity_ep;
			this.Gdc_42420_83_range_C_conductivity_1_ep = Gdc_42420_83_range_C_conductivity_1_ep;
			this.Gdc_44091_83_range_C_pressure_ep = Gdc_44091_83_range_C_pressure_ep;
			this.Gdc_44090_83_range_C_percent_ep = Gdc_44090_83_range_C_percent_ep;
			this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep = Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep;
			this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep = Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep;
			this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep = Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep;
			// The one int argument. It sits between the low-flow cutoff arguments and the range
			// arguments in the parameter list.
			this.Gdc_38091_83_Polarity = Gdc_38091_83_Polarity;
			this.Gdc_42450_83_Range_0_100_ep = Gdc_42450_83_Range_0_100_ep;
			this.Gdc_42465_83_Range_0_100_ep = Gdc_42465_83_Range_0_100_ep;
			this.Gdc_42451_83_Extended_Range_ep = Gdc_42451_83_Extended_Range_ep;
			this.Gdc_42468_83_Extended_Range_ep = Gdc_42468_83_Extended_Range_ep;
		}
		
		/// <summary>
		/// Get-only auto-properties can be assigned only in the constructor, so each reference
		/// stays as the constructor set it for the object's lifetime.
		/// </summary>
		public HMI.Core.TypedArgument<double> Gdc_42416_83_Range_C_FSpeed_ep { get; }
		public HMI.Core.TypedArgument<double> Gdc_42417_83_Range_C_VFlow_ep { get; }
		public HMI.Core.TypedArgument<double> Gdc_42418_83_Range_C_MFlow_ep { get; }
		public HMI.Core.TypedArgument<double> Gdc_42419_83_Range_C_temp_ep { get; }
		public HMI.Core.TypedArgument<double> Gdc_42419_83_Range_C_temp_1_ep { get; }
		public HMI.Core.TypedArgument<double> Gdc_42420_83_range_C_conductivity_ep { get; }
		public HMI.Core.TypedArgument<double> Gdc_42420_83_range_C_conductivity_1_ep { get; }
		public HMI.Core.TypedArgument<double> Gdc_44091_83_range_C_pressure_ep { get; }
		public HMI.Core.TypedArgument<double> Gdc_44090_83_range_C_percent_ep { get; }
		public HMI.Core.TypedArgument<double> Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep { get; }
		public HMI.Core.TypedArgument<double> Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep { get; }
		public HMI.Core.TypedArgument<double> Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep { get; }
		/// <summary>
		/// Declared as TypedArgument&lt;int&gt;, the only member that is not double.
		/// </summary>
		public HMI.Core.TypedArgument<int> Gdc_38091_83_Polarity { get; }
		public HMI.Core.TypedArgument<double> Gdc_42450_83_Range_0_100_ep { get; }
		public HMI.Core.TypedArgument<double> Gdc_42465_83_Range_0_100_ep { get; }
		public HMI.Core.TypedArgument<double> Gdc_42451_83_Extended_Range_ep { get; }
		/// <summary>
		/// The last argument. A new one needs a parameter, an assignment and a property, matching
		/// these three places.
		/// </summary>
		public HMI.Core.TypedArgument<double> Gdc_42468_83_Extended_Range_ep { get; }
	}
}
