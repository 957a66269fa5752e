using System;
using System.Collections.Generic;
using System.Linq;
using NE107.Lib.Payload;
using HMI.Core;
using System.Text;
using NE107.Lib.Payload.Components;
using LogLibrary;

namespace NE107.Business.Bus.FF
{
    /// <summary>
    /// Static helpers that move the category mapping, per-event enables and group status between
    /// the fieldbus parameter layout and the internal status model.
    /// </summary>
    public class ConversionFF
    {
        /// <summary>
        /// Builds four 32-bit bus maps, one per category, from the internal 64-char mapping string;
        /// bit N of each map is set when the group at external index N carries that category flag.
        /// </summary>
        public static void ConvertGDCMapping2FF(out uint failureMap, out uint checkMap, out uint offspecMap, out uint maintenanceMap, bool compressed, StatusInfo infoSet)
        {
            // Out parameters must be assigned before any early path, and groups that are missing
            // leave their bits at zero.
            failureMap = 0;
            checkMap = 0;
            offspecMap = 0;
            maintenanceMap = 0;

            string hexString = infoSet.GetMapping(false); // get 64 hex string from complete set
            for (uint i = 0; i < 32; i++)
            {
                EventGroup eventGroup = infoSet.GetEventGroup(i);

                if (eventGroup != null)
                {
                    // extract event group's mapping byte
                    string byteString = hexString[2 * (int)i].ToString() + hexString[(2 * (int)i) + 1].ToString();
                    uint eventGroupSettings = Convert.ToUInt32(byteString, 16);
                    // With compression the bus bit position comes from the group's external
                    // number, not from its index in the set.
                    int externalGroupIndex = (int)(compressed ? eventGroup.ExternalGroupNumber : i);

                    // if the flag for failure is set (0x80), flip the bit on externalGroupIndex position for the failure_map
                    if ((eventGroupSettings & 0x80) != 0) failureMap = failureMap | (uint)(1 << externalGroupIndex);
                    // if the flag for check is set (0x10), flip the bit on externalGroupIndex position for the check_map
                    if ((eventGroupSettings & 0x10) != 0) checkMap = checkMap | (uint)(1 << externalGroupIndex);
                    // if the flag for offspec is set (0x20), flip the bit on externalGroupIndex position for the offspec_map
                    if ((eventGroupSettings & 0x20) != 0) offspecMap = offspecMap | (uint)(1 << externalGroupIndex);
                    // if the flag for maintenance is set (0x04), flip the bit on externalGroupIndex position for the maintenance_map
                    if ((eventGroupSettings & 0x04) != 0) maintenanceMap = maintenanceMap | (uint)(1 << externalGroupIndex);
                }
            }
        }

        /// <summary>
        /// Inverse of ConvertGDCMapping2FF: always yields 64 hex chars, two per group for groups 0
        /// to 31, with "00" for groups the set does not contain.
        /// </summary>
        public static string ConvertFFMapping2GDC(uint failure_map, uint check_map, uint offspec_map, uint maintenance_map, bool compressed, StatusInfo infoSet)
        {
            StringBuilder mappingString = new StringBuilder(64);

            for (uint i = 0; i < 32; i++)
            {
                EventGroup eventGroup = infoSet.GetEventGroup(i);
                string eventGroupStatus = "00";
                if (eventGroup != null)
                {
                    // Must use the same index rule as ConvertGDCMapping2FF or a round trip moves
                    // categories to other groups.
                    int externalGroupNumber = (int)(compressed ? eventGroup.ExternalGroupNumber : i);

                    // get the byte to set
                    byte byteValue = 0;
                    if (((1 << externalGroupNumber) & failure_map) != 0) { byteValue |= 0b10000000; }
                    if (((1 << externalGroupNumber) & check_map) != 0) { byteValue |= 0b00010000; }
                    if (((1 << externalGroupNumber) & offspec_map) != 0) { byteValue |= 0b00100000; }
                    if (((1 << externalGroupNumber) & maintenance_map) != 0) { byteValue |= 0b00000100; }

                    // convert the byte value to a string containing exactly two 0-9/A-F characters
                    eventGroupStatus = byteValue.ToString("X2");
                }
                mappingString.Append(eventGroupStatus);
            }
            
            return mappingString.ToString();
        }

        /// <summary>
        /// Reverses the bit order of one byte, e.g. 0x01 becomes 0x80 and 0x06 becomes 0x60.
        /// </summary>
        public static byte ReverseBitsWith3Operations(byte b)
        {
            return (byte)((((ulong)b * 0x0202020202UL & 0x010884422010UL) % 1023));
        }

        /// <summary>
        /// Swaps byte order of a 32-bit value, e.g. 0x11223344 becomes 0x44332211.
        /// </summary>
        public static uint ReverseBytes(uint val)
        {
            return ((val & 0x000000FF) << 24) |
                    ((val & 0x0000FF00) << 8) |
                    ((val & 0x00FF0000) >> 8) |
                    ((val & 0xFF000000) >> 24);
        }

        // the complete status is a hex string of 256 chars, 4 bytes (8 chars) per group, each bit representing the status of a single event of the group.
        // each byte of the group is parsed, its bit order is reversed and it is written back as two hex chars
        public static string ExtractGDCGroupStatusFromCompleteStatus(string completeStatus, uint groupIndex)
        {
            // Any other length, including null-free empty input, yields an empty string, which the
            // caller then passes on to the set.
            if (completeStatus.Length != 256)
                return "";

            StringBuilder bufOut = new StringBuilder();
            for (int j = 0; j < 4; j++)
            {
                // Group g occupies bytes 4g to 4g+3, so its chars start at 8g; groupIndex above 31
                // runs past the string.
                string charBuf = completeStatus[((int)groupIndex * 4 + j) * 2].ToString() + completeStatus[(((int)groupIndex * 4 + j) * 2) + 1].ToString();
                byte charNum = Convert.ToByte(charBuf, 16);
                charNum = ConversionFF.ReverseBitsWith3Operations(charNum);
                // Lowercase hex without padding, so a single leading zero is added to keep two
                // chars per byte.
                StringBuilder bufInv = new StringBuilder(Convert.ToString(charNum, 16));
                while (bufInv.Length < 2)
                    bufInv.Insert(0, "0");
                bufOut.Append(bufInv);
            }
            return bufOut.ToString();
        }

