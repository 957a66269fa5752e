/*
 * Maps each selectable display language to a fixed int from 0 to 11, so a stored option value
 * converts to and from a named member by a plain cast.
 */
using GALRADEX.ER1_0_0;
using System.Diagnostics.CodeAnalysis;

namespace GALRADEX.ER1_0_0
{
    public enum Par_50700_LocDisp_Language_FormatInfoEnum : int
    {
        eItem_LANG_ENGLISH_Text = 0,
        eItem_LANG_GERMAN_Text = 1,
        eItem_LANG_FRENCH_Text = 2,
        eItem_LANG_ITALIAN_Text = 3,
        eItem_LANG_SPANISH_Text = 4,
        eItem_LANG_PORTUGUESE_Text = 5,
        eItem_LANG_CHINESE_Text = 6,
        eItem_LANG_JAPANESE_Text = 7,
        eItem_LANG_RUSSIAN_Text = 8,
        eItem_LANG_TURKISH_Text = 9,
        eItem_LANG_CZECH_Text = 10,
        eItem_LANG_POLISH_Text = 11,
    }
}
