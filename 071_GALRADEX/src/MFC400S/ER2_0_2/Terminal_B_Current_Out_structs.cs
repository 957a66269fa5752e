/*
 * Holds the minimum and maximum output range arguments, both double-valued, and sets them once in
 * the constructor.
 */
using HMI.Core;

namespace MFC400S.ER2_0_2
{
    public class Terminal_B_Current_Out_structs
    {
        /// <summary>
        /// The outputs minimum
        /// </summary>
        public TypedArgument<double> Range_Min_Concentration { get; }

        /// <summary>
        /// The outputs maximum
        /// </summary>
        public TypedArgument<double> Range_Max_Concentration { get; }
        

        /// <summary>
        /// Both arguments are stored as given, with no check between them.
        /// </summary>
        public Terminal_B_Current_Out_structs(TypedArgument<double> Range_Min_Concentration, TypedArgument<double> Range_Max_Concentration)
        {
            this.Range_Min_Concentration = Range_Min_Concentration;
            this.Range_Max_Concentration = Range_Max_Concentration;
        }
    }
    
}
