/*
 * Holds the reply to one acyclic request as a protobuf message and converts it to and from the
 * protobuf binary wire format. Callers either fill it through the property setters and serialize
 * it with CalculateSize and WriteTo, or get one from Parser or MergeFrom(CodedInputStream), which
 * fill the same private fields the properties expose. Every scalar treats zero as unset: a zero
 * value is skipped when writing, hashing and merging, so a field set to zero looks the same as one
 * never set. Error is the only list; it is written packed, read packed or unpacked, and appended
 * to rather than replaced on merge.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace LorroVex.Transaction.Messages
{
    public sealed class GdcAcyclicResponse : pb::IMessage<GdcAcyclicResponse>
    {
        /// <summary>
        /// The parser is shared and static, but its factory creates a fresh empty instance for each
        /// parse, so every parse starts from an empty message.
        /// </summary>
        private static readonly pb::MessageParser<GdcAcyclicResponse> _parser
                = new pb::MessageParser<GdcAcyclicResponse>(() => new GdcAcyclicResponse());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<GdcAcyclicResponse> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Finds the schema by position, as index 1 of the message types in
            // GdcTunnelReflection's file descriptor. If the messages there are reordered and this
            // index is not updated, reflection and ToString output would use the wrong schema.
            get { return LorroVex.Transaction.Messages.GdcTunnelReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GdcAcyclicResponse() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GdcAcyclicResponse(GdcAcyclicResponse other) : this() {
            // Scalars and the payload are assigned directly, since ByteString is immutable and can
            // be shared. The Error list is cloned so that appending to the copy leaves the source
            // untouched.
            result_ = other.result_;
            error_ = other.error_.Clone();
            objectNumber_ = other.objectNumber_;
            subNumber_ = other.subNumber_;
            payload_ = other.payload_;
            delayTime_ = other.delayTime_;
            controlByte_ = other.controlByte_;
            requestID_ = other.requestID_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public GdcAcyclicResponse Clone() {
            return new GdcAcyclicResponse(this);
        }

        public const int ResultFieldNumber = 1;
        /// <summary>
        /// Zero is the default and also means absent on the wire. Any int can be stored here,
        /// because neither the setter nor parsing checks it against the enum's defined values.
        /// </summary>
        private global::LorroVex.Transaction.Messages.GdcAcyclicResult result_ = 0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::LorroVex.Transaction.Messages.GdcAcyclicResult Result {
            get { return result_; }
            set {
                result_ = value;
            }
        }

        public const int ErrorFieldNumber = 2;

        /// <summary>
        /// Tag 18 is field 2 with wire type 2 (length-delimited), so the list is written packed:
        /// one tag, a length, then each value as a varint. For example, two entries with numeric
        /// values 1 and 2 take 4 bytes: the tag, the length 2, then 1 and 2.
        /// </summary>
        private static readonly pb::FieldCodec<global::LorroVex.Transaction.Messages.GdcAcyclicError> _repeated_error_codec
                = pb::FieldCodec.ForEnum(18, x => (int)x, x => (global::LorroVex.Transaction.Messages.GdcAcyclicError)x);

        /// <summary>
        /// The field is readonly, so callers can change the list's contents but never replace it,
        /// and it is never null.
        /// </summary>
        private readonly pbc::RepeatedField<global::LorroVex.Transaction.Messages.GdcAcyclicError> error_
                = new pbc::RepeatedField<global::LorroVex.Transaction.Messages.GdcAcyclicError>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::LorroVex.Transaction.Messages.GdcAcyclicError> Error {
            get { return error_; }
        }

        public const int ObjectNumberFieldNumber = 3;
        private uint objectNumber_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint ObjectNumber {
            get { return objectNumber_; }
            set {
                objectNumber_ = value;
            }
        }

        public const int SubNumberFieldNumber = 4;
        private uint subNumber_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint SubNumber {
            get { return subNumber_; }
            set {
                subNumber_ = value;
            }
        }

        public const int PayloadFieldNumber = 5;
        /// <summary>
        /// Starts as ByteString.Empty rather than null, so the Length checks in the other methods
        /// need no null guard.
        /// </summary>
        private pb::ByteString payload_ = pb::ByteString.Empty;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pb::ByteString Payload {
            get { return payload_; }
            set {
                // CheckNotNull throws ArgumentNullException for a null value, so Payload can never
                // become null through this setter.
                payload_ = pb::ProtoPreconditions.CheckNotNull(value, global::ResourceStrings.GetLocalizedString(21942));
            }
        }

        public const int DelayTimeFieldNumber = 6;
        private uint delayTime_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint DelayTime {
            get { return delayTime_; }
            set {
                delayTime_ = value;
            }
        }

        public const int ControlByteFieldNumber = 7;
        private uint controlByte_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint ControlByte {
            get { return controlByte_; }
            set {
                controlByte_ = value;
            }
        }

        public const int RequestIDFieldNumber = 8;
        private uint requestID_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint RequestID {
            get { return requestID_; }
            set {
                requestID_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as GdcAcyclicResponse);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(GdcAcyclicResponse other) {
            // Null is never equal, and the same reference returns true before any field is
            // compared.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Result != other.Result) return false;
            // RepeatedField equality compares elements in order, so the same errors in a different
            // order make the messages unequal.
            if (!error_.Equals(other.error_)) return false;
            if (ObjectNumber != other.ObjectNumber) return false;
            if (SubNumber != other.SubNumber) return false;
            // ByteString's != operator compares the byte contents, not the references.
            if (Payload != other.Payload) return false;
            if (DelayTime != other.DelayTime) return false;
            if (ControlByte != other.ControlByte) return false;
            if (RequestID != other.RequestID) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starts at 1 and XORs in only the non-zero scalars and a non-empty payload, the same
            // fields WriteTo would emit. The Error list is always mixed in, even when it is empty.
            int hash = 1;
            if (Result != 0) hash ^= Result.GetHashCode();
            hash ^= error_.GetHashCode();
            if (ObjectNumber != 0) hash ^= ObjectNumber.GetHashCode();
            if (SubNumber != 0) hash ^= SubNumber.GetHashCode();
            if (Payload.Length != 0) hash ^= Payload.GetHashCode();
            if (DelayTime != 0) hash ^= DelayTime.GetHashCode();
            if (ControlByte != 0) hash ^= ControlByte.GetHashCode();
            if (RequestID != 0) hash ^= RequestID.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Each block writes a fixed tag, which is the field number shifted left three bits and
            // ORed with the wire type, followed by the value. Here 8 is field 1 as a varint.
            // Fields are written in ascending field number and zero values are left out, matching
            // CalculateSize exactly.
            if (Result != 0) {
                output.WriteRawTag(8);
                output.WriteEnum((int)Result);
            }
            // Writes nothing when the list is empty; otherwise writes one packed block under tag
            // 18.
            error_.WriteTo(output, _repeated_error_codec);
            if (ObjectNumber != 0) {
                output.WriteRawTag(24);
                output.WriteUInt32(ObjectNumber);
            }
            if (SubNumber != 0) {
                output.WriteRawTag(32);
                output.WriteUInt32(SubNumber);
            }
            if (Payload.Length != 0) {
                // Tag 42 is field 5 with wire type 2, so WriteBytes writes the length before the
                // bytes.
                output.WriteRawTag(42);
                output.WriteBytes(Payload);
            }
            if (DelayTime != 0) {
                output.WriteRawTag(48);
                output.WriteUInt32(DelayTime);
            }
            if (ControlByte != 0) {
                output.WriteRawTag(56);
                output.WriteUInt32(ControlByte);
            }
            if (RequestID != 0) {
                output.WriteRawTag(64);
                output.WriteUInt32(RequestID);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // Must count exactly the bytes WriteTo writes, since the library sizes buffers and
            // length prefixes from this value. Each present scalar costs one tag byte plus its
            // varint. For example, ObjectNumber 300 needs 1 + 2 = 3 bytes, and a 5-byte Payload
            // needs 1 + 1 + 5 = 7.
            int size = 0;
            if (Result != 0) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)Result);
            }
            size += error_.CalculateSize(_repeated_error_codec);
            if (ObjectNumber != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ObjectNumber);
            }
            if (SubNumber != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SubNumber);
            }
            if (Payload.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(Payload);
            }
            if (DelayTime != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DelayTime);
            }
            if (ControlByte != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ControlByte);
            }
            if (RequestID != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestID);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(GdcAcyclicResponse other) {
            // A null source is ignored and this message is left unchanged.
            if (other == null) {
                return;
            }
            // Only non-zero source values overwrite the current ones, so a merge can never reset a
            // field back to zero.
            if (other.Result != 0) {
                Result = other.Result;
            }
            // The source's errors are appended rather than replacing the current ones, so errors
            // that appear in both messages are kept twice.
            error_.Add(other.error_);
            if (other.ObjectNumber != 0) {
                ObjectNumber = other.ObjectNumber;
            }
            if (other.SubNumber != 0) {
                SubNumber = other.SubNumber;
            }
            if (other.Payload.Length != 0) {
                Payload = other.Payload;
            }
            if (other.DelayTime != 0) {
                DelayTime = other.DelayTime;
            }
            if (other.ControlByte != 0) {
                ControlByte = other.ControlByte;
            }
            if (other.RequestID != 0) {
                RequestID = other.RequestID;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop, so the whole stream
            // or the current length limit is consumed.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Unknown field numbers, or known fields with an unexpected wire type, are
                        // skipped and dropped, so they are not kept if the message is written
                        // again.
                        input.SkipLastField();
                        break;
                    case 8: {
                            // Stores the raw int without checking it against the enum's defined
                            // values.
                            result_ = (global::LorroVex.Transaction.Messages.GdcAcyclicResult)input.ReadEnum();
                            break;
                        }
                    // Field 2 is accepted both as tag 18 (a packed block) and as tag 16 (a single
                    // unpacked varint). AddEntriesFrom appends either form to the list.
                    case 18:
                    case 16: {
                            error_.AddEntriesFrom(input, _repeated_error_codec);
                            break;
                        }
                    case 24: {
                            // When the same scalar tag appears more than once, each later value
                            // overwrites the earlier one, so the last value on the wire wins.
                            ObjectNumber = input.ReadUInt32();
                            break;
                        }
                    case 32: {
                            SubNumber = input.ReadUInt32();
                            break;
                        }
                    case 42: {
                            Payload = input.ReadBytes();
                            break;
                        }
                    case 48: {
                            DelayTime = input.ReadUInt32();
                            break;
                        }
                    case 56: {
                            ControlByte = input.ReadUInt32();
                            break;
                        }
                    case 64: {
                            RequestID = input.ReadUInt32();
                            break;
                        }
                }
            }
        }
    }
}
