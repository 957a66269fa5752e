/*
 * Defines a protobuf message with five scalar fields: a broadcast type, an object number, a sub
 * number, a byte payload and a request ID. Each field follows proto3 rules: a field that holds its
 * default (the first enum member, zero or empty bytes) is not written and does not affect the
 * hash. Only non-default fields are written by WriteTo, and CalculateSize adds up the same fields.
 * Equals compares every field. Parser reads bytes back through MergeFrom(CodedInputStream) into a
 * fresh instance.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LorroVex.Transaction.Messages {

  /// <summary>
  ///Defines broadcast nodification message. Notices that broadcaster will
  ///have effects on all hardware nodes in hops range.
  /// </summary>
  public sealed class GdcBroadcast : pb::IMessage<GdcBroadcast> {
    /// <summary>
    /// Shared parser whose factory starts each parse from an empty instance, so a parsed message
    /// has defaults for any field absent from the input.
    /// </summary>
    private static readonly pb::MessageParser<GdcBroadcast> _parser = new pb::MessageParser<GdcBroadcast>(() => new GdcBroadcast());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GdcBroadcast> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the third message type declared in the GdcTunnelReflection descriptor, so the order
      // of types there must match this class.
      get { return global::LorroVex.Transaction.Messages.GdcTunnelReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcBroadcast() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcBroadcast(GdcBroadcast other) : this() {
      // Field-by-field copy; the payload ByteString is shared rather than duplicated, which works
      // because ByteString is immutable.
      broadcastType_ = other.broadcastType_;
      objectNumber_ = other.objectNumber_;
      subNumber_ = other.subNumber_;
      payload_ = other.payload_;
      requestID_ = other.requestID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcBroadcast Clone() {
      return new GdcBroadcast(this);
    }

    /// <summary>Field number for the "BroadcastType" field.</summary>
    public const int BroadcastTypeFieldNumber = 1;
    /// <summary>
    /// The default is BroadcastTypeMessage, so a message of this type is never put on the wire for
    /// this field.
    /// </summary>
    private global::LorroVex.Transaction.Messages.GdcBroadcastType broadcastType_ = global::LorroVex.Transaction.Messages.GdcBroadcastType.BroadcastTypeMessage;
    /// <summary>
    ///Broadcast type which indicates what event will be broadcast.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::LorroVex.Transaction.Messages.GdcBroadcastType BroadcastType {
      get { return broadcastType_; }
      set {
        broadcastType_ = value;
      }
    }

    /// <summary>Field number for the "ObjectNumber" field.</summary>
    public const int ObjectNumberFieldNumber = 2;
    private uint objectNumber_;
    /// <summary>
    ///It Indicates which event (notifying, warning, etc) will be broadcast.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ObjectNumber {
      get { return objectNumber_; }
      set {
        objectNumber_ = value;
      }
    }

    /// <summary>Field number for the "SubNumber" field.</summary>
    public const int SubNumberFieldNumber = 3;
    private uint subNumber_;
    /// <summary>
    ///Indicates current sending is which package in the whole BA case.
    ///<br> Value begins from 0, and last package number = SubNumber - 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SubNumber {
      get { return subNumber_; }
      set {
        subNumber_ = value;
      }
    }

    /// <summary>Field number for the "Payload" field.</summary>
    public const int PayloadFieldNumber = 4;
    /// <summary>
    /// Starts as Empty and the setter rejects null, so Payload is never null and Payload.Length can
    /// always be read.
    /// </summary>
    private pb::ByteString payload_ = pb::ByteString.Empty;
    /// <summary>
    ///BA content.
    ///<br>Since one package containes 12Bytes bodies in minimum, each package will
    ///contain a Payload "chunk" which might be:
    ///<br> 1) The "Payload" element of the event notify message.
    ///<br> 2) XOR result of hash Payload.
    ///<br> 3) Part of Payload. (Real data in payload for broadcast only.)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Payload {
      get { return payload_; }
      set {
        // Throws ArgumentNullException on null instead of storing it.
        payload_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RequestID" field.</summary>
    public const int RequestIDFieldNumber = 5;
    private uint requestID_;
    /// <summary>
    ///Request ID element.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RequestID {
      get { return requestID_; }
      set {
        requestID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-GdcBroadcast or null argument becomes null through the cast and returns false.
      return Equals(other as GdcBroadcast);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GdcBroadcast other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BroadcastType != other.BroadcastType) return false;
      if (ObjectNumber != other.ObjectNumber) return false;
      if (SubNumber != other.SubNumber) return false;
      // Uses ByteString's equality operator, which compares byte contents, so two equal payloads
      // held in different buffers still match.
      if (Payload != other.Payload) return false;
      if (RequestID != other.RequestID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields. For example, with only ObjectNumber =
      // 5 set, the hash is 1 ^ 5 = 4, and a fresh instance hashes to 1.
      int hash = 1;
      if (BroadcastType != global::LorroVex.Transaction.Messages.GdcBroadcastType.BroadcastTypeMessage) hash ^= BroadcastType.GetHashCode();
      if (ObjectNumber != 0) hash ^= ObjectNumber.GetHashCode();
      if (SubNumber != 0) hash ^= SubNumber.GetHashCode();
      if (Payload.Length != 0) hash ^= Payload.GetHashCode();
      if (RequestID != 0) hash ^= RequestID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives a JSON form meant for logs and debugging, not a format to parse back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type: 8 is field 1 as a varint, 16, 24 and 40 are
      // fields 2, 3 and 5 as varints, and 34 is field 4 as length-delimited bytes.
      if (BroadcastType != global::LorroVex.Transaction.Messages.GdcBroadcastType.BroadcastTypeMessage) {
        output.WriteRawTag(8);
        output.WriteEnum((int) BroadcastType);
      }
      if (ObjectNumber != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ObjectNumber);
      }
      if (SubNumber != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(SubNumber);
      }
      if (Payload.Length != 0) {
        output.WriteRawTag(34);
        output.WriteBytes(Payload);
      }
      if (RequestID != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(RequestID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must stay in step with WriteTo. Each present field costs one tag byte plus its encoded
      // size; for example, ObjectNumber = 300 needs a two-byte varint, so it adds 3.
      int size = 0;
      if (BroadcastType != global::LorroVex.Transaction.Messages.GdcBroadcastType.BroadcastTypeMessage) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BroadcastType);
      }
      if (ObjectNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ObjectNumber);
      }
      if (SubNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SubNumber);
      }
      if (Payload.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Payload);
      }
      if (RequestID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GdcBroadcast other) {
      // Merging null leaves this message as it is.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Merging a message whose field is zero or empty cannot
      // reset the value already held here.
      if (other.BroadcastType != global::LorroVex.Transaction.Messages.GdcBroadcastType.BroadcastTypeMessage) {
        BroadcastType = other.BroadcastType;
      }
      if (other.ObjectNumber != 0) {
        ObjectNumber = other.ObjectNumber;
      }
      if (other.SubNumber != 0) {
        SubNumber = other.SubNumber;
      }
      if (other.Payload.Length != 0) {
        Payload = other.Payload;
      }
      if (other.RequestID != 0) {
        RequestID = other.RequestID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that appears more than
      // once keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with unknown tags are read past and dropped, so data from a newer schema is
            // lost if the message is written back out.
            input.SkipLastField();
            break;
          case 8: {
            // Casts the raw number into the enum without a range check, so an unknown value is
            // kept as is.
            broadcastType_ = (global::LorroVex.Transaction.Messages.GdcBroadcastType) input.ReadEnum();
            break;
          }
          case 16: {
            ObjectNumber = input.ReadUInt32();
            break;
          }
          case 24: {
            SubNumber = input.ReadUInt32();
            break;
          }
          case 34: {
            // Goes through the Payload setter, so the null check applies. An empty byte field read
            // here makes Payload Empty.
            Payload = input.ReadBytes();
            break;
          }
          case 40: {
            RequestID = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

}
