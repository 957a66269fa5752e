/*
 * Ways a parameter value can be entered or shown, from formatted strings to IP addresses.
 */
namespace DeviceModel.ParameterModel.ScalarParameter
{
    public enum FormatType
    {
        FormattedString,
        ValueList,
        BitList,
        Toggle,
        DateSelection,
        IpAddress
    }
}
