/*
 * Holds a single text key, BaseDTMType0_Text, at value zero.
 */
namespace GALRADEX.ER1_0_0
{
	public enum BaseDTMType_FormatInfoEnum { BaseDTMType0_Text }
}
