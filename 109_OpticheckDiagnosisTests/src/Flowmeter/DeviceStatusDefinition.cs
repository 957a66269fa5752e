/*
 * Decodes a raw device-status byte array into a Status object. Subclasses supply groups of events,
 * each group with a category byte, plus the event ids for open circuits A, B and C. Parse walks
 * every event of every group and tests the bit for that event's id in the raw bytes. Each set bit
 * is recorded as a StatusEntry carrying the group's category and name. Status then answers
 * open-circuit questions by searching its entries by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace OpticheckDiagnosis.Tests.Flowmeter
{

    abstract class DeviceStatusDefinition
    {
        public class Category
        {
            /// <summary>
            /// Each category is a single bit, so a group category can be tested with a bitwise AND,
            /// as Parse does with 0x80 (DEVICE_ERROR).
            /// </summary>
            public const byte DEVICE_ERROR = 0x80;
            public const byte APPLICATION_ERROR = 0x40;
            public const byte OUT_OF_SPEC = 0x20;
            public const byte CHECK_IN_PROGRESS = 0x10;
            public const byte MAINTENANCE_REQUIRED = 0x04;
            public const byte INFORMATION = 0x01;
        }

        public class Group
        {
            public Group(ITextResource name, byte category, Event[] events)
            {
                this.Name = name;
                this.Category = category;
                this.Events = events;
            }

            public ITextResource Name { get; }
            public byte Category { get; }
            public Event[] Events { get; }
        }

        public class Event
        {
            public Event(ITextResource name, byte id)
            {
                this.Name = name;
                this.Id = id;
            }

            public ITextResource Name { get; set; }
            public byte Id { get; set; }
        }

        public class Status
        {
            /// <summary>
            /// These ids come from the definition's abstract properties through Parse; the
            /// IsOpenCircuit methods match them against entry ids.
            /// </summary>
            private byte openCircuitAEventId;
            private byte openCircuitBEventId;
            private byte openCircuitCEventId;

            public List<StatusEntry> Entries { get; } = new List<StatusEntry>();

            public Status(byte openCircuitAEventId, byte openCircuitBEventId, byte openCircuitCEventId)
            {
                this.openCircuitAEventId = openCircuitAEventId;
                this.openCircuitBEventId = openCircuitBEventId;
                this.openCircuitCEventId = openCircuitCEventId;
            }

            /// <summary>
            /// Parse only ever ORs into this flag, so once any set event of a device-error group is
            /// found it stays true.
            /// </summary>
            public bool IsFatalError { get; set; }

            public bool IsOpenCircuitA()
            {
                return this.HasEntry(openCircuitAEventId);
            }

            public bool IsOpenCircuitB()
            {
                return this.HasEntry(openCircuitBEventId);
            }

            public bool IsOpenCircuitC()
            {
                return this.HasEntry(openCircuitCEventId);
            }

            /// <summary>
            /// Linear search by id. If Entries holds only the id-0 placeholder that Parse adds, a
            /// query matches only when its event id is 0.
            /// </summary>
            private bool HasEntry(byte entryId)
            {
                return this.Entries.Any(entry => entry.Id == entryId);
            }
        }

        public class StatusEntry
        {
            public StatusEntry(byte id, ITextResource message, byte category, ITextResource description)
            {
                this.Id = id;
                this.Message = message;
                this.Category = category;
                this.Description = description;
            }

            public byte Id { get; }
            public ITextResource Message { get; }
            public byte Category { get; }
            public ITextResource Description { get; }
        }

        public abstract byte OpenCircuitAEventId { get; }
        public abstract byte OpenCircuitBEventId { get; }
        public abstract byte OpenCircuitCEventId { get; }

        /// <summary>
        /// Called once per Parse, with the translations that supply group and event names.
        /// </summary>
        public abstract Group[] GetGroups(Internationalization.Translations Translations);

        public Status Parse(byte[] deviceStatusRaw, Internationalization.Translations Translations)
        {
            var status = new Status(OpenCircuitAEventId, OpenCircuitBEventId, OpenCircuitCEventId);
            var groups = this.GetGroups(Translations);

            foreach(var group in groups)
            {
                foreach (var ev in group.Events)
                {
                    // Event ids are 1-based bit positions. Id 11 gives floor(10 / 8.0) = 1, so
                    // byte 1, and 10 % 8 = 2, so mask 0x04. Id 8 maps to byte 0 with mask 0x80,
                    // and id 9 maps to byte 1 with mask 0x01. The raw array must be long enough to
                    // cover the highest id, or indexing throws.
                    var index = ev.Id;
                    var arrayIndex = (byte)Math.Floor((index - 1) / 8.0);
                    var bitIndex = (byte)((index - 1) % 8);
                    var val = (byte)(1 << bitIndex);
                    var entry = deviceStatusRaw[arrayIndex];
                    if ((entry & val) != 0)
                    {
                        // An event whose name text equals its group's name is not listed, but it
                        // still counts toward IsFatalError below.
                        if (group.Name.Value != ev.Name.Value)
                        {
                            status.Entries.Add(new StatusEntry(ev.Id, ev.Name, group.Category, group.Name));
                        }
                        // 0x80 is Category.DEVICE_ERROR.
                        status.IsFatalError = status.IsFatalError || ((group.Category & 0x80) != 0);
                    }
                }
            }

            // When nothing is set, a placeholder entry with id 0 and category 0 is added, so
            // callers always get at least one entry. The placeholder does not change IsFatalError.
            if (status.Entries.Count == 0)
            {
                status.Entries.Add(new StatusEntry(0, Translations.NoStatusMessageInConverterPresent, 0, "".ToTextResource()));
            }

            return status;
        }

        private static bool HasEntry(List<StatusEntry> entries, byte entryId)
        {
            return entries.Any(entry => entry.Id == entryId);
        }
    }
}
