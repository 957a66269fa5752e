/*
 * Converts PROFIBUS diagnostic status-link bytes and group status strings to and from the GDC
 * layout, where each of 32 events gets a two-hex-character category bit from NE107DeviceStatus.
 * Mapping conversion first reverses the event order, then reverses each block of eight, so the
 * block order flips while the order inside a block is kept; the reverse path undoes both steps.
 * Mapping2InfoSet ties these together: it passes the converted mapping to the info set, cuts an
 * 8-character status per group out of the packed 256-character status, and sets each event's
 * checked flag from a comma-separated per-group filter.
 */
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using System;
using System.Collections.Generic;
using System.Text;

namespace NE107.Lib.Bus.PB
{
  public class ConversionPB
  {
    /// <summary>
    /// Holds the single-bit values 1 &lt;&lt; n for n = 0 to 7.
    /// </summary>
    internal static int[] mapping = {1, 2, 4, 8, 16, 32, 64, 128};
    public const int NumberOfStatusParameters = 32;

    /// <summary>
    /// important: only usable with 4-Group parameter!
    /// "6,5,4,3" --> "06050403"
    /// </summary>
    private static string ConvertFilterMask(string groupFilter)
    {
      // Each comma-separated item is parsed as hex into one byte, so "6,1F" becomes "061F", and an
      // item above FF throws OverflowException. Input without a comma is returned unchanged, and
      // the caller parses it as hex directly.
      if (groupFilter.Contains(","))
      {
        var value = new List<byte>();
        char[] delimiterChars = { ',' };
        string[] words = groupFilter.Split(delimiterChars);

        foreach (var word in words)
        {
          value.Add(Convert.ToByte(word.Trim(), 16));
        }

        // BitConverter.ToString yields "06-05-04-03"; removing the dashes leaves plain hex in list
        // order.
        return BitConverter.ToString(value.ToArray()).Replace("-","");
      }
      return groupFilter;
    }

    /// <summary>
    /// Returns the single-bit value for value modulo 8, so 10 gives 4; a negative value gives a
    /// negative index and throws.
    /// </summary>
    public static int GetBitMapping(int value)
    {
      var bitPosition = value % 8;
      return mapping[bitPosition];
    }

    /// <summary>
    /// Builds a "0x"-prefixed 32-bit hex string with one bit set in byte bitNumber / 8, counting
    /// bytes from the left, so 10 gives "0x00040000". Numbers of 32 or more set no bit. The byte
    /// order matches ConvertFilterMask, so the two parsed values can be ANDed.
    /// </summary>
    public static string Get32BitMapping(int bitNumber)
    {
      int byteNumber = bitNumber / 8;
      var bitMapping = string.Format("{0:X2}", GetBitMapping(bitNumber % 8));
      var returnValue = "0x";
      for (var i = 0; i < 4; i++)
        if (i == byteNumber)
          returnValue += bitMapping;
        else
          returnValue += "00";
      return returnValue;
    }

    public static string DiagStatusLink2GDC(string diagStatusLinkHex)
    {
      // Only the low nibble selects the category, so "34" and "04" both give "80"; nibble values 9
      // to F give "00".
      var diagStatusLinkULong = Convert.ToUInt32(diagStatusLinkHex, 16) & 0xF;

      switch (diagStatusLinkULong)
      {
        case 4:
        case 6:
        case 7:
          return "80";
        case 3:
        case 5:
          return "20";
        case 8:
          return "10";
        case 2:
        case 1:
          return "04";
        case 0:
          return "01";
        default:
          return "00";
      }
    }

    /// <summary>
    /// Unknown categories give "00", the same as Information. The low nibble of each result maps
    /// back to the same category through DiagStatusLink2GDC, so "58" gives 8 and therefore "10".
    /// </summary>
    public static string GDC2DiagStatusLink(string gdcCategory)
    {
      var gdcCatPbValue = Convert.ToUInt32(gdcCategory, 16);

      switch (gdcCatPbValue)
      {
        case 4:
          return "12";
        case 1:
          return "00";
        case 16:
          return "58";
        case 32:
          return "25";
        case 128:
          return "34";
        default:
          return "00";
      }
    }

