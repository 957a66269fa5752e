/*
 * Holds the resource-dictionary keys for theme colors, so lookups such as those in ColorResources
 * share one spelling of each key.
 */
namespace HMI.Controls.Mobile.Utils
{
    public class ColorConstants
    {
        /// <summary>
        /// The constant's name and its key differ; lookups use the key string.
        /// </summary>
        public const string TextLightBlue = "actionTextColor";
        public const string PrimaryColor = "primaryColor";
        public const string SecondaryColor = "secondaryColor";
        public const string TertiaryColor = "tertiaryColor";
        public const string ChartGrayLine = "chartGrayLine";
        public const string TextColor = "textColor";
        public const string RedTextColor2 = "redTextColor2";
        public const string ButtonBackgroundColor = "buttonBackgroundColor";
        public const string PickerBorderColor = "pickerBorderColor";
        public const string GasRedColor = "gasRedColor";
    }
}
