/*
 * Names the off and on texts for auto-read mode, zero and one.
 */
namespace GALRADEX.ER1_0_0
{
	public enum AutoReadMode_FormatInfoEnum { AutoReadModeOff_Text, 
                             AutoReadModeOn_Text }
}
