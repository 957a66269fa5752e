/*
 * Decodes a raw device-status byte array into a Status object, using the groups and events a
 * subclass defines. Parse walks every event of every group and treats the event Id as a 1-based
 * bit number in the array. For each set bit it records an entry, unless the event has the same
 * name as its group. A set bit in a group whose category carries the DEVICE_ERROR flag marks the
 * status as fatal. When no entry is recorded, a single placeholder entry with Id 0 is added. The
 * three open-circuit event ids that subclasses supply are copied into Status, which answers
 * IsOpenCircuitA/B/C by looking for entries with those ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.Tests.Internationalization;
using TextResources;

namespace OpticheckDiagnosis.Tests.Devices.Infrastructure
{
    internal abstract class DeviceStatusDefinition
    {
        public abstract Group[] GetGroups(OpticheckDiagnosisTestsTexts Translations);

        public abstract byte OpenCircuitAEventId { get; }
        public abstract byte OpenCircuitBEventId { get; }
        public abstract byte OpenCircuitCEventId { get; }

        public Status Parse(byte[] deviceStatusRaw, OpticheckDiagnosisTestsTexts Translations)
        {
            var status = new Status(OpenCircuitAEventId, OpenCircuitBEventId, OpenCircuitCEventId);
            var groups = GetGroups(Translations);
            foreach (var group in groups)
            {
                foreach (var @event in group.Events)
                {
                    var bitIdx = @event.Id;
                    // Bit n lives in byte (n-1)/8, at position (n-1)%8. For example, Id 1 gives
                    // byte 0 and mask 0x01, Id 9 gives byte 1 and mask 0x01, and Id 16 gives byte
                    // 1 and mask 0x80. Event ids must therefore start at 1, and the raw array must
                    // hold at least ceil(Id/8) bytes, or the index is out of range.
                    var byteIdx = (byte)(Math.Floor(((double)bitIdx - 1) / 8));
                    var bitPosition = (byte)((bitIdx - 1) % 8);
                    var bitMask = (byte)(1 << bitPosition);
                    if ((deviceStatusRaw[byteIdx] & bitMask) != 0)
                    {
                        // An event whose name text equals its group name is treated as the group's
                        // own bit. It adds no entry, but it can still set IsFatalError on the next
                        // line.
                        if (group.Name.Value != @event.Name.Value)
                        {
                            status.Entries.Add(new StatusEntry(@event.Id, @event.Name, group.Category, group.Name));
                        }
                        // Category is a bit mask, so the test is bitwise. A group with category
                        // 0x80 or 0xC0 makes the status fatal, while 0x40 alone does not. Once the
                        // flag is true it stays true.
                        status.IsFatalError = status.IsFatalError || ((group.Category & DeviceStatusDefinition.Category.DEVICE_ERROR) != 0);
                    }
                }
            }
            // Callers always receive at least one entry. The placeholder has Id 0, category 0 and
            // an empty description.
            if (status.Entries.Count == 0)
            {
                status.Entries.Add(new StatusEntry(0,
                                                    Translations.NoStatusMessageInConverterPresent,
                                                    0,
                                                    "".ToTextResource()
                                                    ));
            }
            return status;
        }

        private static bool HasEntry(List<StatusEntry> entries, byte entryId) => entries.Any(entry => entry.Id == entryId);

        public class Category
        {
            /// <summary>
            /// These are single-bit flags that can be combined in a group's Category: 0x80, 0x40,
            /// 0x20 and 0x10, plus 4 and 1.
            /// </summary>
            public const byte DEVICE_ERROR = 0x80;
            public const byte APPLICATION_ERROR = 0x40;
            public const byte OUT_OF_SPEC = 0x20;
            public const byte CHECK_IN_PROGRESS = 0x10;

            public const byte MAINTENANCE_REQUIRED = 4;
            public const byte INFORMATION = 1;
        }

        public class Group
        {
            public Group(ITextResource name, byte category, params Event[] events)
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
            public Status(byte openCircuitAEventId, byte openCircuitBEventId, byte openCircuitCEventId)
            {
                this.openCircuitAEventId = openCircuitAEventId;
                this.openCircuitBEventId = openCircuitBEventId;
                this.openCircuitCEventId = openCircuitCEventId;
            }

            public List<StatusEntry> Entries { get; } = new List<StatusEntry>();

            public bool IsFatalError { get; set; }

            /// <summary>
            /// These ids come from the definition that created this Status. Parse itself only adds
            /// entries for events whose bits are set.
            /// </summary>
            private byte openCircuitAEventId;
            private byte openCircuitBEventId;
            private byte openCircuitCEventId;

            public bool IsOpenCircuitA() => HasEntry(openCircuitAEventId);
            public bool IsOpenCircuitB() => HasEntry(openCircuitBEventId);
            public bool IsOpenCircuitC() => HasEntry(openCircuitCEventId);

            private bool HasEntry(byte entryId) => Entries.Any(entry => entry.Id == entryId);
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
    }
}
