/*
 * Holds at most one of three control payloads (a keep-alive, its acknowledgement, or a user
 * timeout notification) in a single object slot tagged by a case enum, and converts it to and from
 * the protobuf wire format. The typed properties read and write that one slot, so setting any
 * payload replaces whichever was set before. The case enum drives every other method: the copy
 * constructor, equality, hashing, WriteTo, CalculateSize and both MergeFrom overloads branch on
 * it. Parsing goes through Parser, which creates an empty instance and fills it from a
 * CodedInputStream through MergeFrom, while CalculateSize counts the same tag and length-prefixed
 * bytes that WriteTo emits.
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
  /// Message to interchange control data between both GDC instances
  /// </summary>
  public sealed class ControlMessage : pb::IMessage<ControlMessage> {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty instance for each parse, which the
    /// protobuf library then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ControlMessage> _parser = new pb::MessageParser<ControlMessage>(() => new ControlMessage());
    /// <summary>
    /// Single storage slot for whichever payload is active; the getters cast it according to
    /// controlMessageCase_, so the two fields must always agree.
    /// </summary>
    private object controlMessage_;
    /// <summary>
    /// Records which payload controlMessage_ holds, with None (0) meaning the slot is empty; it
    /// changes only together with controlMessage_, in the setters and in ClearControlMessage.
    /// </summary>
    private ControlMessageOneofCase controlMessageCase_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ControlMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the fourth message type (index 3) of ControlReflection's file descriptor, so
      // moving this message to another position in that descriptor would make this property return
      // a different message's descriptor.
      get { return LorroVex.Transaction.Messages.ControlReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ControlMessage() {
    }

    /// <summary>
    /// Deep copy that clones only the active payload into the new instance, so later changes to the
    /// copy's payload don't reach the source; when the source case is None, no branch matches and
    /// the copy stays empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ControlMessage(ControlMessage other) : this() {
      switch (other.ControlMessageCase) {
        case ControlMessageOneofCase.KeepAliveMessage:
          KeepAliveMessage = other.KeepAliveMessage.Clone();
          break;
        case ControlMessageOneofCase.KeepAliveAckMessage:
          KeepAliveAckMessage = other.KeepAliveAckMessage.Clone();
          break;
        case ControlMessageOneofCase.UserTimeoutNotification:
          UserTimeoutNotification = other.UserTimeoutNotification.Clone();
          break;
      }

    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ControlMessage Clone() {
      return new ControlMessage(this);
    }

    /// <summary>Field number for the "keep_alive_message" field.</summary>
    public const int KeepAliveMessageFieldNumber = 1;
    /// <summary>
    /// Reading returns null unless this payload is the active one, even though the slot may hold
    /// another payload. Assigning a value makes it active and discards any other payload, and
    /// assigning null sets the case to None. Example: set KeepAliveMessage, then set
    /// KeepAliveAckMessage, and KeepAliveMessage then reads back null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::LorroVex.Transaction.Messages.KeepAliveMessage KeepAliveMessage {
      get { return controlMessageCase_ == ControlMessageOneofCase.KeepAliveMessage ? (global::LorroVex.Transaction.Messages.KeepAliveMessage) controlMessage_ : null; }
      set {
        controlMessage_ = value;
        controlMessageCase_ = value == null ? ControlMessageOneofCase.None : ControlMessageOneofCase.KeepAliveMessage;
      }
    }

    /// <summary>Field number for the "keep_alive_ack_message" field.</summary>
    public const int KeepAliveAckMessageFieldNumber = 2;
    /// <summary>
    /// Follows the same one-slot rule as KeepAliveMessage, under case KeepAliveAckMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::LorroVex.Transaction.Messages.KeepAliveAckMessage KeepAliveAckMessage {
      get { return controlMessageCase_ == ControlMessageOneofCase.KeepAliveAckMessage ? (global::LorroVex.Transaction.Messages.KeepAliveAckMessage) controlMessage_ : null; }
      set {
        controlMessage_ = value;
        controlMessageCase_ = value == null ? ControlMessageOneofCase.None : ControlMessageOneofCase.KeepAliveAckMessage;
      }
    }

    /// <summary>Field number for the "user_timeout_notification" field.</summary>
    public const int UserTimeoutNotificationFieldNumber = 3;
    /// <summary>
    /// Follows the same one-slot rule as KeepAliveMessage, under case UserTimeoutNotification.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::LorroVex.Transaction.Messages.UserTimeoutNotification UserTimeoutNotification {
      get { return controlMessageCase_ == ControlMessageOneofCase.UserTimeoutNotification ? (global::LorroVex.Transaction.Messages.UserTimeoutNotification) controlMessage_ : null; }
      set {
        controlMessage_ = value;
        controlMessageCase_ = value == null ? ControlMessageOneofCase.None : ControlMessageOneofCase.UserTimeoutNotification;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ControlMessageOneofCase ControlMessageCase {
      get { return controlMessageCase_; }
    }

    /// <summary>
    /// Empties the slot and resets the case, after which all three getters return null and WriteTo
    /// writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearControlMessage() {
      controlMessageCase_ = ControlMessageOneofCase.None;
      controlMessage_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ControlMessage);
    }

    /// <summary>
    /// Inactive getters return null, so the three object.Equals checks compare only the active
    /// payloads, using the payload types' own Equals. Two empty instances compare equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ControlMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(KeepAliveMessage, other.KeepAliveMessage)) return false;
      if (!object.Equals(KeepAliveAckMessage, other.KeepAliveAckMessage)) return false;
      if (!object.Equals(UserTimeoutNotification, other.UserTimeoutNotification)) return false;
      if (ControlMessageCase != other.ControlMessageCase) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1, then XORs in the active payload's hash and the case number, so messages that
    /// Equals treats as equal get equal hashes. Example: an empty message hashes to 1 ^ 0 = 1, and
    /// one holding a UserTimeoutNotification hashes to 1 ^ payloadHash ^ 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (controlMessageCase_ == ControlMessageOneofCase.KeepAliveMessage) hash ^= KeepAliveMessage.GetHashCode();
      if (controlMessageCase_ == ControlMessageOneofCase.KeepAliveAckMessage) hash ^= KeepAliveAckMessage.GetHashCode();
      if (controlMessageCase_ == ControlMessageOneofCase.UserTimeoutNotification) hash ^= UserTimeoutNotification.GetHashCode();
      hash ^= (int) controlMessageCase_;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders a JSON form of the message with the library's diagnostic formatter, for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes at most one field, the active payload, as its tag followed by the length-prefixed
    /// nested message; an empty instance writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (controlMessageCase_ == ControlMessageOneofCase.KeepAliveMessage) {
        // The tag is the field number shifted left three bits, combined with wire type 2
        // (length-delimited): (1 << 3) | 2 = 10. Fields 2 and 3 give 18 and 26, the same values
        // the stream MergeFrom matches on.
        output.WriteRawTag(10);
        output.WriteMessage(KeepAliveMessage);
      }
      if (controlMessageCase_ == ControlMessageOneofCase.KeepAliveAckMessage) {
        output.WriteRawTag(18);
        output.WriteMessage(KeepAliveAckMessage);
      }
      if (controlMessageCase_ == ControlMessageOneofCase.UserTimeoutNotification) {
        output.WriteRawTag(26);
        output.WriteMessage(UserTimeoutNotification);
      }
    }

    /// <summary>
    /// Adds one tag byte for the active field, since tags 10, 18 and 26 are below 128 and fit in a
    /// single varint byte, plus ComputeMessageSize, which counts both the length prefix and the
    /// body. Example: a KeepAliveMessage that encodes to 0 bytes gives 1 + 1 = 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (controlMessageCase_ == ControlMessageOneofCase.KeepAliveMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(KeepAliveMessage);
      }
      if (controlMessageCase_ == ControlMessageOneofCase.KeepAliveAckMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(KeepAliveAckMessage);
      }
      if (controlMessageCase_ == ControlMessageOneofCase.UserTimeoutNotification) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserTimeoutNotification);
      }
      return size;
    }

    /// <summary>
    /// Replaces rather than merges: the case held by other overwrites this payload, and the object
    /// is assigned by reference, so both messages then share it. A null other, or an other whose
    /// case is None, leaves this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ControlMessage other) {
      if (other == null) {
        return;
      }
      switch (other.ControlMessageCase) {
        case ControlMessageOneofCase.KeepAliveMessage:
          KeepAliveMessage = other.KeepAliveMessage;
          break;
        case ControlMessageOneofCase.KeepAliveAckMessage:
          KeepAliveAckMessage = other.KeepAliveAckMessage;
          break;
        case ControlMessageOneofCase.UserTimeoutNotification:
          UserTimeoutNotification = other.UserTimeoutNotification;
          break;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Unrecognised tags are skipped
    /// and not stored, so re-serialising drops them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            global::LorroVex.Transaction.Messages.KeepAliveMessage subBuilder = new global::LorroVex.Transaction.Messages.KeepAliveMessage();
            // When the same payload is already active, its contents are copied into the fresh
            // instance first, so the bytes read next add to them. Any other active payload is
            // simply replaced by the setter, so repeated occurrences of one field accumulate and,
            // across fields, the last one read wins.
            if (controlMessageCase_ == ControlMessageOneofCase.KeepAliveMessage) {
              subBuilder.MergeFrom(KeepAliveMessage);
            }
            input.ReadMessage(subBuilder);
            KeepAliveMessage = subBuilder;
            break;
          }
          case 18: {
            global::LorroVex.Transaction.Messages.KeepAliveAckMessage subBuilder = new global::LorroVex.Transaction.Messages.KeepAliveAckMessage();
            if (controlMessageCase_ == ControlMessageOneofCase.KeepAliveAckMessage) {
              subBuilder.MergeFrom(KeepAliveAckMessage);
            }
            input.ReadMessage(subBuilder);
            KeepAliveAckMessage = subBuilder;
            break;
          }
          case 26: {
            global::LorroVex.Transaction.Messages.UserTimeoutNotification subBuilder = new global::LorroVex.Transaction.Messages.UserTimeoutNotification();
            if (controlMessageCase_ == ControlMessageOneofCase.UserTimeoutNotification) {
              subBuilder.MergeFrom(UserTimeoutNotification);
            }
            input.ReadMessage(subBuilder);
            UserTimeoutNotification = subBuilder;
            break;
          }
        }
      }
    }

    /// <summary>Enum of fields that could be set in the oneof ControlMessage</summary>
    public enum ControlMessageOneofCase {
      /// <summary>
      /// Each value equals the wire field number of its payload, and it is also XORed into
      /// GetHashCode.
      /// </summary>
      None = 0,
      KeepAliveMessage = 1,
      KeepAliveAckMessage = 2,
      UserTimeoutNotification = 3,
    }

  }

  #endregion

}

#endregion Designer generated code