    /// <summary>
    /// Requires exactly 96 characters but reads only the first 64, which are 32 bytes, so the last
    /// 32 characters do not affect the result; any other length returns "". The result has 64
    /// characters, two per event.
    /// </summary>
    public static string ConvertMapping2GDC(string diagEventSwitch)
    {
      if (diagEventSwitch.Length != (NumberOfStatusParameters * 3))
        return "";
      var diagStatusLinkMapping = new StringBuilder();
      for (var i = 0; i < NumberOfStatusParameters; i++)
      {
        // Reads bytes from 31 down to 0, so builder entry i holds input byte 31 - i.
        var twoHex = DiagStatusLink2GDC(diagEventSwitch[((31 - i) * 2)].ToString() + diagEventSwitch[((31 - i) * 2) + 1]);
        diagStatusLinkMapping.Append(twoHex);
      }

      var mappingTemp = new char[64];
      // Reverses each block of eight entries. Combined with the step above, output block j holds
      // input bytes 24 - 8j to 31 - 8j in ascending order, so the first output entry comes from
      // byte 24.
      for (var j = 0; j < 4; j++)
        for (var i = 0; i < 8; i++)
        {
          mappingTemp[(8 * j + i) * 2] = diagStatusLinkMapping[(8 * j + (7 - i)) * 2];
          mappingTemp[(8 * j + i) * 2 + 1] = diagStatusLinkMapping[(8 * j + (7 - i)) * 2 + 1];
        }

      var stringMappingTemp = new StringBuilder();
      foreach (var c in mappingTemp)
        stringMappingTemp.Append(c);

      return stringMappingTemp.ToString();
    }

    /// <summary>
    /// Inverse of ConvertMapping2GDC, with no length check: gdcMapping needs at least 64 characters
    /// or the indexing throws. GDC entry 24 ends up as output byte 0.
    /// </summary>
    public static string ConvertGDCMapping2Profibus(string gdcMapping, string diagEventSwitchDefault)
    {
      var valueTemp = new char[64];
      for (var j = 0; j < 4; j++)
        for (var i = 0; i < 8; i++)
        {
          valueTemp[(8 * j + i) * 2] = gdcMapping[(8 * j + (7 - i)) * 2];
          valueTemp[(8 * j + i) * 2 + 1] = gdcMapping[(8 * j + (7 - i)) * 2 + 1];
        }

      var valueTempStr = new StringBuilder();
      foreach (var c in valueTemp)
        valueTempStr.Append(c);

      var diagStatusLinkMapping = new StringBuilder();
      for (var i = 0; i < NumberOfStatusParameters; i++)
      {
        var twoHex = GDC2DiagStatusLink(valueTempStr[((31 - i) * 2)].ToString() + valueTempStr[((31 - i) * 2) + 1]);
        diagStatusLinkMapping.Append(twoHex);
      }

      // Copies the default's characters past position 64, so a 96-character default gives a
      // 96-character result that ConvertMapping2GDC accepts again; a default of 64 or fewer
      // characters adds nothing.
      if (diagEventSwitchDefault.Length > diagStatusLinkMapping.Length)
        diagStatusLinkMapping.Append(diagEventSwitchDefault.Substring(diagStatusLinkMapping.Length, diagEventSwitchDefault.Length - diagStatusLinkMapping.Length));

      return diagStatusLinkMapping.ToString();
    }

    /// <summary>
    /// Needs 12 characters, reads only the first four bytes and reverses their order, so
    /// "AABBCCDDEEFF" gives "DDCCBBAA"; any other length returns "".
    /// </summary>
    public static string ConvertGroupStatus2GDC(string groupStatus)
    {
      if (groupStatus.Length != 12)
        return "";
      var gdcStatus = "";
      for (var i = 0; i < 4; i++)
      {
        gdcStatus = (groupStatus[i * 2].ToString() + groupStatus[i * 2 + 1]) + gdcStatus;
      }

      return gdcStatus;
    }

    /// <summary>
    /// Needs the packed 256-character status (32 groups of 8 hex characters) and returns the 8
    /// characters starting at groupIndex * 8, so group 2 gives characters 16 to 23; any other
    /// length returns "". groupIndex must be below 32 or the indexing throws.
    /// </summary>
    public static string ExtractGDCGroupStatusFromCompleteStatus(string completeStatus, ulong groupIndex)
    {
      if (completeStatus.Length != (NumberOfStatusParameters * 8))
        return "";

      var returnValue = new StringBuilder();
      for (var i = 0; i < 4; i++)
      {
        returnValue.Append(completeStatus[((int)groupIndex * 4 + i) * 2].ToString() + completeStatus[((int)groupIndex * 4 + i) * 2 + 1]);
      }

      return returnValue.ToString();
    }

