/*
 * Defines a protobuf message that carries a list of GdcCyclicTelegram messages as field 1 and an
 * unsigned counter as field 2. WriteTo and CalculateSize follow the same rules: they write every
 * list entry but leave out the counter while it is zero, so the computed size always matches the
 * bytes written. MergeFrom(CodedInputStream) reads tags until the stream yields 0 and skips any
 * tag it does not know. MergeFrom(other) appends lists and copies only a non-zero counter. Clone
 * copies the list through RepeatedField.Clone, so the copy's list is a separate collection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LorroVex.Transaction.Messages {

#region Messages
public sealed class GdcCyclicNotification : pb::IMessage<GdcCyclicNotification> {
  private static readonly pb::MessageParser<GdcCyclicNotification> _parser = new pb::MessageParser<GdcCyclicNotification>(() => new GdcCyclicNotification());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GdcCyclicNotification> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looked up by position as index 7 in the message list of the GdcTunnelReflection file
    // descriptor, so this class depends on that order.
    get { return GdcTunnelReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so each telegram is written as a
  /// length-prefixed nested message and read back with GdcCyclicTelegram.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::LorroVex.Transaction.Messages.GdcCyclicTelegram> _repeated_cyclicTelegramArray_codec
      = pb::FieldCodec.ForMessage(10, global::LorroVex.Transaction.Messages.GdcCyclicTelegram.Parser);
  private readonly pbc::RepeatedField<global::LorroVex.Transaction.Messages.GdcCyclicTelegram> cyclicTelegramArray_ = new pbc::RepeatedField<global::LorroVex.Transaction.Messages.GdcCyclicTelegram>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GdcCyclicNotification() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GdcCyclicNotification(GdcCyclicNotification other) : this() {
    cyclicTelegramArray_ = other.cyclicTelegramArray_.Clone();
    notificationCounter_ = other.notificationCounter_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GdcCyclicNotification Clone() {
    return new GdcCyclicNotification(this);
  }

  /// <summary>Field number for the "CyclicTelegramArray" field.</summary>
  public const int CyclicTelegramArrayFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::LorroVex.Transaction.Messages.GdcCyclicTelegram> CyclicTelegramArray {
    get { return cyclicTelegramArray_; }
  }

  /// <summary>Field number for the "NotificationCounter" field.</summary>
  public const int NotificationCounterFieldNumber = 2;
  private uint notificationCounter_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint NotificationCounter {
    get { return notificationCounter_; }
    set {
      notificationCounter_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GdcCyclicNotification);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GdcCyclicNotification other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField.Equals compares the telegrams in order, so the same telegrams in a different
    // order make the messages unequal.
    if(!cyclicTelegramArray_.Equals(other.cyclicTelegramArray_)) return false;
    if (NotificationCounter != other.NotificationCounter) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= cyclicTelegramArray_.GetHashCode();
    // The counter only enters the hash when it is non-zero, matching the rule that a zero counter
    // is never written.
    if (NotificationCounter != 0U) hash ^= NotificationCounter.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    cyclicTelegramArray_.WriteTo(output, _repeated_cyclicTelegramArray_codec);
    if (NotificationCounter != 0U) {
      // Tag 16 is field 2 with wire type 0 (2 << 3), a plain varint.
      output.WriteRawTag(16);
      output.WriteUInt32(NotificationCounter);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += cyclicTelegramArray_.CalculateSize(_repeated_cyclicTelegramArray_codec);
    if (NotificationCounter != 0U) {
      // One byte for tag 16 plus the varint length, so a counter of 300 takes 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NotificationCounter);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GdcCyclicNotification other) {
    if (other == null) {
      return;
    }
    // Lists are appended, not replaced: merging [B, C] into [A] gives [A, B, C].
    cyclicTelegramArray_.Add(other.cyclicTelegramArray_);
    if (other.NotificationCounter != 0) {
      NotificationCounter = other.NotificationCounter;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // AddEntriesFrom parses one length-prefixed telegram for each occurrence of tag 10 and
          // adds it to the existing list.
          cyclicTelegramArray_.AddEntriesFrom(input, _repeated_cyclicTelegramArray_codec);
          break;
        }
        case 16: {
          NotificationCounter = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion
}

#endregion Designer generated code