        // converts the mask from the bus (inverted bytes) to the GDC standard locic.
        public static string ConvertFFMask2GDC(uint ffMask)
        {
            uint inverted = ConversionFF.ReverseBytes(ffMask);
            // Padded to exactly 8 hex chars, e.g. 0x000000FF reverses to 0xFF000000 and gives
            // "ff000000".
            StringBuilder bufMask = new StringBuilder(Convert.ToString((long)inverted, 16));
            while (bufMask.Length < 8)
                bufMask.Insert(0, "0");
            return bufMask.ToString();
        }

        // converts the mask from the GDC standard locic to the bus byte inversion
        public static uint ConvertGDCMask2FF(uint gdcMask)
        {
            return ConversionFF.ReverseBytes(gdcMask);
        }


        /// <summary>
        /// Pushes values read from the bus into the status set: category mapping first, then each
        /// event's enable bit from its extended map parameter.
        /// </summary>
        public static void Mapping2Payload(NE107ArgsFF args, StatusInfo infoSet)
        {
            ILogger logger = new DefaultLoggerFactory().CreateLogger();

            // get category mapping
            uint failureMap = (uint)Convert.ToUInt64(args.CategoryMapFail.Value, 10);
            uint offspecMap = (uint)Convert.ToUInt64(args.CategoryMapOff.Value, 10);
            uint maintenanceMap = (uint)Convert.ToUInt64(args.CategoryMapMaint.Value, 10);
            uint checkMap = (uint)Convert.ToUInt64(args.CategoryMapCheck.Value, 10);
            // convert category mapping to GDC format and update infoset accordingly
            string gdcMapping = ConversionFF.ConvertFFMapping2GDC(failureMap, checkMap, offspecMap, maintenanceMap, args.IsCompressionEnabled, infoSet);
            infoSet.SetMapping(gdcMapping, false);

            // get edent events enables
            uint[] extendedEnables = Array.ConvertAll(args.ExtendedMap, arg => Convert.ToUInt32(arg.Value, 10));
            // for each group, for each event, set enabled flag 
            List<EventGroup> eventGroups = infoSet.GetEventGroups(false, true);
            foreach (var eventGroup in eventGroups)
            {
                if (eventGroup != null)
                {
                    uint groupId = (uint)eventGroup.Id;
                    List<Event> events = (List<Event>) eventGroup.GetAllEvents(true);
                    foreach (var evt in events)
                    {
                        // ExtendedParameterIndex is 1-based, so 0 would index position -1; such
                        // events are logged and left unchanged.
                        if (evt.ExtendedParameterIndex == 0)
                        {
                            logger.Error("NE107: ExtendedParameterIndex is 0 and it should not be.");
                            continue;
                        }

                        uint parameterEnables = extendedEnables[evt.ExtendedParameterIndex - 1];
                        // ExtendedBitIndex must be 0 to 31; shifting an int by 31 still yields bit
                        // 31 after the cast.
                        uint bitMask = (uint)(1 << evt.ExtendedBitIndex);
                        bool eventEnabled = (parameterEnables & bitMask) != 0;
                        evt.Enabled = eventEnabled;
                    }
                } 
            }
        }

        /// <summary>
        /// Reverse of Mapping2Payload: writes the set's category mapping and event enables into the
        /// bus arguments.
        /// </summary>
        public static void Payload2Mapping(NE107ArgsFF args, StatusInfo infoSet)
        {
            uint failureMap, checkMap, offspecMap, maintenanceMap;

            // set category mapping in arg
            ConvertGDCMapping2FF(out failureMap, out checkMap, out offspecMap, out maintenanceMap, args.IsCompressionEnabled, infoSet);
            args.CategoryMapFail.Value = failureMap.ToString();
            args.CategoryMapOff.Value = offspecMap.ToString();
            args.CategoryMapMaint.Value = maintenanceMap.ToString();
            args.CategoryMapCheck.Value = checkMap.ToString();

            // for each event group, for each event, get enable state from infoset
            List<EventGroup> eventGroups = infoSet.GetEventGroups(false, true);
            foreach (var eventGroup in eventGroups)
            {
                if (eventGroup != null)
                {
                    uint groupId = (uint)eventGroup.Id;
                    List<Event> events = (List<Event>) eventGroup.GetAllEvents(true);
                    foreach (var evt in events)
                    {
                        // Events without a 1-based parameter index are skipped silently here,
                        // unlike in Mapping2Payload.
                        int extendedIndex = evt.ExtendedParameterIndex - 1;
                        if (extendedIndex < 0)
                            continue;

                        // get the previous parameter value
                        uint parameterEnables = Convert.ToUInt32(args.ExtendedMap[extendedIndex].Value, 10);

                        // alter only the relevant bit
                        uint bitMask = (uint)(1 << evt.ExtendedBitIndex);
                        if (evt.Enabled)
                            parameterEnables |= bitMask;
                        else
                            parameterEnables &= ~bitMask;

                        // set back the parameter value
                        args.ExtendedMap[extendedIndex].Value = parameterEnables.ToString();
                    }
                }
            }
        }


    }
}
