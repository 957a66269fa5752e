// The resource classes of DeviceModel, whose .resx files are not in the repo: their texts, written
// from how each is used.
namespace DeviceModel
{
    internal static class Strings
    {
        internal static string ErrorInvalidThisOperation => "The communication interface and the device must be set for this operation.";
    }

    internal static class ExceptionStrings
    {
        internal static string TRANSACTIONTYPEDONTMATCH => "The transaction type does not match.";
    }

    internal static class Resources
    {
        /// <summary>
        /// A format string with two placeholders, e.g. formatting with 5 and 2 gives "GDC 5.2".
        /// </summary>
        internal static string GdcTransactionIdFormat => "GDC {0}.{1}";

        /// <summary>
        /// Same shape as the GDC format, e.g. 5 and 2 give "Transaction 5.2".
        /// </summary>
        internal static string CommunicationTransactionIdFormat => "Transaction {0}.{1}";
    }

    internal static class General_ErrorMessages
    {
        internal static string wrongArgument => "The value can not be compared with the current value.";

        /// <summary>
        /// The leading and trailing spaces of these four texts let them join into one sentence
        /// around an attribute name and two type names.
        /// </summary>
        internal static string wrongParameterType => "The attribute ";

        internal static string wrongParameterExpected => " was given a value of type ";

        internal static string wrongParameterCalled => " but takes ";

        internal static string wrongParameterFinisher => ".";

        /// <summary>
        /// The {0} placeholder takes the attribute name.
        /// </summary>
        internal static string missingAttribute => "The attribute {0} does not exist.";
    }
}
