/*
 * Carries a restart request as a protobuf message holding a restart type and a request ID.
 * Outgoing data goes through CalculateSize and WriteTo, and incoming data through the static
 * Parser and MergeFrom(CodedInputStream). A field at its default (Warmstart for the type, 0 for
 * the ID) is not written, so it reads back as that default. Equals, GetHashCode and
 * MergeFrom(GdcRestartRequest) follow the same default rules.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LorroVex.Transaction.Messages {

  public sealed partial class GdcRestartRequest : pb::IMessage<GdcRestartRequest> {
    private static readonly pb::MessageParser<GdcRestartRequest> _parser = new pb::MessageParser<GdcRestartRequest>(() => new GdcRestartRequest());

/// <summary>
/// Field number for the "type" field.
/// </summary>
    public const int TypeFieldNumber = 1;
    private global::LorroVex.Transaction.Messages.GdcRestartType type_;

/// <summary>
/// Field number for the "requestID" field.
/// </summary>
    public const int RequestIDFieldNumber = 2;
    private uint requestID_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GdcRestartRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 is this message's position among the message types of the reflection descriptor
      // and must stay in step with that order.
      get { return global::LorroVex.Transaction.Messages.GdcTunnelReflection.Descriptor.MessageTypes[4]; }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcRestartRequest() {
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcRestartRequest(GdcRestartRequest other) : this() {
      // Both fields are value types, so copying them directly makes Clone fully independent of the
      // source.
      type_ = other.type_;
      requestID_ = other.requestID_;
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcRestartRequest Clone() {
      return new GdcRestartRequest(this);
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::LorroVex.Transaction.Messages.GdcRestartType Type {
      get { return type_; }
      set {
        type_ = value;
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
      return Equals(other as GdcRestartRequest);
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GdcRestartRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (RequestID != other.RequestID) return false;
      return true;
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Warmstart and 0 are excluded, matching what WriteTo omits, so a request with both fields
      // at their defaults hashes to 1.
      if (Type != global::LorroVex.Transaction.Messages.GdcRestartType.Warmstart) hash ^= Type.GetHashCode();
      if (RequestID != 0) hash ^= RequestID.GetHashCode();
      return hash;
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::LorroVex.Transaction.Messages.GdcRestartType.Warmstart) {
        // Tag 8 is field 1 as a varint and tag 16 is field 2 as a varint. A Warmstart request with
        // ID 0 writes no fields at all, giving zero bytes.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (RequestID != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(RequestID);
      }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::LorroVex.Transaction.Messages.GdcRestartType.Warmstart) {
        // The 1 is the single tag byte. For example, RequestID 5 adds 1 + 1 = 2 bytes, and
        // RequestID 200 adds 1 + 2 = 3 bytes because 200 needs two 7-bit groups.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (RequestID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestID);
      }
      return size;
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GdcRestartRequest other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging in a Warmstart request leaves Type
      // unchanged.
      if (other.Type != global::LorroVex.Transaction.Messages.GdcRestartType.Warmstart) {
        Type = other.Type;
      }
      if (other.RequestID != 0) {
        RequestID = other.RequestID;
      }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads until ReadTag returns 0 at the end of input; a field that appears twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is skipped and discarded, including field 2 sent with a wire type
            // other than varint.
            input.SkipLastField();
            break;
          case 8: {
            // The integer is cast without a range check, so an unnamed restart type number is kept
            // as a raw value.
            Type = (global::LorroVex.Transaction.Messages.GdcRestartType) input.ReadEnum();
            break;
          }
          case 16: {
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
