using System;
using HMI.Core;

namespace MFC400S.ER2_0_2
{
	/// <summary>
	/// These structs are used as types of  variables in this component, or
	/// they are returned by operations or passed to their arguments.
	/// </summary>
	public class Terminal_C_Current_Out_structs
	{
		/// <summary>
		/// Stores both arguments as given, without checking for null or that the minimum is at most
		/// the maximum.
		/// </summary>
		public Terminal_C_Current_Out_structs(
			TypedArgument<Double> Range_Min_Concentration,
			TypedArgument<Double> Range_Max_Concentration
		)
		{
			this.Range_Min_Concentration = Range_Min_Concentration;
			this.Range_Max_Concentration = Range_Max_Concentration;
		}

		public TypedArgument<Double> Range_Min_Concentration { get; }

		public TypedArgument<Double> Range_Max_Concentration { get; }
	}
}
