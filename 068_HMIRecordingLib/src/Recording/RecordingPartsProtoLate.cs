/*
 * Defines two protobuf message types for a recording: a header with a format version, a device
 * type, a communication protocol and a map of per-name block counts, and a data block that pairs a
 * timestamp with a text payload. Each type serializes field by field with WriteTo and reads back
 * through MergeFrom(CodedInputStream), skipping fields that hold their default value.
 * CalculateSize must predict exactly the bytes that WriteTo emits. Fields whose tags are not
 * recognised are kept in an unknown-field set and written out again, so data round-trips
 * unchanged.
 */
using HMI.RecordingLib.Common;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace HMI.RecordingLib.Recording
{
    public sealed class RecordingHeader : IMessage<RecordingHeader>, IMessage, IEquatable<RecordingHeader>, IDeepCloneable<RecordingHeader>
    {
        /// <summary>
        /// A single shared, writable instance. Any code that changes its properties changes them
        /// for every other reader of Current.
        /// </summary>
        public static RecordingHeader Current = new RecordingHeader
        {
            Version = "1.0.0",
            BaseDeviceType = "Unknown",
            CommunicationProtocol = "Unknown"
        };
        #region Methods

        /// <summary>
        /// Returns a name/value fragment such as "RecordingHeader" : { ... }, not a standalone
        /// document. It is valid JSON only when placed inside an enclosing object.
        /// </summary>
        public string ToJson()
        {
            string ret = string.Empty;
            ret += "\"RecordingHeader\" : ";
            ret += this.ToString();
            return ret;
        }

        #endregion Methods

        private static readonly MessageParser<RecordingHeader> _parser = new MessageParser<RecordingHeader>(() => new RecordingHeader());
        /// <summary>
        /// The map travels as repeated entries under tag 26, which is field 3 with the
        /// length-delimited wire type ((3 &lt;&lt; 3) | 2). Inside each entry, the key is written
        /// under tag 10 (field 1, length-delimited) and the value under tag 16 (field 2, varint).
        /// </summary>
        private static readonly MapField<string, int>.Codec _map_blocksCount_codec = new MapField<string, int>.Codec(FieldCodec.ForString(10), FieldCodec.ForInt32(16), 26);

        public const int VersionFieldNumber = 1;
        public const int BaseDeviceTypeFieldNumber = 2;
        public const int BlocksCountFieldNumber = 3;
        public const int CommunicationProtocolFieldNumber = 4;

        /// <summary>
        /// Stays null until an unrecognised field is read or merged in. The null checks in WriteTo,
        /// CalculateSize and GetHashCode depend on this.
        /// </summary>
        private UnknownFieldSet _unknownFields;
        private string version_ = "";
        private string baseDeviceType_ = "";
        /// <summary>
        /// Readonly and exposed only through a getter, so callers change its contents but never
        /// swap the instance.
        /// </summary>
        private readonly MapField<string, int> blocksCount_ = new MapField<string, int>();
        private string communicationProtocol_ = "";

        [DebuggerNonUserCode]
        public static MessageParser<RecordingHeader> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get { return RecordingPartsReflection.Descriptor.MessageTypes[0]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public RecordingHeader()
        {
        }

        [DebuggerNonUserCode]
        public RecordingHeader(RecordingHeader other) : this()
        {
            version_ = other.version_;
            baseDeviceType_ = other.baseDeviceType_;
            // Strings are immutable and can be shared, but the map is cloned so that edits to the
            // copy do not reach the source.
            blocksCount_ = other.blocksCount_.Clone();
            communicationProtocol_ = other.communicationProtocol_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public RecordingHeader Clone()
        {
            return new RecordingHeader(this);
        }

        [DebuggerNonUserCode]
        public string Version
        {
            get { return version_; }
            // Null is rejected; an empty string is the "unset" value and is left out on
            // serialization.
            set { version_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public string BaseDeviceType
        {
            get { return baseDeviceType_; }
            set { baseDeviceType_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public MapField<string, int> BlocksCount
        {
            get { return blocksCount_; }
        }

        [DebuggerNonUserCode]
        public string CommunicationProtocol
        {
            get { return communicationProtocol_; }
            set { communicationProtocol_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as RecordingHeader);
        }

        [DebuggerNonUserCode]
        public bool Equals(RecordingHeader other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Version != other.Version) return false;
            if (BaseDeviceType != other.BaseDeviceType) return false;
            // Compares the maps entry by entry rather than by reference.
            if (!BlocksCount.Equals(other.BlocksCount)) return false;
            if (CommunicationProtocol != other.CommunicationProtocol) return false;
            // The static object.Equals treats two null unknown-field sets as equal, and a null set
            // as unequal to a non-null one.
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Empty strings are skipped so that a default-valued field adds nothing to the hash,
            // matching how it is left out of the wire form.
            if (Version.Length != 0) hash ^= Version.GetHashCode();
            if (BaseDeviceType.Length != 0) hash ^= BaseDeviceType.GetHashCode();
            hash ^= BlocksCount.GetHashCode();
            if (CommunicationProtocol.Length != 0) hash ^= CommunicationProtocol.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Fields are written in field-number order, and a field is written only when
            // non-empty. Tag 10 is (1 << 3) | 2, field 1 as a length-delimited string; 18 and 34
            // follow the same pattern for fields 2 and 4.
            if (Version.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(Version);
            }
            if (BaseDeviceType.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(BaseDeviceType);
            }
            // Placed between fields 2 and 4 so that the output stays in field-number order. An
            // empty map writes nothing.
            blocksCount_.WriteTo(output, _map_blocksCount_codec);
            if (CommunicationProtocol.Length != 0)
            {
                output.WriteRawTag(34);
                output.WriteString(CommunicationProtocol);
            }
            if (_unknownFields != null)
            {
                // Unknown fields go last, which lets fields read from newer data survive a
                // read-modify-write cycle.
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Must mirror WriteTo branch for branch; any field added to one method has to be added
            // to the other. For example, Version "1.0.0" costs 1 tag byte + 1 length byte + 5
            // UTF-8 bytes = 7.
            int size = 0;
            if (Version.Length != 0)
            {
                // The leading 1 is the tag byte; every tag here is below 128, so it fits in one
                // varint byte. ComputeStringSize already includes the length prefix.
                size += 1 + CodedOutputStream.ComputeStringSize(Version);
            }
            if (BaseDeviceType.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(BaseDeviceType);
            }
            size += blocksCount_.CalculateSize(_map_blocksCount_codec);
            if (CommunicationProtocol.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(CommunicationProtocol);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(RecordingHeader other)
        {
            if (other == null)
            {
                return;
            }
            // Follows proto3 merge rules. A non-empty value in other overwrites this one, and an
            // empty value leaves this one as it is.
            if (other.Version.Length != 0)
            {
                Version = other.Version;
            }
            if (other.BaseDeviceType.Length != 0)
            {
                BaseDeviceType = other.BaseDeviceType;
            }
            // Copies the entries of other's map into this instance's map.
            blocksCount_.Add(other.blocksCount_);
            if (other.CommunicationProtocol.Length != 0)
            {
                CommunicationProtocol = other.CommunicationProtocol;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop. A scalar field that
            // appears more than once ends up with the last value read.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        Version = input.ReadString();
                        break;
                    case 18:
                        BaseDeviceType = input.ReadString();
                        break;
                    case 26:
                        // Each tag-26 occurrence carries one map entry, so the entries accumulate
                        // across the stream.
                        blocksCount_.AddEntriesFrom(input, _map_blocksCount_codec);
                        break;
                    case 34:
                        CommunicationProtocol = input.ReadString();
                        break;
                    default:
                        // Keeps any unrecognised tag, including fields outside numbers 1 to 4,
                        // instead of discarding it.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                }
            }
        }
    }

    public sealed class DataBlock : IMessage<DataBlock>, IMessage, IEquatable<DataBlock>, IDeepCloneable<DataBlock>
    {
        private static readonly MessageParser<DataBlock> _parser = new MessageParser<DataBlock>(() => new DataBlock());

        public const int TimestampFieldNumber = 1;
        public const int SerializedDataFieldNumber = 2;

        private UnknownFieldSet _unknownFields;
        /// <summary>
        /// Null means "no timestamp". Unlike the string field, its setter accepts null, and a null
        /// timestamp is not serialized at all.
        /// </summary>
        private ProtoDateTimeOffset timestamp_;
        private string serializedData_ = "";

        [DebuggerNonUserCode]
        public static MessageParser<DataBlock> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            // Looks up this type's descriptor by its position, 2, in the reflection descriptor's
            // message list; the index must match the order of types in that descriptor.
            get { return RecordingPartsReflection.Descriptor.MessageTypes[2]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public DataBlock()
        {
        }

        [DebuggerNonUserCode]
        public DataBlock(DataBlock other) : this()
        {
            // Clones the timestamp message so that the copy and the source do not share a mutable
            // object.
            Timestamp = other.timestamp_ != null ? other.Timestamp.Clone() : null;
            serializedData_ = other.serializedData_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public DataBlock Clone()
        {
            return new DataBlock(this);
        }

        [DebuggerNonUserCode]
        public ProtoDateTimeOffset Timestamp
        {
            get { return timestamp_; }
            set { timestamp_ = value; }
        }

        [DebuggerNonUserCode]
        public string SerializedData
        {
            get { return serializedData_; }
            set { serializedData_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as DataBlock);
        }

        [DebuggerNonUserCode]
        public bool Equals(DataBlock other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // The static Equals handles a null timestamp on either side before calling the
            // message's own equality.
            if (!Equals(Timestamp, other.Timestamp)) return false;
            if (SerializedData != other.SerializedData) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (timestamp_ != null) hash ^= Timestamp.GetHashCode();
            if (SerializedData.Length != 0) hash ^= SerializedData.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (timestamp_ != null)
            {
                output.WriteRawTag(10);
                // WriteMessage writes a length prefix and then the nested timestamp's bytes. Tag
                // 10 marks field 1 as length-delimited.
                output.WriteMessage(Timestamp);
            }
            if (SerializedData.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(SerializedData);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (timestamp_ != null)
            {
                // ComputeMessageSize includes the nested message's length prefix, and the 1 counts
                // the tag byte.
                size += 1 + CodedOutputStream.ComputeMessageSize(Timestamp);
            }
            if (SerializedData.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(SerializedData);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(DataBlock other)
        {
            if (other == null)
            {
                return;
            }
            // A present timestamp is merged field by field into the existing one rather than
            // replacing it. An empty one is created first if none exists.
            if (other.timestamp_ != null)
            {
                if (timestamp_ == null)
                {
                    timestamp_ = new ProtoDateTimeOffset();
                }
                Timestamp.MergeFrom(other.Timestamp);
            }
            if (other.SerializedData.Length != 0)
            {
                SerializedData = other.SerializedData;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        if (timestamp_ == null)
                        {
                            timestamp_ = new ProtoDateTimeOffset();
                        }
                        // Reads into the existing instance, so if the timestamp field appears more
                        // than once, the occurrences merge instead of the last one replacing the
                        // others.
                        input.ReadMessage(timestamp_);
                        break;
                    case 18:
                        // The payload is a string, written as UTF-8 by WriteString; only text fits
                        // in this field.
                        SerializedData = input.ReadString();
                        break;
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                }
            }
        }
    }

}
