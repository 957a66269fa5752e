/*
 * Kinds of localized text: labels and help text.
 */
namespace DeviceModel.LocalizationModel
{
    public enum TextType
    {
        LABEL,
        HELP
    }
}
