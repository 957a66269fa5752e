/*
 * Builds the reflection descriptor for a set of protobuf messages and defines two of them:
 * SupportedCipherMethods, which holds a list of CipherMethod values, and SelectCipherMethod, which
 * holds a single CipherMethod. The static SecurityReflection constructor decodes an embedded
 * Base64 descriptor once and registers the CLR types against it. Each message's Descriptor
 * property then picks its entry from that file descriptor by index. Both messages follow the same
 * pattern: WriteTo and CalculateSize agree on which fields are written, MergeFrom from a stream
 * loops over tags and skips unknown ones, and MergeFrom from another message combines values
 * without clearing existing ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LorroVex.Transaction.Messages {

#region Files
/// <summary>Holder for reflection information generated from Security.proto</summary>
public static class SecurityReflection {
  #region Descriptor
  /// <summary>File descriptor for Security.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Returns the descriptor built in the static constructor; the runtime runs that constructor
    // before this getter is first used, so the field is never seen unset.
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once per application domain; if decoding or building the descriptor throws, the type
  /// fails to initialize and every later access to SecurityReflection throws
  /// TypeInitializationException.
  /// </summary>
  static SecurityReflection() {
    // The string pieces are joined and decoded from Base64 into the serialized file descriptor, so
    // the text must stay byte-for-byte intact.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Cg5TZWN1cml0eS5wcm90bxIka0NjbHMuSW9uaXguVHJhbnNhY3Rpb24uTWVz",
          "c2FnZXMiFQoTU3VwcG9ydGVkQ2lwaGVyTWV0aG9kcyIyChRTZWxlY3RDaXBo",
          "ZXJNZXRob2RUeXBlEhoKCkNpcGhlck1ldGhvZBgBIAEoDkIGqkgDCIECIvQB",
          "ChRQYWNlQUVTMTI4RW5jcnlwdGVkU2VjcmV0EiUKCUF1dGhUb2tlbhgBIAEo",
          "DEIStqB7AbiCvRoIIAAqAiAgwb8BEhEKA0kyQxgCIAEoDEIEqgEBIBIaCgdE",
          "ZXZpY2VJZBgDIAEoDEIJtqB7AbiCvRoDIBASHAoKRW5jUmFuZG9tBgQgASgM",
          "QgiqAQUgEED6AhIaCgdFbmNTZWNyZXQYBSABKAxCCaqAe6WRIbDLAbUBAALC",
          "P/UBCitwYWNlQUVTMTI4SW50ZWdyYXRlZE1hcHBpbmdFbmNyeXB0ZWRTZWNy",
          "ZXQSLgoKTWFwcGVkU2VjcmV0GAYgASgMQhq2oHsBuIK9GgggACoCICDBvyAo",
          "gFA4BBgBv0gvEssCCixQYWNlQUVTMTI4TXV0dWFsQXV0aGVudGljYXRpb24y",
          "c01hcHBpbmdQdWJsaWNLZXlzGAcgASgMQk+qgHs8W3BhY2UuYXV0aGVudGlj",
          "YXRpb24ucHVibGljX2tleXMucHVibGljX2tleV9hZXMxMjhbMF0udmFsdWUg",
          "c2l6ZSA9PSAxNnIC6ECAgAKCu6oH9AG9AfEBygEcCAEQEUIJaW1hZ2VEYXRh",
          "IIsFKskBCChQYWNlQUVTMTI4U3Rvcms6TWFwcGluZ1B1YmxpY0tleXMYCCAB",
          "KAxCMrJAL0hhc2hPZlB1YmxpY0tleXMgdmFsdWUgc2l6ZSA9PSAxNi4sIGli",
          "bS5zZWN1cml0eS5odwFSAQESDgoGUHVibGljGAkgASgMKvUBCgxDaXBoZXJN",
          "ZXRob2QSHQoZQ2lwaGVyTWV0aG9kX1VuZGVmaW5lZC1WYWx1ZRAAEhwKGENp",
          "cGhlck1ldGhvZF9QYWNlQUVTMTI4LVZhbHVlEAESHAoYQ2lwaGVyTWV0aG9k",
          "X1NNMlNNNC1WYWx1ZRACEhkKFUNpcGhlck1ldGhvZF9OQUlQLVZhbHVlEAMS",
           "HwobQ2lwaGVyTWV0aG9kX1BhbGlvcGUyU00vU00zLVZhbHVlEAQaBoiysZ0B",
           "ATABYgZwcm90bzM="));
    // The empty array means the descriptor imports no other file. The GeneratedClrTypeInfo list
    // pairs CLR types with the descriptor's enums and messages by position: one enum,
    // CipherMethod, then eleven message types, each with its parser and property names.
    // BondedAES128StoreKey passes null for its property names, so no properties are bound for it.
    // SecurityMessage also names a oneof, Message.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::LorroVex.Transaction.Messages.CipherMethod), }, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.SupportedCipherMethods), global::LorroVex.Transaction.Messages.SupportedCipherMethods.Parser, new[]{ "CipherMethod" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.SelectCipherMethod), global::LorroVex.Transaction.Messages.SelectCipherMethod.Parser, new[]{ "CipherMethod" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.PaceAES128EncryptedRandomSecret), global::LorroVex.Transaction.Messages.PaceAES128EncryptedRandomSecret.Parser, new[]{ "AuthToken" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.PaceAES128PublicKey1), global::LorroVex.Transaction.Messages.PaceAES128PublicKey1.Parser, new[]{ "Public" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.PaceAES128PublicKey2), global::LorroVex.Transaction.Messages.PaceAES128PublicKey2.Parser, new[]{ "Public", "ImageData" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.PaceAES128Confirmation), global::LorroVex.Transaction.Messages.PaceAES128Confirmation.Parser, new[]{ "Confirmation" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.BondedAES128StoreKey), global::LorroVex.Transaction.Messages.BondedAES128StoreKey.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.BondedAES128StoreKeyResult), global::LorroVex.Transaction.Messages.BondedAES128StoreKeyResult.Parser, new[]{ "Result", "DeviceId" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.BondedAES128InitiateConnection), global::LorroVex.Transaction.Messages.BondedAES128InitiateConnection.Parser, new[]{ "DeviceId", "ImageData" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.BondedAES128InitiateConnectionResult), global::LorroVex.Transaction.Messages.BondedAES128InitiateConnectionResult.Parser, new[]{ "ImageData" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::LorroVex.Transaction.Messages.SecurityMessage), global::LorroVex.Transaction.Messages.SecurityMessage.Parser, new[]{ "SupportedCipherMethods", "SelectCipherMethod", "PaceAES128EncryptedRandomSecret", "PaceAES128PublicKey1", "PaceAES128PublicKey2", "PaceAES128Confirmation", "BondedAES128StoreKey", "BondedAES128StoreKeyResult", "BondedAES128InitiateConnection", "BondedAES128InitiateConnectionResult" }, new[]{ "Message" }, null, null)
        }));
  }
  #endregion
}
#endregion

#region Messages
/// <summary>
/// Holds a repeated CipherMethod as field number 1; an empty list writes nothing and reads back as
/// an empty list.
/// </summary>
public sealed class SupportedCipherMethods : pb::IMessage<SupportedCipherMethods> {
  private static readonly pb::MessageParser<SupportedCipherMethods> _parser = new pb::MessageParser<SupportedCipherMethods>(() => new SupportedCipherMethods());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SupportedCipherMethods> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 in SecurityReflection's message list, matching its first GeneratedClrTypeInfo entry.
    get { return global::LorroVex.Transaction.Messages.SecurityReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Tag 10 (field 1, wire type 2) means the enums are written packed, as one length prefix
  /// followed by the int values as varints. The two lambdas convert between CipherMethod and its
  /// int value.
  /// </summary>
  private static readonly pb::FieldCodec<global::LorroVex.Transaction.Messages.CipherMethod> _repeated_cipherMethod_codec
      = pb::FieldCodec.ForEnum(10, x => (int) x, x => (global::LorroVex.Transaction.Messages.CipherMethod) x);
  private readonly pbc::RepeatedField<global::LorroVex.Transaction.Messages.CipherMethod> cipherMethod_ = new pbc::RepeatedField<global::LorroVex.Transaction.Messages.CipherMethod>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SupportedCipherMethods() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SupportedCipherMethods(SupportedCipherMethods other) : this() {
    // Cloning the RepeatedField gives the copy its own list, so adding to one does not change the
    // other.
    cipherMethod_ = other.cipherMethod_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SupportedCipherMethods Clone() {
    return new SupportedCipherMethods(this);
  }

  /// <summary>Field number for the "CipherMethod" field.</summary>
  public const int CipherMethodFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::LorroVex.Transaction.Messages.CipherMethod> CipherMethod {
    get { return cipherMethod_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SupportedCipherMethods);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SupportedCipherMethods other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares element by element in order, so [A, B] and [B, A] are unequal.
    if(!cipherMethod_.Equals(other.cipherMethod_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Uses the list's own hash, so lists that compare equal in Equals give equal hashes.
    hash ^= cipherMethod_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes no bytes at all, not even the tag.
    cipherMethod_.WriteTo(output, _repeated_cipherMethod_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Must return exactly the byte count WriteTo produces, since the length prefix of an enclosing
    // message is taken from it.
    size += cipherMethod_.CalculateSize(_repeated_cipherMethod_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SupportedCipherMethods other) {
    if (other == null) {
      return;
    }
    // Appends the other message's values after the current ones and keeps duplicates, so merging
    // [A] into [A] gives [A, A].
    cipherMethod_.Add(other.cipherMethod_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Both tags are accepted: 10 carries a packed run of values and 8 a single unpacked
        // varint. AddEntriesFrom handles either, so the same list reads from both encodings.
        case 10:
        case 8: {
          cipherMethod_.AddEntriesFrom(input, _repeated_cipherMethod_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds one CipherMethod in field 1, with Undefined as its unset value.
/// </summary>
public sealed class SelectCipherMethod : pb::IMessage<SelectCipherMethod> {
  private static readonly pb::MessageParser<SelectCipherMethod> _parser = new pb::MessageParser<SelectCipherMethod>(() => new SelectCipherMethod());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SelectCipherMethod> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 in SecurityReflection's message list, matching its second GeneratedClrTypeInfo
    // entry.
    get { return global::LorroVex.Transaction.Messages.SecurityReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SelectCipherMethod() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SelectCipherMethod(SelectCipherMethod other) : this() {
    // The enum is a plain value, so assigning it is the whole copy.
    cipherMethod_ = other.cipherMethod_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SelectCipherMethod Clone() {
    return new SelectCipherMethod(this);
  }

  /// <summary>Field number for the "CipherMethod" field.</summary>
  public const int CipherMethodFieldNumber = 1;
  /// <summary>
  /// Starts as Undefined, which every method below treats as absent: it is not written, not hashed
  /// and not merged.
  /// </summary>
  private global::LorroVex.Transaction.Messages.CipherMethod cipherMethod_ = global::LorroVex.Transaction.Messages.CipherMethod.Undefined;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::LorroVex.Transaction.Messages.CipherMethod CipherMethod {
    get { return cipherMethod_; }
    set {
      cipherMethod_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SelectCipherMethod);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SelectCipherMethod other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares the enum values directly, so two messages both left at Undefined are equal.
    if (CipherMethod != other.CipherMethod) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Leaving Undefined out of the hash keeps a default message's hash at 1, the same as a new
    // instance.
    if (CipherMethod != global::LorroVex.Transaction.Messages.CipherMethod.Undefined) hash ^= CipherMethod.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (CipherMethod != global::LorroVex.Transaction.Messages.CipherMethod.Undefined) {
      // Tag 8 is field 1 with wire type 0, a single varint holding the enum's int value.
      output.WriteRawTag(8);
      output.WriteEnum((int) CipherMethod);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (CipherMethod != global::LorroVex.Transaction.Messages.CipherMethod.Undefined) {
      // One byte for tag 8 plus the varint length of the int value.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CipherMethod);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SelectCipherMethod other) {
    if (other == null) {
      return;
    }
    // Undefined in other does not overwrite a value already set here; any other value replaces it.
    if (other.CipherMethod != global::LorroVex.Transaction.Messages.CipherMethod.Undefined) {
      CipherMethod = other.CipherMethod;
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
        case 8: {
          // The int that is read is cast straight to CipherMethod, so a number with no named
          // member is kept as that number. If tag 8 occurs more than once, the last value wins.
          cipherMethod_ = (global::LorroVex.Transaction.Messages.CipherMethod) input.ReadEnum();
          break;
        }
      }
    }
  }

}

#endregion
}

#endregion Designer generated code
