/*
 * Defines a protobuf message with two enum fields (Type, Result), a repeated enum field (Error)
 * and an unsigned request identifier. WriteTo and CalculateSize both skip any scalar field that
 * equals zero, and MergeFrom(CodedInputStream) treats a missing field as zero, so those three
 * methods must stay in step. A zero scalar therefore never reaches the wire.
 * MergeFrom(CodedInputStream) reads tags until input ends and drops fields it does not recognise.
 * The descriptor comes from the message list of GdcTunnelReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LorroVex.Transaction.Messages {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class GdcRestartResponse : pb::IMessage<GdcRestartResponse> {
    /// <summary>
    /// The parser builds an empty instance through this factory and then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GdcRestartResponse> _parser = new pb::MessageParser<GdcRestartResponse>(() => new GdcRestartResponse());
    /// <summary>
    /// Tag 34 is field 4 with wire type 2, so WriteTo emits Error as one packed, length-delimited
    /// block rather than one tag per value.
    /// </summary>
    private static readonly pb::FieldCodec<global::LorroVex.Transaction.Messages.GdcAcyclicError> _repeated_error_codec
        = pb::FieldCodec.ForEnum(34, x => (int) x, x => (global::LorroVex.Transaction.Messages.GdcAcyclicError) x);
    /// <summary>
    /// The field is readonly and the Error property has only a getter, so callers change the list
    /// in place and never replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::LorroVex.Transaction.Messages.GdcAcyclicError> error_ = new pbc::RepeatedField<global::LorroVex.Transaction.Messages.GdcAcyclicError>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GdcRestartResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 picks this message out of the descriptor's message types by position, so it
      // depends on the order in which they are declared there.
      get { return global::LorroVex.Transaction.Messages.GdcTunnelReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcRestartResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcRestartResponse(GdcRestartResponse other) : this() {
      type_ = other.type_;
      result_ = other.result_;
      // Cloning the list keeps the copy and the source from sharing one Error collection; the
      // other three fields are value types and copy directly.
      error_ = other.error_.Clone();
      requestID_ = other.requestID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcRestartResponse Clone() {
      return new GdcRestartResponse(this);
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    private global::LorroVex.Transaction.Messages.GdcRestartType type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::LorroVex.Transaction.Messages.GdcRestartType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 3;
    private global::LorroVex.Transaction.Messages.GdcRestartResult result_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::LorroVex.Transaction.Messages.GdcRestartResult Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "Error" field.</summary>
    public const int ErrorFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::LorroVex.Transaction.Messages.GdcAcyclicError> Error {
      get { return error_; }
    }

    /// <summary>Field number for the "RequestID" field.</summary>
    public const int RequestIDFieldNumber = 5;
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
      return Equals(other as GdcRestartResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GdcRestartResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Result != other.Result) return false;
      // RepeatedField equality compares elements in order, so the same errors in a different order
      // make the messages unequal.
      if(!error_.Equals(other.error_)) return false;
      if (RequestID != other.RequestID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero-valued scalars are left out of the hash, matching how WriteTo omits them.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Result != 0) hash ^= Result.GetHashCode();
      hash ^= error_.GetHashCode();
      if (RequestID != 0) hash ^= RequestID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        // Raw tag 8 is field 1 with varint wire type, written before the enum value.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Result != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Result);
      }
      error_.WriteTo(output, _repeated_error_codec);
      if (RequestID != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(RequestID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Every tag here is below 128 and takes one byte. For example, Type 2 and RequestID 300
        // give 1+1 for Type plus 1+2 for RequestID, a total of 5.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      size += error_.CalculateSize(_repeated_error_codec);
      if (RequestID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GdcRestartResponse other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field back to zero.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      // Errors from the other message are appended after the existing ones, not substituted for
      // them.
      error_.Add(other.error_);
      if (other.RequestID != 0) {
        RequestID = other.RequestID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unknown field is skipped and not kept, so writing the message out again loses it.
            input.SkipLastField();
            break;
          case 8: {
            Type = (global::LorroVex.Transaction.Messages.GdcRestartType) input.ReadEnum();
            break;
          }
          case 24: {
            Result = (global::LorroVex.Transaction.Messages.GdcRestartResult) input.ReadEnum();
            break;
          }
          // Tag 32 (unpacked varint) and tag 34 (packed) are both accepted for field 4, so either
          // encoding of Error is read.
          case 32:
          case 34: {
            error_.AddEntriesFrom(input, _repeated_error_codec);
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

  #endregion

}

#endregion Designer generated code
