// Written for this build: the bonded AES-128 security messages, absent from the decompiled sources. Nothing in
// LorroVex reads their fields (the bonded cipher method opens no channel), so they are written without fields.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace LorroVex.Transaction.Messages {

#region Messages
/// <summary>
/// Protobuf message with no fields: it writes nothing, parses by skipping every field it meets, and
/// treats any two of its instances as equal. The three classes after it repeat this shape with
/// other descriptor indexes.
/// </summary>
public sealed class BondedAES128StoreKey : pb::IMessage<BondedAES128StoreKey> {
  /// <summary>
  /// Shared parser; the factory lambda gives it a new empty instance to fill for each parse.
  /// </summary>
  private static readonly pb::MessageParser<BondedAES128StoreKey> _parser = new pb::MessageParser<BondedAES128StoreKey>(() => new BondedAES128StoreKey());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BondedAES128StoreKey> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 6 in the message types of the SecurityReflection descriptor. The four classes use 6,
    // 7, 8 and 9, so their order must match the message order in that descriptor, or Descriptor
    // reports the wrong message type.
    get { return global::LorroVex.Transaction.Messages.SecurityReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // The IMessage view returns the same static descriptor, so code that holds only the interface
    // also sees index 6.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BondedAES128StoreKey() {
  }

  /// <summary>
  /// There is nothing to copy, and with no fields the new object already equals its source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BondedAES128StoreKey(BondedAES128StoreKey other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BondedAES128StoreKey Clone() {
    // Goes through the copy constructor and so returns a separate empty object, never this
    // instance.
    return new BondedAES128StoreKey(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast turns an object of any other type into null, and the typed Equals answers null
    // with false.
    return Equals(other as BondedAES128StoreKey);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(BondedAES128StoreKey other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // There are no fields to compare, so any non-null instance counts as equal; two messages
    // parsed from different payloads compare true.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // A constant hash of 1 stays consistent with Equals, which treats all instances as equal. In a
    // HashSet every instance therefore falls into one bucket, and a second Add returns false as a
    // duplicate.
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // JsonFormatter formats through the descriptor above, so with no fields the result is an empty
    // JSON object.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes no bytes, which matches the 0 from CalculateSize, so a serialized BondedAES128StoreKey
  /// is empty.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(BondedAES128StoreKey other) {
    // A null source is ignored, and a non-null one has nothing to merge either, so this instance
    // never changes.
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; on an empty payload the body
    // never runs.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Every tag falls into default, where SkipLastField steps over that field's bytes.
          // Fields on the wire are dropped rather than stored, so serializing the instance again
          // gives zero bytes.
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// The same fieldless shape as BondedAES128StoreKey, bound to descriptor index 7.
/// </summary>
public sealed class BondedAES128StoreKeyResult : pb::IMessage<BondedAES128StoreKeyResult> {
  private static readonly pb::MessageParser<BondedAES128StoreKeyResult> _parser = new pb::MessageParser<BondedAES128StoreKeyResult>(() => new BondedAES128StoreKeyResult());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BondedAES128StoreKeyResult> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::LorroVex.Transaction.Messages.SecurityReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BondedAES128StoreKeyResult() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BondedAES128StoreKeyResult(BondedAES128StoreKeyResult other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BondedAES128StoreKeyResult Clone() {
    return new BondedAES128StoreKeyResult(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as BondedAES128StoreKeyResult);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(BondedAES128StoreKeyResult other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Any non-null BondedAES128StoreKeyResult equals this one. An instance of another fieldless
    // class in this file does not, because the as cast in Equals(object) yields null for it.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(BondedAES128StoreKeyResult other) {
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop stops only at tag 0, so a payload holding several fields is consumed completely
    // before the method returns.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// Fieldless message at descriptor index 8. Parsing any payload, whatever fields it holds, yields
/// an instance equal to new BondedAES128InitiateConnection().
/// </summary>
public sealed class BondedAES128InitiateConnection : pb::IMessage<BondedAES128InitiateConnection> {
  private static readonly pb::MessageParser<BondedAES128InitiateConnection> _parser = new pb::MessageParser<BondedAES128InitiateConnection>(() => new BondedAES128InitiateConnection());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BondedAES128InitiateConnection> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::LorroVex.Transaction.Messages.SecurityReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BondedAES128InitiateConnection() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BondedAES128InitiateConnection(BondedAES128InitiateConnection other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BondedAES128InitiateConnection Clone() {
    // A clone of an instance parsed from a non-empty payload is still empty, because the skipped
    // fields were never stored.
    return new BondedAES128InitiateConnection(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as BondedAES128InitiateConnection);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(BondedAES128InitiateConnection other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // With size 0, a parent that embeds this message adds only its tag and a one-byte length
    // prefix holding 0.
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(BondedAES128InitiateConnection other) {
    if (other == null) {
      return;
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
      }
    }
  }

}

/// <summary>
/// The last fieldless message, at descriptor index 9, which is the highest index used in this file.
/// </summary>
public sealed class BondedAES128InitiateConnectionResult : pb::IMessage<BondedAES128InitiateConnectionResult> {
  private static readonly pb::MessageParser<BondedAES128InitiateConnectionResult> _parser = new pb::MessageParser<BondedAES128InitiateConnectionResult>(() => new BondedAES128InitiateConnectionResult());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BondedAES128InitiateConnectionResult> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::LorroVex.Transaction.Messages.SecurityReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BondedAES128InitiateConnectionResult() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BondedAES128InitiateConnectionResult(BondedAES128InitiateConnectionResult other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BondedAES128InitiateConnectionResult Clone() {
    return new BondedAES128InitiateConnectionResult(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as BondedAES128InitiateConnectionResult);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(BondedAES128InitiateConnectionResult other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(BondedAES128InitiateConnectionResult other) {
    if (other == null) {
      // Merging from null and merging from another instance are both a no-op here.
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      // The switch has only a default branch. A field added to this message needs a case placed
      // here, plus matching code in WriteTo, CalculateSize, Equals and GetHashCode, or it will
      // still be skipped.
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
