/*
 * Defines a Protocol Buffers message for one cyclic telegram: a type, an object number, short and
 * long status, a float and a double value, a 32-bit timestamp and raw RTC timestamp bytes.
 * Outgoing data is written by WriteTo, and CalculateSize predicts exactly how many bytes that
 * write produces. Incoming data arrives through Parser or MergeFrom(CodedInputStream), which fill
 * the same private fields the properties expose. Every serialising, hashing and merging member
 * treats a field at its default (zero, empty bytes, the enum's zero value) as absent, so such
 * fields take no bytes and never overwrite during a merge.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace LorroVex.Transaction.Messages {
  public sealed class GdcCyclicTelegram : pb::IMessage<GdcCyclicTelegram>
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GdcCyclicTelegram() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GdcCyclicTelegram(GdcCyclicTelegram other) : this() {
      telegramType_ = other.telegramType_;
      objectNumber_ = other.objectNumber_;
      shortStatus_ = other.shortStatus_;
      longStatus_ = other.longStatus_;
      valueFloat_ = other.valueFloat_;
      valueDouble_ = other.valueDouble_;
      timestamp_ = other.timestamp_;
      rtcTimestamp_ = other.rtcTimestamp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GdcCyclicTelegram Clone() {
      // Clone relies on the copy constructor, so a field added later must also be copied there for
      // Clone to carry it.
      return new GdcCyclicTelegram(this);
    }

    /// <summary>
    /// The field numbers match the tags in WriteTo and MergeFrom. A tag is the field number shifted
    /// left three bits, OR'd with the wire type, so field 1 as a varint gives 1 &lt;&lt; 3 | 0 = 8.
    /// </summary>
    public const int TelegramTypeFieldNumber = 1;
    GdcCyclicTelegramType telegramType_ = default;
    /// <summary>
    ///Field 1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GdcCyclicTelegramType TelegramType {
      get { return telegramType_; }
      set {
        telegramType_ = value;
      }
    }

    public const int ObjectNumberFieldNumber = 2;
    uint objectNumber_;
    /// <summary>
    ///Field 2
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint ObjectNumber {
      get { return objectNumber_; }
      set {
        objectNumber_ = value;
      }
    }

    public const int ShortStatusFieldNumber = 3;
    uint shortStatus_;
    /// <summary>
    ///Field 3
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint ShortStatus {
      get { return shortStatus_; }
      set {
        shortStatus_ = value;
      }
    }

    public const int LongStatusFieldNumber = 4;
    private pb::ByteString longStatus_ = pb::ByteString.Empty;
    /// <summary>
    ///Field 4
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString LongStatus {
      get { return longStatus_; }
      set {
        // CheckNotNull throws on null, so longStatus_ is never null and the Length checks
        // elsewhere need no null test; an empty ByteString is how an unset value is represented.
        longStatus_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ValueFloatFieldNumber = 5;
    float valueFloat_;
    /// <summary>
    ///Field 5
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float ValueFloat {
      get { return valueFloat_; }
      set {
        valueFloat_ = value;
      }
    }

    public const int ValueDoubleFieldNumber = 6;
    double valueDouble_;
    /// <summary>
    ///Field 6
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public double ValueDouble {
      get { return valueDouble_; }
      set {
        valueDouble_ = value;
      }
    }

    public const int TimestampFieldNumber = 7;
    uint timestamp_;
    /// <summary>
    ///Field 7
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    public const int RtcTimestampFieldNumber = 8;
    private pb::ByteString rtcTimestamp_ = pb::ByteString.Empty;
    /// <summary>
    ///Field 8 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString RtcTimestamp {
      get { return rtcTimestamp_; }
      set {
        // This follows the same null rule as LongStatus, so RtcTimestamp is empty rather than null
        // when unset.
        rtcTimestamp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>
    /// The factory supplies a fresh, all-default instance that parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GdcCyclicTelegram> _parser = new pb::MessageParser<GdcCyclicTelegram>(() => new GdcCyclicTelegram());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GdcCyclicTelegram> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 selects the seventh message type in GdcTunnelReflection's file descriptor and must
      // match the declaration order there, or reflection would describe a different message.
      get { return GdcTunnelReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GdcCyclicTelegram);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GdcCyclicTelegram other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the method stops at the first difference;
      // ByteString's != compares contents, not references.
      if (TelegramType != other.TelegramType) return false;
      if (ObjectNumber != other.ObjectNumber) return false;
      if (ShortStatus != other.ShortStatus) return false;
      if (LongStatus != other.LongStatus) return false;
      if (ValueFloat != other.ValueFloat) return false;
      if (ValueDouble != other.ValueDouble) return false;
      if (Timestamp != other.Timestamp) return false;
      if (RtcTimestamp != other.RtcTimestamp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each non-default field, so an all-default
      // message hashes to 1, and values that Equals treats as equal contribute identically.
      int hash = 1;
      if (TelegramType != default) hash ^= TelegramType.GetHashCode();
      if (ObjectNumber != 0) hash ^= ObjectNumber.GetHashCode();
      if (ShortStatus != 0) hash ^= ShortStatus.GetHashCode();
      if (LongStatus.Length != 0) hash ^= LongStatus.GetHashCode();
      if (ValueFloat != 0F) hash ^= ValueFloat.GetHashCode();
      if (ValueDouble != 0D) hash ^= ValueDouble.GetHashCode();
      if (Timestamp != 0) hash ^= Timestamp.GetHashCode();
      if (RtcTimestamp.Length != 0) hash ^= RtcTimestamp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only non-default fields are written, in field-number order. Each raw tag is a single byte:
      // 8, 16 and 24 are fields 1 to 3 as varints, 34 and 66 are fields 4 and 8 as
      // length-delimited bytes, 45 and 61 are fields 5 and 7 as fixed 32-bit values, and 49 is
      // field 6 as a fixed 64-bit value.
      if (TelegramType != default) {
        output.WriteRawTag(8);
        output.WriteEnum((int) TelegramType);
      }
      if (ObjectNumber != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ObjectNumber);
      }
      if (ShortStatus != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ShortStatus);
      }
      if (LongStatus.Length != 0) {
        output.WriteRawTag(34);
        output.WriteBytes(LongStatus);
      }
      if (ValueFloat != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(ValueFloat);
      }
      if (ValueDouble != 0D) {
        output.WriteRawTag(49);
        output.WriteDouble(ValueDouble);
      }
      if (Timestamp != 0) {
        // Timestamp goes out as fixed32, which is always four bytes rather than a varint, so
        // CalculateSize adds 1 + 4 for it.
        output.WriteRawTag(61);
        output.WriteFixed32(Timestamp);
      }
      if (RtcTimestamp.Length != 0) {
        output.WriteRawTag(66);
        output.WriteBytes(RtcTimestamp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Each present field costs one tag byte, since every field number is below 16, plus its
      // payload. For example, ObjectNumber 300 is a two-byte varint and adds 1 + 2 = 3, and a
      // five-byte LongStatus adds 1 + 1 length byte + 5 = 7.
      int size = 0;
      if (TelegramType != default) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TelegramType);
      }
      if (ObjectNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ObjectNumber);
      }
      if (ShortStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ShortStatus);
      }
      if (LongStatus.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(LongStatus);
      }
      if (ValueFloat != 0F) {
        size += 1 + 4;
      }
      if (ValueDouble != 0D) {
        size += 1 + 8;
      }
      if (Timestamp != 0) {
        size += 1 + 4;
      }
      if (RtcTimestamp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(RtcTimestamp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GdcCyclicTelegram other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A default value in the source never overwrites a field here, so a merge cannot reset a
      // field to zero or empty; assign the property directly to clear it.
      if (other.TelegramType != default) {
        TelegramType = other.TelegramType;
      }
      if (other.ObjectNumber != 0) {
        ObjectNumber = other.ObjectNumber;
      }
      if (other.ShortStatus != 0) {
        ShortStatus = other.ShortStatus;
      }
      if (other.LongStatus.Length != 0) {
        LongStatus = other.LongStatus;
      }
      if (other.ValueFloat != 0F) {
        ValueFloat = other.ValueFloat;
      }
      if (other.ValueDouble != 0D) {
        ValueDouble = other.ValueDouble;
      }
      if (other.Timestamp != 0) {
        Timestamp = other.Timestamp;
      }
      if (other.RtcTimestamp.Length != 0) {
        RtcTimestamp = other.RtcTimestamp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears more
      // than once, the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and not kept, so re-serialising drops them. This
            // includes a known field number arriving with an unexpected wire type, because its tag
            // then matches no case.
            input.SkipLastField();
            break;
          case 8: {
            // The integer is cast without a range check, so an enum number not declared in
            // GdcCyclicTelegramType is stored as it is.
            TelegramType = (GdcCyclicTelegramType) input.ReadEnum();
            break;
          }
          case 16: {
            ObjectNumber = input.ReadUInt32();
            break;
          }
          case 24: {
            ShortStatus = input.ReadUInt32();
            break;
          }
          case 34: {
            LongStatus = input.ReadBytes();
            break;
          }
          case 45: {
            ValueFloat = input.ReadFloat();
            break;
          }
          case 49: {
            ValueDouble = input.ReadDouble();
            break;
          }
          case 61: {
            Timestamp = input.ReadFixed32();
            break;
          }
          case 66: {
            RtcTimestamp = input.ReadBytes();
            break;
          }
        }
      }
    }

  }
}