    /// <summary>
    /// Uses the same layout as the extract method. It writes the first 8 characters of groupStatus
    /// into the group's slot of a copy and returns that copy, leaving the input string as it is.
    /// </summary>
    public static string ModifyGDCGroupStatusInCompleteStatus(string completeStatus, ulong groupIndex, string groupStatus)
    {
      if (completeStatus.Length != (NumberOfStatusParameters * 8))
        return "";

      var completeStatusArray = completeStatus.ToCharArray();

      for (var i = 0; i < 4; i++)
      {
        completeStatusArray[((int)groupIndex * 4 + i) * 2] = groupStatus[i * 2];
        completeStatusArray[((int)groupIndex * 4 + i) * 2 + 1] = groupStatus[i * 2 + 1];
      }

      var returnValue = "";
      foreach (var c in completeStatusArray)
      {
        returnValue += c;
      }
      return returnValue;
    }

    /// <summary>
    /// completeStatusMapped is either the 32-entry array, which is packed here, or an already
    /// packed string; any other type makes the cast throw.
    /// </summary>
    public static void Mapping2InfoSet(string mapping, object completeStatusMapped, string[] paramFilterState, ref StatusInfo infoSet)
    {
      infoSet.SetMapping(ConvertMapping2GDC(mapping), false);
      var packedStatus = string.Empty;

      if (completeStatusMapped is string[])
      {
        packedStatus = PackStatus((string[])completeStatusMapped);
      }
      else
      {
        packedStatus = (string)completeStatusMapped;
      }

      var bitMask = string.Empty;
      // For each group the info set returns, its 8-character slice is passed to SetGroupMask; if
      // the packed status has the wrong size, "" is passed instead.
      foreach (var group in infoSet.GetEventGroups(false, true))
      {
        if (group != null)
        {
          bitMask = string.Empty;
          var groupIndex = group.Id;

          var gdcGroupStatus = ExtractGDCGroupStatusFromCompleteStatus(packedStatus, groupIndex);
          infoSet.SetGroupMask(groupIndex, gdcGroupStatus);
          // Filters apply only where paramFilterState has a non-null entry at the group's Id;
          // otherwise checked flags keep their previous values.
          if ((paramFilterState != null) && (paramFilterState.Length > (int)groupIndex) && (paramFilterState[groupIndex] != null))
          {
            bitMask = paramFilterState[groupIndex];
            //apply measured filter mask to groups
            if (group != null)
            {
              //apply measured filter mask to events inside group
              foreach (Event eEvent in group.GetAllEvents(true, false))
              {
                if (eEvent != null)
                {
                  // Events hidden by the group's communication mask are skipped. For example,
                  // filter "1,0,0,0" becomes 0x01000000: event 0 maps to 0x01000000 and is
                  // checked, while event 8 maps to 0x00010000 and is not.
                  var eventMaskValue = Convert.ToUInt32(Get32BitMapping((int)eEvent.Id), 16);
                  var groupMaskValue = Convert.ToUInt32(ConvertFilterMask(bitMask),16);

                  eEvent.IsChecked = ((groupMaskValue & eventMaskValue) != 0);
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Packs the status from an array of Strings, with each String representing a Group and having 8HEX Chars as value.
    /// </summary>
    /// <param name="statusParams">The complete status parameters.</param>
    /// <returns></returns>
    public static string PackStatus(string[] statusParams)
    {
      // Needs exactly 32 entries, else returns empty. Entries are joined as given without checking
      // that each has 8 characters, so only the 256-character check in the extract method catches
      // wrong sizes.
      if (statusParams.Length != NumberOfStatusParameters)
        return string.Empty;
      var completeStatus = new StringBuilder();
      for (var i = 0; i < NumberOfStatusParameters; i++)
        completeStatus.Append(statusParams[i]);
      return completeStatus.ToString();
    }

    public static string[] UnpackStatus(string status)
    {
      var completeStatus = new List<string>();
      // Splits a 256-character status into 32 strings of 8; any other length gives an empty array,
      // not null.
      if (status.Length != 256)
        return completeStatus.ToArray();

      for (var i = 0; i < (status.Length); i += 8)
      {
        completeStatus.Add(status.Substring(i, 8));
      }

      return completeStatus.ToArray();
    }
  }
}
