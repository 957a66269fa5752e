/*
 * Holds the message texts the unit library puts into its exceptions. They cover missing units,
 * kinds of quantity and conversion info, refused inexact or mismatched conversions, and unit codes
 * that clash with stored ones.
 */
namespace JALDETO.UnitLibrary
{
  public static class ErrorMessages
  {
    public const string WRONG_SOURCE_KIND_OF_UNIT = "Wrong source unit kind of quantity";
    public const string UNITCODE_NOT_FOUND = "Unit code not found for bus type.";
    public const string WRONG_DESTINATION_KIND_OF_UNIT = "Wrong destination unit kind of quantity";
    public const string SOURCE_AND_DESTINATION_KIND_OF_UNIT_DIFFERS = "Source and destination kind of quantity are different";
    public const string NO_CONVERSION_TO_INFO_FOR_KIND_OF_QUANTITY = "No conversion to info found for the given kind of quantity";
    public const string NO_CONVERSION_FROM_INFO_FOR_KIND_OF_QUANTITY = "No conversion from root info found for the given kind of quantity";
    public const string ROOT_UNITS_ARE_NOT_EQUAL = "Root units does not match";
    public const string IN_EXACT_CONVERSION_IS_NOT_ALLOWED = "Inexact conversion are not allowed";
    public const string UNIT_DEFINITION_NOT_FOUND = "Failed to find unit definition with unit code {0}";
    /// <summary>
    /// Entries holding {0} are format strings, and UnitDefinitionStorage fills the placeholder with
    /// the missing id through string.Format before throwing.
    /// </summary>
    public const string UNIT_DEFINITION_BY_ID_NOT_FOUND = "Unit definition not found with id {0}";
    public const string KIND_OF_QUANTITY_BY_ID_NOT_FOUND = "Kind of quantity not found with id {0}";
    public const string UNIT_CONVERSION_INFO_BY_ID_NOT_FOUND = "Unit conversion info not found with id {0}";
    /// <summary>
    /// The clash messages below are thrown when a custom unit reuses a stored unit id or a code
    /// already mapped for its bus type.
    /// </summary>
    public const string UNIT_ALREADY_EXISTS = "Unit already exists";
    public const string HART_UNIT_CODE_EXISTS = "Hart unit code already exists.";
    public const string PROFIBUS_UNIT_CODE_EXISTS = "Profibus unit code already exists.";
    public const string FIELDBUS_UNIT_CODE_EXISTS = "Fieldbus unit code already exists.";
    public const string STANDARD_UNIT_CODE_EXISTS = "Standard unit code already exists.";
  }
}
