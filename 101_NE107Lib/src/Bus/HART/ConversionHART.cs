/*
 * Converts a HART event-to-category mapping, with one hex nibble per event, to and from a GDC form
 * that uses two hex characters per event and holds a category bit value from NE107DeviceStatus.
 * Each converter walks the string byte by byte, swaps the nibble order inside each byte and looks
 * up each item in a single-value table. The StatusInfo helpers run a converter and move the result
 * into or out of the info set's mapping.
 */
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;

namespace NE107.Lib.Bus.HART
{
  public class ConversionHART
  {
    public static string MappingNibble2GDC(string nibble)
    {
      var mappingNibbleULong = System.Convert.ToUInt32(nibble, 16);

      switch (mappingNibbleULong)
      {
        case 3:
          return "80";
        case 4:
          return "20";
        case 5:
          return "10";
        case 1:
          return "04";
        case 0:
          return "01";
        default:
          return "00";
      }
    }

    /// <summary>
    /// Unknown category values fall back to "0", which is the same nibble as Information.
    /// </summary>
    public static string GDC2MappingNibble(string gdcCategory)
    {
      var gdcCatPbValue = System.Convert.ToUInt32(gdcCategory, 16);

      switch (gdcCatPbValue)
      {
        case 4:
          return "1";
        case 1:
          return "0";
        case 16:
          return "5";
        case 32:
          return "4";
        case 128:
          return "3";
        default:
          return "0";
      }
    }
    /// <summary>
    /// Needs exactly 32 characters (16 bytes) and returns 64, or "" for any other length. For
    /// example, byte "30" gives "01" for its low nibble and then "80" for its high nibble, so
    /// "0180".
    /// </summary>
    public static string ConvertMappingHART2GDC(string mappingStr)
    {
      if (mappingStr.Length != 32)
        return "";
      var value = "";
      for (var i = 0; i < 32; i += 2)
      {
        var highNibble = mappingStr[i].ToString();
        var lowNibble = mappingStr[i + 1].ToString();
        value += MappingNibble2GDC(lowNibble) + MappingNibble2GDC(highNibble);
      }

      return value;
    }

    /// <summary>
    /// Reverses ConvertMappingHART2GDC with 64 characters in and 32 out. For example, "0180" gives
    /// "3" and then "0", which is "30".
    /// </summary>
    public static string ConvertMappingGDC2HART(string mappingStr)
    {
      if (mappingStr.Length != 64)
        return "";
      var value = "";
      for (var i = 0; i < 32; i += 2)
      {
        var highNibble = mappingStr[(i * 2)].ToString() + mappingStr[(i * 2) + 1];
        var lowNibble = mappingStr[(i * 2) + 2].ToString() + mappingStr[(i * 2) + 3];
        value += GDC2MappingNibble(lowNibble) + GDC2MappingNibble(highNibble);
      }

      return value;
    }

    public static void Mapping2InfoSet(string mappingString, StatusInfo infoSet)
    {
      var mapping = ConvertMappingHART2GDC(mappingString);
      infoSet.SetMapping(mapping, false);
    }

    public static string Infoset2Mapping(StatusInfo infoSet)
    {
      return ConvertMappingGDC2HART(infoSet.GetMapping(false));
    }
  }
}
