/*
 * Holds the reply to a broadcast as a protobuf message with six fields: a result code, a list of
 * error codes, the broadcast type, an object number, a sub number and a request ID. Outgoing data
 * goes through CalculateSize and WriteTo, and incoming data through the static Parser and
 * MergeFrom(CodedInputStream). A field equal to its default is left off the wire, so it reads back
 * as that default. Equals, GetHashCode and MergeFrom(GdcBroadcastResponse) apply the same default
 * rules, which keeps comparisons and merges consistent with the encoded form.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LorroVex.Transaction.Messages {

  public sealed partial class GdcBroadcastResponse : pb::IMessage<GdcBroadcastResponse> {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance, so parsing fills a new
    /// message rather than an existing one.
    /// </summary>
    private static readonly pb::MessageParser<GdcBroadcastResponse> _parser = new pb::MessageParser<GdcBroadcastResponse>(() => new GdcBroadcastResponse());

/// <summary>
/// Field number for the "result" field.
/// </summary>
    public const int ResultFieldNumber = 1;
    private global::LorroVex.Transaction.Messages.GdcBroadcastResult result_;

/// <summary>
/// Field number for the "error" field.
/// </summary>
    public const int ErrorFieldNumber = 2;
    /// <summary>
    /// The codec carries tag 18, which is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), so WriteTo
    /// emits the error list as one packed, length-prefixed block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<global::LorroVex.Transaction.Messages.GdcAcyclicError> _repeated_error_codec
        = pb::FieldCodec.ForEnum(18, x => (int) x, x => (global::LorroVex.Transaction.Messages.GdcAcyclicError) x);
    /// <summary>
    /// The list is readonly and owned by this instance, so callers change its contents through
    /// Error instead of replacing it; an empty list is the default and writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::LorroVex.Transaction.Messages.GdcAcyclicError> error_ = new pbc::RepeatedField<global::LorroVex.Transaction.Messages.GdcAcyclicError>();

/// <summary>
/// Field number for the "broadcastType" field.
/// </summary>
    public const int BroadcastTypeFieldNumber = 3;
    private global::LorroVex.Transaction.Messages.GdcBroadcastType broadcastType_;

/// <summary>
/// Field number for the "objectNumber" field.
/// </summary>
    public const int ObjectNumberFieldNumber = 4;
    private uint objectNumber_;

/// <summary>
/// Field number for the "subNumber" field.
/// </summary>
    public const int SubNumberFieldNumber = 5;
    private uint subNumber_;

/// <summary>
/// Field number for the "requestID" field.
/// </summary>
    public const int RequestIDFieldNumber = 6;
    private uint requestID_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GdcBroadcastResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 is this message's position among the message types of the reflection descriptor;
      // it must match that order or reflection and JSON output describe the wrong type.
      get { return global::LorroVex.Transaction.Messages.GdcTunnelReflection.Descriptor.MessageTypes[3]; }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcBroadcastResponse() {
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcBroadcastResponse(GdcBroadcastResponse other) : this() {
      result_ = other.result_;
      // The list is cloned so that the copy and the original can be edited independently; every
      // other field is a value type and is copied directly.
      error_ = other.error_.Clone();
      broadcastType_ = other.broadcastType_;
      objectNumber_ = other.objectNumber_;
      subNumber_ = other.subNumber_;
      requestID_ = other.requestID_;
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcBroadcastResponse Clone() {
      return new GdcBroadcastResponse(this);
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::LorroVex.Transaction.Messages.GdcBroadcastResult Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::LorroVex.Transaction.Messages.GdcAcyclicError> Error {
      // There is no setter, so the list is changed by adding to it or clearing it in place.
      get { return error_; }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::LorroVex.Transaction.Messages.GdcBroadcastType BroadcastType {
      get { return broadcastType_; }
      set {
        broadcastType_ = value;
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
    public uint RequestID {
      get { return requestID_; }
      set {
        requestID_ = value;
      }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GdcBroadcastResponse);
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GdcBroadcastResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // List equality compares count and elements in order, so [A, B] and [B, A] are unequal.
      if(!error_.Equals(other.error_)) return false;
      if (BroadcastType != other.BroadcastType) return false;
      if (ObjectNumber != other.ObjectNumber) return false;
      if (SubNumber != other.SubNumber) return false;
      if (RequestID != other.RequestID) return false;
      return true;
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default are skipped, the same values that WriteTo omits; equal messages
      // still produce equal hashes because their field values match.
      if (Result != global::LorroVex.Transaction.Messages.GdcBroadcastResult.BroadcastSuccess) hash ^= Result.GetHashCode();
      hash ^= error_.GetHashCode();
      if (BroadcastType != global::LorroVex.Transaction.Messages.GdcBroadcastType.BroadcastTypeMessage) hash ^= BroadcastType.GetHashCode();
      if (ObjectNumber != 0) hash ^= ObjectNumber.GetHashCode();
      if (SubNumber != 0) hash ^= SubNumber.GetHashCode();
      if (RequestID != 0) hash ^= RequestID.GetHashCode();
      return hash;
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, ORed with the wire type: 8, 24, 32,
      // 40 and 48 are fields 1, 3, 4, 5 and 6 as varints, and each is written only when
      // non-default.
      if (Result != global::LorroVex.Transaction.Messages.GdcBroadcastResult.BroadcastSuccess) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      // An empty list writes nothing; otherwise it writes one tag 18, then the byte length, then
      // each code as a varint.
      error_.WriteTo(output, _repeated_error_codec);
      if (BroadcastType != global::LorroVex.Transaction.Messages.GdcBroadcastType.BroadcastTypeMessage) {
        output.WriteRawTag(24);
        output.WriteEnum((int) BroadcastType);
      }
      if (ObjectNumber != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(ObjectNumber);
      }
      if (SubNumber != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(SubNumber);
      }
      if (RequestID != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(RequestID);
      }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::LorroVex.Transaction.Messages.GdcBroadcastResult.BroadcastSuccess) {
        // The 1 counts the tag byte, since every tag here is below 128 and fits in one varint
        // byte. For example, ObjectNumber 300 adds 1 + 2 = 3 bytes, because 300 needs two 7-bit
        // groups.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      // This uses the same codec as WriteTo, so the computed length matches the packed bytes
      // actually written.
      size += error_.CalculateSize(_repeated_error_codec);
      if (BroadcastType != global::LorroVex.Transaction.Messages.GdcBroadcastType.BroadcastTypeMessage) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BroadcastType);
      }
      if (ObjectNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ObjectNumber);
      }
      if (SubNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SubNumber);
      }
      if (RequestID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestID);
      }
      return size;
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GdcBroadcastResponse other) {
      if (other == null) {
        return;
      }
      // A scalar from other replaces the current value only when it is non-default, so a default
      // in other never clears a value that is already set here.
      if (other.Result != global::LorroVex.Transaction.Messages.GdcBroadcastResult.BroadcastSuccess) {
        Result = other.Result;
      }
      // Errors are appended rather than replaced: merging [A] into [B] gives [B, A].
      error_.Add(other.error_);
      if (other.BroadcastType != global::LorroVex.Transaction.Messages.GdcBroadcastType.BroadcastTypeMessage) {
        BroadcastType = other.BroadcastType;
      }
      if (other.ObjectNumber != 0) {
        ObjectNumber = other.ObjectNumber;
      }
      if (other.SubNumber != 0) {
        SubNumber = other.SubNumber;
      }
      if (other.RequestID != 0) {
        RequestID = other.RequestID;
      }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if a scalar field appears
      // twice, the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so writing the message out again drops
            // them.
            input.SkipLastField();
            break;
          case 8: {
            // The integer is cast without a range check, so an enum number this type does not name
            // is kept as a raw value.
            Result = (global::LorroVex.Transaction.Messages.GdcBroadcastResult) input.ReadEnum();
            break;
          }
          // Both the packed form (18) and the one-value-per-tag form (16) of field 2 are accepted,
          // and entries are appended to the existing list.
          case 18:
          case 16: {
            error_.AddEntriesFrom(input, _repeated_error_codec);
            break;
          }
          case 24: {
            BroadcastType = (global::LorroVex.Transaction.Messages.GdcBroadcastType) input.ReadEnum();
            break;
          }
          case 32: {
            ObjectNumber = input.ReadUInt32();
            break;
          }
          case 40: {
            SubNumber = input.ReadUInt32();
            break;
          }
          case 48: {
            RequestID = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
