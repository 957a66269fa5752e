/*
 * Splits a binary pick record into a transport part and a sequence of packets, then patches the
 * packet list so that serial and label entries exist. Parse hands the buffer to the PickMessage in
 * Transport and advances by the byte count it returns. It then reads packet headers while more
 * than six bytes remain and expects exactly two trailing bytes. UpdateEntries works on the list
 * Parse built, falling back to Transport's Serial and Label when valid entries are missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Base.Communication;
using LogLibrary;
using System.Text;

namespace DeviceBackupService.ServiceModel.Pick
{
    internal class PickRecordParser
    {
        private readonly ILogger logger;

        /// <summary>
        /// These Id and MessageType pairs identify the serial and label packets in Entries.
        /// </summary>
        private readonly int serialId = 32514;
        private readonly int serialType = 33;
        private readonly int labelId = 32518;
        private readonly int labelType = 29;
        private PickMessage transport;

        private List<PickPacket> entries = new List<PickPacket>();

        public PickRecordParser(ILogger _logger)
        {
            logger = _logger;
            Transport = new PickMessage(_logger);
        }

        private ILogger Log
        {
            get { return logger; }
        }

        public PickMessage Transport
        {
            get { return transport; }
            set { transport = value; }
        }

        public List<PickPacket> Entries
        {
            get { return entries; }
            set { entries = value; }
        }

        /// <summary>
        /// Buffers under 38 bytes are rejected before any parsing. Example: a 50-byte buffer whose
        /// transport part takes 30 bytes leaves 20. One packet of 18 bytes leaves 2, so the loop
        /// stops and the trailer check passes. Entries is never cleared, so a second Parse appends
        /// to the first result.
        /// </summary>
        public void Parse(byte[] _buffer)
        {
            if (_buffer.Length < 38)
            {
                throw new Exception(ResourceStrings.LookupString(23276));
            }

            var offset = 0;
            offset = offset + Transport.Parse(_buffer.Skip(offset).Take(_buffer.Length - offset)
                .ToArray());
            while (_buffer.Length - offset > 6)
            {
                var packet = new PickPacket();
                var next = offset + packet.ParseHeader(_buffer, offset);
                offset = next;
                Entries.Add(packet);
            }

            if (_buffer.Length - offset != 2)
            {
                throw new Exception(ResourceStrings.LookupString(23171));
            }
        }

        public void UpdateEntries()
        {
            var serialEntry = Entries.FirstOrDefault(x => x.Id == serialId && x.MessageType == serialType);
            if (serialEntry == null || !serialEntry.IsValid)
            {
                var item = new PickPacket
                {
                    Id = serialId,
                    MessageType = serialType,
                    Payload = Encoding.Default.GetBytes(Transport.Serial),
                    Length = Transport.Serial.Length
                };
                Entries.Add(item);
                Log.Info(ResourceStrings.LookupString(23110) + Transport.Serial, ResourceStrings.LookupString(23150), 334);
            }

            var labelEntry = Entries.FirstOrDefault(x => x.Id == labelId && x.MessageType == labelType);
            if (labelEntry == null || !labelEntry.IsValid)
            {
                var item = new PickPacket
                {
                    Id = labelId,
                    MessageType = labelType,
                    Payload = Encoding.Default.GetBytes(Transport.Label),
                    Length = Transport.Label.Length
                };
                Entries.Add(item);
                Log.Info(ResourceStrings.LookupString(23542) + Transport.Label, ResourceStrings.LookupString(23150), 349);
            }

            // Removes the invalid originals left in place above and any entry with Length 0, so an
            // empty Transport.Serial or Label yields no replacement packet.
            Entries.RemoveAll(x => !x.IsValid || x.Length == 0);
        }

        public static string ToHexString(byte[] _byteArray)
        {
            // Preallocates two characters per byte, then formats each byte with a looked-up format
            // string.
            var hexBuilder = new StringBuilder(_byteArray.Length * 2);
            foreach (var b in _byteArray)
            {
                hexBuilder.AppendFormat(ResourceStrings.LookupString(23450), b);
            }

            return hexBuilder.ToString();
        }
    }
}
