/*
 * Lists six empty spectrum type text keys, pairing max and average across full, partial and
 * adaptive, numbered zero to five.
 */
namespace GALRADEX.ER1_0_0
{
	public enum Par_10773_ESD_EmptySpectrumType_FormatInfoEnum { eItem_MAX_FULL_Text, 
                             eItem_AVERAGE_FULL_Text, 
                             eItem_MAX_PARTIAL_Text, 
                             eItem_AVERAGE_PARTIAL_Text, 
                             eItem_MAX_ADAPTIVE_Text, 
                             eItem_AVERAGE_ADAPTIVE_Text }
}
