/*
 * Splits a buffer of length-prefixed records into a list of Event messages, where each record is
 * one length byte followed by that many bytes of serialized Event.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System.Collections.Generic;
using System.Linq;


namespace JALDETO.Protocol.EventLog.V1
{
    public class EventLog
    {
        public class Parser
        {
            public static List<Event> ParseFrom(byte[] data)
            {
                List<Event> eventList = new List<Event>();
                while (data.Length > 0)
                {
                    // One prefix byte limits each record to 255 bytes; if fewer remain, Take
                    // returns what is left and Skip then empties data, which ends the loop.
                    byte length = data.First();
                    Event thisEvent = Event.Parser.ParseFrom(
                        data
                        .Skip(1)
                        .Take(length)
                        .ToArray());
                    eventList.Add(thisEvent);
                    data = data
                        .Skip(1 + length)
                        .ToArray();
                }
                return eventList;
            }
        }
    }
}
