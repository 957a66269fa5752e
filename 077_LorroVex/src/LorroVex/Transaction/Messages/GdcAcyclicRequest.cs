/*
 * Holds one acyclic GDC request as a protocol buffers message with seven scalar fields, and moves
 * it to and from the protobuf wire format. Each field is a private backing value behind a plain
 * property. WriteTo and CalculateSize emit only fields that differ from their default, and
 * MergeFrom(CodedInputStream) reads them back by tag, so zero values and empty payloads are simply
 * absent on the wire. The static Parser obtains an empty instance through the nested ParserFactory
 * and then fills it from input. Equality, hashing, copying and merging all walk the same seven
 * fields, so a new field has to be added to every one of these members together.
 */
using System;
using System.IO;
using System.Diagnostics;
using Google.Protobuf;
            using reqid = System.UInt32;
            using adr = System.UInt32;
            using pb = global::Google.Protobuf;
namespace LorroVex.Transaction.Messages
{
  #region Messages
  /// <summary>
  /// An acyclic request as sent by the GDC Gateway.
  /// </summary>
  public sealed class GdcAcyclicRequest : Google.Protobuf.IMessage<GdcAcyclicRequest> {
    /// <summary>
    /// Denotes the kind of GDC request that this message object is related with.
    /// </summary>
    public const int RequestTypeFieldNumber = 1;
    /// <summary>
    /// The numbers in these constants reappear, shifted left by three, in the tags used by WriteTo
    /// and MergeFrom; for example, field 1 with varint wire type 0 gives tag 8. Changing a number
    /// means changing those tags too.
    /// </summary>
    private global::LorroVex.Transaction.Messages.GdcRequestType requestType_;
    /// <summary>
    /// The access rights the Gateway holds when placing this request.
    /// </summary>
    public const int AccessRightsFieldNumber = 2;
    private LorroVex.Transaction.Messages.GdcAccessRight accessRights_;
    /// <summary>
    /// The index denoting a "virtual object" that may be identified in certain cases.
    /// </summary>
    public const int ObjectNumberFieldNumber = 3;
    private adr objectNumber_;
    /// <summary>
    /// The index to denote a sub-structure the Gateway wants to read or write
    /// </summary>
    public const int SubNumberFieldNumber = 4;
    private uint subNumber_;
    /// <summary>
    /// Arbitrary payload being sent by a client - must be in accordance with service semantics
    /// </summary>
    public const int PayloadFieldNumber = 5;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom can read Payload.Length without a null check; the setter keeps it that way.
    /// </summary>
    private Google.Protobuf.ByteString payload_ = Google.Protobuf.ByteString.Empty;
    /// <summary>
    /// The single bits of this field are denoting modes, i.e. the change the semantics of all other fields,
    /// especially the payload contents.
    /// bit0: if set, 'payload' contains a GDC security container wrapping the payload proper
    /// bit1: f set, 'payload' refers to a trunk, not a single object
    /// bit2-7: reserved, shall be zero
    /// </summary>
    public const int ControlByteFieldNumber = 6;
    private reqid controlByte_;
    /// <summary>
    /// An identifier that is meant to bind request/response pairs.
    /// A sender is supposed to assign a (more or less) random number, the receiver's response
    /// must not modify this number, and the sender may use the corresponding response message object
    /// presenting the same number.
    /// </summary>
    public const int RequestIDFieldNumber = 7;
    reqid requestID_;

