/*
 * Defines a protobuf envelope message for the LorroVex transaction layer that holds at most one of
 * nine sub-messages: a security message, a control message, or one of seven Gdc request, response,
 * broadcast or notification messages. The active sub-message lives in one shared object field, and
 * a case enum records which property may read it. Every property setter, the copy constructor,
 * both MergeFrom overloads, WriteTo and CalculateSize switch on that case. WriteTo and
 * CalculateSize serialize only the active field and must agree byte for byte.
 * MergeFrom(CodedInputStream) rebuilds the state from wire tags, and the static Parser runs it on
 * a fresh instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LorroVex.Transaction.Messages {

  #region Messages
  /// <summary>
  /// Each property getter returns null unless its case is active, so at most one of the nine
  /// properties is non-null at any time.
  /// </summary>
  public sealed class BluetoothMessage : pb::IMessage<BluetoothMessage> {
    /// <summary>
    /// The factory makes a new empty message for each parse, so parsed messages never share state
    /// through the parser.
    /// </summary>
    private static readonly pb::MessageParser<BluetoothMessage> _parser = new pb::MessageParser<BluetoothMessage>(() => new BluetoothMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BluetoothMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is the first message type registered in BleReflection; reordering messages
      // in that reflection data would change which descriptor is returned here.
      get { return BleReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "Security" field.</summary>
    public const int SecurityFieldNumber = 1;

    /// <summary>Field number for the "Control" field.</summary>
    public const int ControlFieldNumber = 2;

    /// <summary>Field number for the "GdcAcyclicRequest" field.</summary>
    public const int GdcAcyclicRequestFieldNumber = 10;

    /// <summary>Field number for the "GdcAcyclicResponse" field.</summary>
    public const int GdcAcyclicResponseFieldNumber = 11;

    /// <summary>Field number for the "GdcRestartRequest" field.</summary>
    public const int GdcRestartRequestFieldNumber = 12;

    /// <summary>Field number for the "GdcRestartResponse" field.</summary>
    public const int GdcRestartResponseFieldNumber = 13;

    /// <summary>Field number for the "GdcBroadcast" field.</summary>
    public const int GdcBroadcastFieldNumber = 14;

    /// <summary>Field number for the "GdcBroadcastResponse" field.</summary>
    public const int GdcBroadcastResponseFieldNumber = 15;

    /// <summary>Field number for the "GdcCyclicNotification" field.</summary>
    public const int GdcCyclicNotificationFieldNumber = 16;

    /// <summary>
    /// Starts with MessageOneofCase None and no stored sub-message, which serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BluetoothMessage() {
    }

    /// <summary>
    /// Deep copy: only the active sub-message is cloned, so later edits to other's sub-message do
    /// not reach the copy. other must not be null, because its MessageOneofCase is read without a
    /// check.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BluetoothMessage(BluetoothMessage other) : this() {
      // When other's case is None no branch runs and the copy stays empty.
      switch (other.MessageOneofCase) {
        case MessageOneofOneofCase.Security:
          Security = other.Security.Clone();
          break;
        case MessageOneofOneofCase.Control:
          Control = other.Control.Clone();
          break;
        case MessageOneofOneofCase.GdcAcyclicRequest:
          GdcAcyclicRequest = other.GdcAcyclicRequest.Clone();
          break;
        case MessageOneofOneofCase.GdcAcyclicResponse:
          GdcAcyclicResponse = other.GdcAcyclicResponse.Clone();
          break;
        case MessageOneofOneofCase.GdcRestartRequest:
          GdcRestartRequest = other.GdcRestartRequest.Clone();
          break;
        case MessageOneofOneofCase.GdcRestartResponse:
          GdcRestartResponse = other.GdcRestartResponse.Clone();
          break;
        case MessageOneofOneofCase.GdcBroadcast:
          GdcBroadcast = other.GdcBroadcast.Clone();
          break;
        case MessageOneofOneofCase.GdcBroadcastResponse:
          GdcBroadcastResponse = other.GdcBroadcastResponse.Clone();
          break;
        case MessageOneofOneofCase.GdcCyclicNotification:
          GdcCyclicNotification = other.GdcCyclicNotification.Clone();
          break;
      }

    }

    /// <summary>
    /// Delegates to the copy constructor, so the result owns its own clone of the active
    /// sub-message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BluetoothMessage Clone() {
      return new BluetoothMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SecurityMessage Security {
      // The cast is safe only because the setter writes messageOneof_ and messageOneofCase_
      // together. Code that sets one field without the other would break every getter.
      get { return messageOneofCase_ == MessageOneofOneofCase.Security ? (SecurityMessage) messageOneof_ : null; }
      set {
        // Assigning any value here replaces whichever sub-message was active before, because all
        // nine properties share messageOneof_.
        messageOneof_ = value;
        // Assigning null clears the whole oneof, not just this property. For example, Security =
        // null while Control is active leaves MessageOneofCase None and Control null.
        messageOneofCase_ = value == null ? MessageOneofOneofCase.None : MessageOneofOneofCase.Security;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ControlMessage Control {
      get { return messageOneofCase_ == MessageOneofOneofCase.Control ? (ControlMessage) messageOneof_ : null; }
      set {
        messageOneof_ = value;
        messageOneofCase_ = value == null ? MessageOneofOneofCase.None : MessageOneofOneofCase.Control;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcAcyclicRequest GdcAcyclicRequest {
      get { return messageOneofCase_ == MessageOneofOneofCase.GdcAcyclicRequest ? (GdcAcyclicRequest) messageOneof_ : null; }
      set {
        messageOneof_ = value;
        messageOneofCase_ = value == null ? MessageOneofOneofCase.None : MessageOneofOneofCase.GdcAcyclicRequest;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcAcyclicResponse GdcAcyclicResponse {
      get { return messageOneofCase_ == MessageOneofOneofCase.GdcAcyclicResponse ? (GdcAcyclicResponse) messageOneof_ : null; }
      set {
        messageOneof_ = value;
        messageOneofCase_ = value == null ? MessageOneofOneofCase.None : MessageOneofOneofCase.GdcAcyclicResponse;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcRestartRequest GdcRestartRequest {
      get { return messageOneofCase_ == MessageOneofOneofCase.GdcRestartRequest ? (GdcRestartRequest) messageOneof_ : null; }
      set {
        messageOneof_ = value;
        messageOneofCase_ = value == null ? MessageOneofOneofCase.None : MessageOneofOneofCase.GdcRestartRequest;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcRestartResponse GdcRestartResponse {
      get { return messageOneofCase_ == MessageOneofOneofCase.GdcRestartResponse ? (GdcRestartResponse) messageOneof_ : null; }
      set {
        messageOneof_ = value;
        messageOneofCase_ = value == null ? MessageOneofOneofCase.None : MessageOneofOneofCase.GdcRestartResponse;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcBroadcast GdcBroadcast {
      get { return messageOneofCase_ == MessageOneofOneofCase.GdcBroadcast ? (GdcBroadcast) messageOneof_ : null; }
      set {
        messageOneof_ = value;
        messageOneofCase_ = value == null ? MessageOneofOneofCase.None : MessageOneofOneofCase.GdcBroadcast;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcBroadcastResponse GdcBroadcastResponse {
      get { return messageOneofCase_ == MessageOneofOneofCase.GdcBroadcastResponse ? (GdcBroadcastResponse) messageOneof_ : null; }
      set {
        messageOneof_ = value;
        messageOneofCase_ = value == null ? MessageOneofOneofCase.None : MessageOneofOneofCase.GdcBroadcastResponse;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcCyclicNotification GdcCyclicNotification {
      get { return messageOneofCase_ == MessageOneofOneofCase.GdcCyclicNotification ? (GdcCyclicNotification) messageOneof_ : null; }
      set {
        messageOneof_ = value;
        messageOneofCase_ = value == null ? MessageOneofOneofCase.None : MessageOneofOneofCase.GdcCyclicNotification;
      }
    }

    /// <summary>
    /// Holds the active sub-message as a plain object. Its runtime type must match
    /// messageOneofCase_, and it is null exactly when the case is None.
    /// </summary>
    private object messageOneof_;
    /// <summary>Enum of possible cases for the "MessageOneof" oneof.</summary>
    public enum MessageOneofOneofCase {
      /// <summary>
      /// The enum values equal the protobuf field numbers, so the case also tells which wire field
      /// is present.
      /// </summary>
      None = 0,
      Security = 1,
      Control = 2,
      GdcAcyclicRequest = 10,
      GdcAcyclicResponse = 11,
      GdcRestartRequest = 12,
      GdcRestartResponse = 13,
      GdcBroadcast = 14,
      GdcBroadcastResponse = 15,
      GdcCyclicNotification = 16,
    }
    /// <summary>
    /// Read by every getter, WriteTo, CalculateSize and GetHashCode to pick the single field to act
    /// on.
    /// </summary>
    private MessageOneofOneofCase messageOneofCase_ = MessageOneofOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageOneofOneofCase MessageOneofCase {
      // Read-only: the case changes only through the property setters, ClearMessageOneof and the
      // merge methods.
      get { return messageOneofCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMessageOneof() {
      // Resets both halves of the oneof state together, keeping the rule that a None case goes
      // with a null object.
      messageOneofCase_ = MessageOneofOneofCase.None;
      messageOneof_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-BluetoothMessage argument becomes null through the as cast and so compares unequal.
      return Equals(other as BluetoothMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BluetoothMessage other) {
      // A null argument is never equal, even when this message is empty.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Inactive properties read as null on both sides, and object.Equals(null, null) is true, so
      // in effect only the active sub-message's own Equals decides the result.
      if (!object.Equals(Security, other.Security)) return false;
      if (!object.Equals(Control, other.Control)) return false;
      if (!object.Equals(GdcAcyclicRequest, other.GdcAcyclicRequest)) return false;
      if (!object.Equals(GdcAcyclicResponse, other.GdcAcyclicResponse)) return false;
      if (!object.Equals(GdcRestartRequest, other.GdcRestartRequest)) return false;
      if (!object.Equals(GdcRestartResponse, other.GdcRestartResponse)) return false;
      if (!object.Equals(GdcBroadcast, other.GdcBroadcast)) return false;
      if (!object.Equals(GdcBroadcastResponse, other.GdcBroadcastResponse)) return false;
      if (!object.Equals(GdcCyclicNotification, other.GdcCyclicNotification)) return false;
      // The case must also match, so two empty messages are equal, but an empty message never
      // equals one with a set field.
      if (MessageOneofCase != other.MessageOneofCase) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Empty message: hash stays 1 and the final XOR with case 0 keeps it 1. With Control set the
      // result is 1 ^ Control.GetHashCode() ^ 2.
      int hash = 1;
      if (messageOneofCase_ == MessageOneofOneofCase.Security) hash ^= Security.GetHashCode();
      if (messageOneofCase_ == MessageOneofOneofCase.Control) hash ^= Control.GetHashCode();
      if (messageOneofCase_ == MessageOneofOneofCase.GdcAcyclicRequest) hash ^= GdcAcyclicRequest.GetHashCode();
      if (messageOneofCase_ == MessageOneofOneofCase.GdcAcyclicResponse) hash ^= GdcAcyclicResponse.GetHashCode();
      if (messageOneofCase_ == MessageOneofOneofCase.GdcRestartRequest) hash ^= GdcRestartRequest.GetHashCode();
      if (messageOneofCase_ == MessageOneofOneofCase.GdcRestartResponse) hash ^= GdcRestartResponse.GetHashCode();
      if (messageOneofCase_ == MessageOneofOneofCase.GdcBroadcast) hash ^= GdcBroadcast.GetHashCode();
      if (messageOneofCase_ == MessageOneofOneofCase.GdcBroadcastResponse) hash ^= GdcBroadcastResponse.GetHashCode();
      if (messageOneofCase_ == MessageOneofOneofCase.GdcCyclicNotification) hash ^= GdcCyclicNotification.GetHashCode();
      // Mixing in the case number makes equal sub-message hashes under different cases produce
      // different results, which agrees with Equals comparing the case.
      hash ^= (int) messageOneofCase_;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering meant for logs and debugging, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // At most one of these blocks runs, since the case holds a single value. An empty message
      // writes nothing.
      if (messageOneofCase_ == MessageOneofOneofCase.Security) {
        // Each tag is field number shifted left by 3, ORed with wire type 2 (length-delimited):
        // field 1 gives 1<<3|2 = 10, field 2 gives 18, fields 10 to 15 give 82 to 122.
        output.WriteRawTag(10);
        // WriteMessage writes the length prefix and then the sub-message bytes.
        output.WriteMessage(Security);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.Control) {
        output.WriteRawTag(18);
        output.WriteMessage(Control);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcAcyclicRequest) {
        output.WriteRawTag(82);
        output.WriteMessage(GdcAcyclicRequest);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcAcyclicResponse) {
        output.WriteRawTag(90);
        output.WriteMessage(GdcAcyclicResponse);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcRestartRequest) {
        output.WriteRawTag(98);
        output.WriteMessage(GdcRestartRequest);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcRestartResponse) {
        output.WriteRawTag(106);
        output.WriteMessage(GdcRestartResponse);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcBroadcast) {
        output.WriteRawTag(114);
        output.WriteMessage(GdcBroadcast);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcBroadcastResponse) {
        output.WriteRawTag(122);
        output.WriteMessage(GdcBroadcastResponse);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcCyclicNotification) {
        // Field 16 gives tag 16<<3|2 = 130, which is above 127, so as a varint it takes two bytes:
        // 130 (low seven bits 2 plus the continuation bit) followed by 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(GdcCyclicNotification);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must give the exact byte count WriteTo emits, since callers size buffers from it. Empty
      // gives 0.
      int size = 0;
      if (messageOneofCase_ == MessageOneofOneofCase.Security) {
        // One byte for the tag, since every tag from 10 to 122 fits in a single varint byte.
        // ComputeMessageSize adds the length prefix and the body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Security);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.Control) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Control);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcAcyclicRequest) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GdcAcyclicRequest);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcAcyclicResponse) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GdcAcyclicResponse);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcRestartRequest) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GdcRestartRequest);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcRestartResponse) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GdcRestartResponse);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcBroadcast) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GdcBroadcast);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcBroadcastResponse) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GdcBroadcastResponse);
      }
      if (messageOneofCase_ == MessageOneofOneofCase.GdcCyclicNotification) {
        // Two tag bytes here, matching the two-byte tag 130, 1 written for field 16 in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GdcCyclicNotification);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BluetoothMessage other) {
      // A null source is ignored and leaves this message unchanged.
      if (other == null) {
        return;
      }
      // The source's active sub-message replaces ours rather than being merged field by field. A
      // source with case None changes nothing.
      switch (other.MessageOneofCase) {
        case MessageOneofOneofCase.Security:
          // Stores the same object reference without cloning, so after the merge both messages
          // hold one shared sub-message and edits through either are visible in both.
          Security = other.Security;
          break;
        case MessageOneofOneofCase.Control:
          Control = other.Control;
          break;
        case MessageOneofOneofCase.GdcAcyclicRequest:
          GdcAcyclicRequest = other.GdcAcyclicRequest;
          break;
        case MessageOneofOneofCase.GdcAcyclicResponse:
          GdcAcyclicResponse = other.GdcAcyclicResponse;
          break;
        case MessageOneofOneofCase.GdcRestartRequest:
          GdcRestartRequest = other.GdcRestartRequest;
          break;
        case MessageOneofOneofCase.GdcRestartResponse:
          GdcRestartResponse = other.GdcRestartResponse;
          break;
        case MessageOneofOneofCase.GdcBroadcast:
          GdcBroadcast = other.GdcBroadcast;
          break;
        case MessageOneofOneofCase.GdcBroadcastResponse:
          GdcBroadcastResponse = other.GdcBroadcastResponse;
          break;
        case MessageOneofOneofCase.GdcCyclicNotification:
          GdcCyclicNotification = other.GdcCyclicNotification;
          break;
      }

    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A tag value covers both the
      // field number and the wire type.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this message does not list, including a known field number sent with a
            // different wire type, are skipped and not kept on this instance.
            input.SkipLastField();
            break;
          // Tag 10 is field 1 with wire type 2.
          case 10: {
            SecurityMessage subBuilder = new SecurityMessage();
            // If the same field was already active, its current content is copied into the new
            // builder first, so repeated occurrences of one field on the wire merge together, the
            // later values layered on top.
            if (messageOneofCase_ == MessageOneofOneofCase.Security) {
              subBuilder.MergeFrom(Security);
            }
            // ReadMessage reads the length prefix and then merges that many bytes into subBuilder.
            input.ReadMessage(subBuilder);
            // Assigning through the setter makes this field active. If the stream later carries
            // another field of the group, that one replaces this one, so the last such field read
            // wins.
            Security = subBuilder;
            break;
          }
          case 18: {
            ControlMessage subBuilder = new ControlMessage();
            if (messageOneofCase_ == MessageOneofOneofCase.Control) {
              subBuilder.MergeFrom(Control);
            }
            input.ReadMessage(subBuilder);
            Control = subBuilder;
            break;
          }
          case 82: {
            GdcAcyclicRequest subBuilder = new GdcAcyclicRequest();
            if (messageOneofCase_ == MessageOneofOneofCase.GdcAcyclicRequest) {
              subBuilder.MergeFrom(GdcAcyclicRequest);
            }
            input.ReadMessage(subBuilder);
            GdcAcyclicRequest = subBuilder;
            break;
          }
          case 90: {
            GdcAcyclicResponse subBuilder = new GdcAcyclicResponse();
            if (messageOneofCase_ == MessageOneofOneofCase.GdcAcyclicResponse) {
              subBuilder.MergeFrom(GdcAcyclicResponse);
            }
            input.ReadMessage(subBuilder);
            GdcAcyclicResponse = subBuilder;
            break;
          }
          case 98: {
            GdcRestartRequest subBuilder = new GdcRestartRequest();
            if (messageOneofCase_ == MessageOneofOneofCase.GdcRestartRequest) {
              subBuilder.MergeFrom(GdcRestartRequest);
            }
            input.ReadMessage(subBuilder);
            GdcRestartRequest = subBuilder;
            break;
          }
          case 106: {
            GdcRestartResponse subBuilder = new GdcRestartResponse();
            if (messageOneofCase_ == MessageOneofOneofCase.GdcRestartResponse) {
              subBuilder.MergeFrom(GdcRestartResponse);
            }
            input.ReadMessage(subBuilder);
            GdcRestartResponse = subBuilder;
            break;
          }
          case 114: {
            GdcBroadcast subBuilder = new GdcBroadcast();
            if (messageOneofCase_ == MessageOneofOneofCase.GdcBroadcast) {
              subBuilder.MergeFrom(GdcBroadcast);
            }
            input.ReadMessage(subBuilder);
            GdcBroadcast = subBuilder;
            break;
          }
          case 122: {
            GdcBroadcastResponse subBuilder = new GdcBroadcastResponse();
            if (messageOneofCase_ == MessageOneofOneofCase.GdcBroadcastResponse) {
              subBuilder.MergeFrom(GdcBroadcastResponse);
            }
            input.ReadMessage(subBuilder);
            GdcBroadcastResponse = subBuilder;
            break;
          }
          // The varint decoder has already combined the two wire bytes 130, 1 into the single tag
          // value 130 for field 16.
          case 130: {
            GdcCyclicNotification subBuilder = new GdcCyclicNotification();
            // Same merge-then-replace handling as the other fields, applied to the only field that
            // has a two-byte tag.
            if (messageOneofCase_ == MessageOneofOneofCase.GdcCyclicNotification) {
              subBuilder.MergeFrom(GdcCyclicNotification);
            }
            input.ReadMessage(subBuilder);
            GdcCyclicNotification = subBuilder;
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
