/*
 * Holds the minimum and maximum concentration range arguments. Both are set once by the
 * constructor, and the getter-only properties cannot change afterwards.
 */
using HMI.Core;

namespace MFC400S.ER2_0_2
{
  public class Terminal_A_Current_Out_structs   
  {
    public Terminal_A_Current_Out_structs(TypedArgument<double> Range_Min_Concentration, TypedArgument<double> Range_Max_Concentration)
    {
      this.Range_Min_Concentration = Range_Min_Concentration;
      this.Range_Max_Concentration = Range_Max_Concentration;
    }

    public TypedArgument<double> Range_Min_Concentration { get; }
    public TypedArgument<double> Range_Max_Concentration { get; }    
  }
}