    /// <summary>
    /// The parser calls the factory for a fresh all-default instance and then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GdcAcyclicRequest> _parser = new pb::MessageParser<GdcAcyclicRequest>(new Func<GdcAcyclicRequest>(ParserFactory.Instance.Create));

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GdcAcyclicRequest> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type listed by
      // GdcTunnelReflection.Descriptor.
      get { return GdcTunnelReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcAcyclicRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcAcyclicRequest(GdcAcyclicRequest other) : this() {
      // Copies field by field; the payload is shared rather than duplicated, which is harmless
      // because a protobuf ByteString cannot be changed after creation.
      requestType_ = other.requestType_;
      accessRights_ = other.accessRights_;
      objectNumber_ = other.objectNumber_;
      subNumber_ = other.subNumber_;
      payload_ = other.payload_;
      controlByte_ = other.controlByte_;
      requestID_ = other.requestID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcAcyclicRequest Clone() {
      return new GdcAcyclicRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::LorroVex.Transaction.Messages.GdcRequestType RequestType {
      get { return requestType_; }
      set {
        requestType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LorroVex.Transaction.Messages.GdcAccessRight AccessRights {
      get { return accessRights_; }
      set {
        accessRights_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ObjectNumber {
      get { return objectNumber_; }
      set {
        objectNumber_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SubNumber {
      get { return subNumber_; }
      set {
        subNumber_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.ByteString Payload {
      get { return payload_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so Payload is never null; an absent
        // payload is ByteString.Empty instead.
        payload_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ControlByte {
      get { return controlByte_; }
      set {
        controlByte_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RequestID {
      get { return requestID_; }
      set {
        requestID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GdcAcyclicRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GdcAcyclicRequest other) {
      // Null never equals, and the same reference returns true before any field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RequestType != other.RequestType) return false;
      if (AccessRights != other.AccessRights) return false;
      if (ObjectNumber != other.ObjectNumber) return false;
      if (SubNumber != other.SubNumber) return false;
      // ByteString overloads != to compare contents, so two distinct payloads holding the same
      // bytes count as equal.
      if (Payload != other.Payload) return false;
      if (ControlByte != other.ControlByte) return false;
      if (RequestID != other.RequestID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seed 1 is XORed with the hash of each non-default field, so an all-default message hashes
      // to 1. Fields left at zero do not change the result, and equal messages therefore hash
      // alike.
      int hash = 1;
      if (RequestType != 0) hash ^= RequestType.GetHashCode();
      if (AccessRights != 0) hash ^= AccessRights.GetHashCode();
      if (ObjectNumber != 0) hash ^= ObjectNumber.GetHashCode();
      if (SubNumber != 0) hash ^= SubNumber.GetHashCode();
      if (Payload.Length != 0) hash ^= Payload.GetHashCode();
      if (ControlByte != 0) hash ^= ControlByte.GetHashCode();
      if (RequestID != 0) hash ^= RequestID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order and skipped when zero or empty; a
      // reader recovers the skipped ones as defaults, so an all-default message serializes to zero
      // bytes.
      if (RequestType != 0) {
        // Each tag is (field number << 3) | wire type: field 2 as varint gives 16, and field 5 as
        // length-delimited bytes gives 5 << 3 | 2 = 42.
        output.WriteRawTag(8);
        output.WriteEnum((int) RequestType);
      }
      if (AccessRights != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) AccessRights);
      }
      if (ObjectNumber != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ObjectNumber);
      }
      if (SubNumber != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(SubNumber);
      }
      // WriteBytes prefixes the payload with its length as a varint, so a 200-byte payload takes 1
      // tag byte, 2 length bytes and 200 data bytes.
      if (Payload.Length != 0) {
        output.WriteRawTag(42);
        output.WriteBytes(Payload);
      }
      if (ControlByte != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(ControlByte);
      }
      if (RequestID != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(RequestID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly. The leading 1 is the tag, which fits in one byte because
      // every field number here is below 16. For example, RequestID = 300 needs a two-byte varint
      // and adds 1 + 2 = 3.
      int size = 0;
      if (RequestType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RequestType);
      }
      if (AccessRights != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AccessRights);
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
      if (ControlByte != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ControlByte);
      }
      if (RequestID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GdcAcyclicRequest other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging can set but never clear a field: a
      // source with RequestType 0 leaves the current RequestType in place.
      if (other.RequestType != 0) {
        RequestType = other.RequestType;
      }
      if (other.AccessRights != 0) {
        AccessRights = other.AccessRights;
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
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears twice
      // keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, including a known field number sent with an unexpected wire type, are
          // skipped and not stored, so serializing the message again drops them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The numeric value is cast directly to the enum type, so a number with no named
            // member is still kept as that raw value.
            requestType_ = (global::LorroVex.Transaction.Messages.GdcRequestType) input.ReadEnum();
            break;
          }
          case 16: {
            accessRights_ = (global::LorroVex.Transaction.Messages.GdcAccessRight) input.ReadEnum();
            break;
          }
          case 24: {
            ObjectNumber = input.ReadUInt32();
            break;
          }
          case 32: {
            SubNumber = input.ReadUInt32();
            break;
          }
          case 42: {
            // ReadBytes consumes the length prefix and then that many bytes, and the result passes
            // the setter's null check.
            Payload = input.ReadBytes();
            break;
          }
          case 48: {
            ControlByte = input.ReadUInt32();
            break;
          }
          case 56: {
            RequestID = input.ReadUInt32();
            break;
          }
        }
      }
    }

    #endregion

    [Serializable]
    private sealed class ParserFactory {
      public static readonly ParserFactory Instance = new ParserFactory();

      public ParserFactory() {
      }

      /// <summary>
      /// Returns an all-default instance for the parser to fill.
      /// </summary>
      internal GdcAcyclicRequest Create() {
        return new GdcAcyclicRequest();
      }
    }

  }

  #endregion
}
