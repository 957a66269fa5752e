/*
 * Holds one protobuf message whose whole content is a oneof: at most one of ten sub-message fields
 * is set at a time. The value lives in a single object slot, with an enum recording which field is
 * active. Every typed property reads and writes that shared slot, so setting one field replaces
 * whatever was set before, and reading an inactive field gives null. WriteTo and CalculateSize
 * handle only the active field, and MergeFrom(CodedInputStream) rebuilds the active field from the
 * wire. Copies go through the copy constructor, which clones the active sub-message, while
 * MergeFrom(SecurityMessage) takes the other message's sub-message by reference.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LorroVex.Transaction.Messages {

  /// <summary>
  /// Implementing IMessage&lt;SecurityMessage&gt; lets the Google.Protobuf runtime parse,
  /// serialize, compare and format this type; its entire state is the pair securityMessage_ and
  /// _SecurityMessageCase.
  /// </summary>
  public sealed class SecurityMessage : pb::IMessage<SecurityMessage>
  {
    /// <summary>
    /// The shared parser builds each result by calling the parameterless constructor and then
    /// filling it from input, so every parsed instance starts in the None case.
    /// </summary>
    private static readonly pb::MessageParser<SecurityMessage> _parser = new pb::MessageParser<SecurityMessage>(() => new SecurityMessage());
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SecurityMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken from the file-level reflection data by indexing its MessageTypes
      // list with the constant BondedAES128InitiateConnectionResultFieldNumber, whose value is 10.
      get { return global::LorroVex.Transaction.Messages.SecurityReflection.Descriptor.MessageTypes[BondedAES128InitiateConnectionResultFieldNumber]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    /// <summary>
    /// Leaves the oneof at None; a field is set afterwards through one of the properties or a
    /// MergeFrom call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SecurityMessage() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SecurityMessage(SecurityMessage other) : this() {
      // Only the active case is copied; when other is in the None case no branch matches and the
      // new instance stays empty. Each branch calls the sub-message's own Clone and then the
      // matching setter, which also records the case.
      switch (other.SecurityMessageCase) {
        case SecurityMessageOneofCase.SupportedCipherMethods:
          SupportedCipherMethods = other.SupportedCipherMethods.Clone();
          break;
        case SecurityMessageOneofCase.SelectCipherMethod:
          SelectCipherMethod = other.SelectCipherMethod.Clone();
          break;
        case SecurityMessageOneofCase.PaceAES128EncryptedRandomSecret:
          PaceAES128EncryptedRandomSecret = other.PaceAES128EncryptedRandomSecret.Clone();
          break;
        case SecurityMessageOneofCase.PaceAES128PublicKey1:
          PaceAES128PublicKey1 = other.PaceAES128PublicKey1.Clone();
          break;
        case SecurityMessageOneofCase.PaceAES128PublicKey2:
          PaceAES128PublicKey2 = other.PaceAES128PublicKey2.Clone();
          break;
        case SecurityMessageOneofCase.PaceAES128Confirmation:
          PaceAES128Confirmation = other.PaceAES128Confirmation.Clone();
          break;
        case SecurityMessageOneofCase.BondedAES128StoreKey:
          BondedAES128StoreKey = other.BondedAES128StoreKey.Clone();
          break;
        case SecurityMessageOneofCase.BondedAES128StoreKeyResult:
          BondedAES128StoreKeyResult = other.BondedAES128StoreKeyResult.Clone();
          break;
        case SecurityMessageOneofCase.BondedAES128InitiateConnection:
          BondedAES128InitiateConnection = other.BondedAES128InitiateConnection.Clone();
          break;
        case SecurityMessageOneofCase.BondedAES128InitiateConnectionResult:
          BondedAES128InitiateConnectionResult = other.BondedAES128InitiateConnectionResult.Clone();
          break;
      }

    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SecurityMessage Clone() {
      // Delegates to the copy constructor, so it copies exactly the active sub-message and no
      // other state.
      return new SecurityMessage(this);
    }

    /// <summary>Field number for the "SupportedCipherMethods" field.</summary>
    public const int SupportedCipherMethodsFieldNumber = 1;

    /// <summary>Field number for the "SelectCipherMethod" field.</summary>
    public const int SelectCipherMethodFieldNumber = 2;

    /// <summary>Field number for the "PaceAES128EncryptedRandomSecret" field.</summary>
    public const int PaceAES128EncryptedRandomSecretFieldNumber = 3;

    /// <summary>Field number for the "PaceAES128PublicKey1" field.</summary>
    public const int PaceAES128PublicKey1FieldNumber = 4;

    /// <summary>Field number for the "PaceAES128PublicKey2" field.</summary>
    public const int PaceAES128PublicKey2FieldNumber = 5;

    /// <summary>Field number for the "PaceAES128Confirmation" field.</summary>
    public const int PaceAES128ConfirmationFieldNumber = 6;

    /// <summary>Field number for the "BondedAES128StoreKey" field.</summary>
    public const int BondedAES128StoreKeyFieldNumber = 7;

    /// <summary>Field number for the "BondedAES128StoreKeyResult" field.</summary>
    public const int BondedAES128StoreKeyResultFieldNumber = 8;

    /// <summary>Field number for the "BondedAES128InitiateConnection" field.</summary>
    public const int BondedAES128InitiateConnectionFieldNumber = 9;

    /// <summary>Field number for the "BondedAES128InitiateConnectionResult" field.</summary>
    public const int BondedAES128InitiateConnectionResultFieldNumber = 10;

    /// <summary>
    /// Single storage slot shared by all ten oneof properties; its runtime type must match
    /// _SecurityMessageCase, because each getter casts it to the type that the case names.
    /// </summary>
    private object securityMessage_;
    /// <summary>Enum of possible cases for the "SecurityMessage" oneof.</summary>
    public enum SecurityMessageOneofCase {
      /// <summary>
      /// Each case value equals its field number, 1 to 10, which lets GetHashCode fold the case in
      /// as an int and keeps the enum aligned with the wire tags.
      /// </summary>
      None = 0,
      SupportedCipherMethods = SupportedCipherMethodsFieldNumber,
      SelectCipherMethod = SelectCipherMethodFieldNumber,
      PaceAES128EncryptedRandomSecret = PaceAES128EncryptedRandomSecretFieldNumber,
      PaceAES128PublicKey1 = PaceAES128PublicKey1FieldNumber,
      PaceAES128PublicKey2 = PaceAES128PublicKey2FieldNumber,
      PaceAES128Confirmation = PaceAES128ConfirmationFieldNumber,
      BondedAES128StoreKey = BondedAES128StoreKeyFieldNumber,
      BondedAES128StoreKeyResult = BondedAES128StoreKeyResultFieldNumber,
      BondedAES128InitiateConnection = BondedAES128InitiateConnectionFieldNumber,
      BondedAES128InitiateConnectionResult = BondedAES128InitiateConnectionResultFieldNumber,
    }
    /// <summary>
    /// Starts at None, so a fresh instance has no field set and serializes to zero bytes.
    /// </summary>
    private SecurityMessageOneofCase _SecurityMessageCase = SecurityMessageOneofCase.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportedCipherMethods SupportedCipherMethods {
      // The getter checks the case before casting, so reading a field other than the active one
      // returns null rather than failing on the cast.
      get { return _SecurityMessageCase == SecurityMessageOneofCase.SupportedCipherMethods ? (SupportedCipherMethods) securityMessage_ : null; }
      // Writing stores into the shared slot, which drops any other field that was set; writing
      // null moves the case back to None and so clears the oneof. The other nine setters follow
      // the same pattern.
      set {
        securityMessage_ = value;
        _SecurityMessageCase = value == null ? SecurityMessageOneofCase.None : SecurityMessageOneofCase.SupportedCipherMethods;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SelectCipherMethod SelectCipherMethod {
      get { return _SecurityMessageCase == SecurityMessageOneofCase.SelectCipherMethod ? (SelectCipherMethod) securityMessage_ : null; }
      set {
        securityMessage_ = value;
        _SecurityMessageCase = value == null ? SecurityMessageOneofCase.None : SecurityMessageOneofCase.SelectCipherMethod;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PaceAES128EncryptedRandomSecret PaceAES128EncryptedRandomSecret {
      get { return _SecurityMessageCase == SecurityMessageOneofCase.PaceAES128EncryptedRandomSecret ? (PaceAES128EncryptedRandomSecret) securityMessage_ : null; }
      set {
        securityMessage_ = value;
        _SecurityMessageCase = value == null ? SecurityMessageOneofCase.None : SecurityMessageOneofCase.PaceAES128EncryptedRandomSecret;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PaceAES128PublicKey1 PaceAES128PublicKey1 {
      get { return _SecurityMessageCase == SecurityMessageOneofCase.PaceAES128PublicKey1 ? (PaceAES128PublicKey1) securityMessage_ : null; }
      set {
        securityMessage_ = value;
        _SecurityMessageCase = value == null ? SecurityMessageOneofCase.None : SecurityMessageOneofCase.PaceAES128PublicKey1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PaceAES128PublicKey2 PaceAES128PublicKey2 {
      get { return _SecurityMessageCase == SecurityMessageOneofCase.PaceAES128PublicKey2 ? (PaceAES128PublicKey2) securityMessage_ : null; }
      set {
        securityMessage_ = value;
        _SecurityMessageCase = value == null ? SecurityMessageOneofCase.None : SecurityMessageOneofCase.PaceAES128PublicKey2;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PaceAES128Confirmation PaceAES128Confirmation {
      get { return _SecurityMessageCase == SecurityMessageOneofCase.PaceAES128Confirmation ? (PaceAES128Confirmation) securityMessage_ : null; }
      set {
        securityMessage_ = value;
        _SecurityMessageCase = value == null ? SecurityMessageOneofCase.None : SecurityMessageOneofCase.PaceAES128Confirmation;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BondedAES128StoreKey BondedAES128StoreKey {
      get { return _SecurityMessageCase == SecurityMessageOneofCase.BondedAES128StoreKey ? (BondedAES128StoreKey) securityMessage_ : null; }
      set {
        securityMessage_ = value;
        _SecurityMessageCase = value == null ? SecurityMessageOneofCase.None : SecurityMessageOneofCase.BondedAES128StoreKey;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BondedAES128StoreKeyResult BondedAES128StoreKeyResult {
      get { return _SecurityMessageCase == SecurityMessageOneofCase.BondedAES128StoreKeyResult ? (BondedAES128StoreKeyResult) securityMessage_ : null; }
      set {
        securityMessage_ = value;
        _SecurityMessageCase = value == null ? SecurityMessageOneofCase.None : SecurityMessageOneofCase.BondedAES128StoreKeyResult;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BondedAES128InitiateConnection BondedAES128InitiateConnection {
      get { return _SecurityMessageCase == SecurityMessageOneofCase.BondedAES128InitiateConnection ? (BondedAES128InitiateConnection) securityMessage_ : null; }
      set {
        securityMessage_ = value;
        _SecurityMessageCase = value == null ? SecurityMessageOneofCase.None : SecurityMessageOneofCase.BondedAES128InitiateConnection;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BondedAES128InitiateConnectionResult BondedAES128InitiateConnectionResult {
      get { return _SecurityMessageCase == SecurityMessageOneofCase.BondedAES128InitiateConnectionResult ? (BondedAES128InitiateConnectionResult) securityMessage_ : null; }
      set {
        securityMessage_ = value;
        _SecurityMessageCase = value == null ? SecurityMessageOneofCase.None : SecurityMessageOneofCase.BondedAES128InitiateConnectionResult;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SecurityMessageOneofCase SecurityMessageCase {
      // Switch on this value to find which property holds data; None means every oneof property
      // returns null.
      get { return _SecurityMessageCase; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSecurityMessage() {
      // Resets both the case and the slot, so no stale sub-message stays referenced after
      // clearing.
      _SecurityMessageCase = SecurityMessageOneofCase.None;
      securityMessage_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of any other type becomes null through the as cast and therefore compares
      // unequal.
      return Equals(other as SecurityMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SecurityMessage other) {
      // A null argument is never equal, even to an empty instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Inactive getters return null, so the checks for the nine inactive fields reduce to
      // object.Equals(null, null) and pass; in effect only the active sub-message is compared,
      // using its own Equals.
      if (!object.Equals(SupportedCipherMethods, other.SupportedCipherMethods)) return false;
      if (!object.Equals(SelectCipherMethod, other.SelectCipherMethod)) return false;
      if (!object.Equals(PaceAES128EncryptedRandomSecret, other.PaceAES128EncryptedRandomSecret)) return false;
      if (!object.Equals(PaceAES128PublicKey1, other.PaceAES128PublicKey1)) return false;
      if (!object.Equals(PaceAES128PublicKey2, other.PaceAES128PublicKey2)) return false;
      if (!object.Equals(PaceAES128Confirmation, other.PaceAES128Confirmation)) return false;
      if (!object.Equals(BondedAES128StoreKey, other.BondedAES128StoreKey)) return false;
      if (!object.Equals(BondedAES128StoreKeyResult, other.BondedAES128StoreKeyResult)) return false;
      if (!object.Equals(BondedAES128InitiateConnection, other.BondedAES128InitiateConnection)) return false;
      if (!object.Equals(BondedAES128InitiateConnectionResult, other.BondedAES128InitiateConnectionResult)) return false;
      // The case enums are compared as well, so two instances count as equal only when the same
      // field is active; two empty instances reach this line with every property null and are
      // equal.
      if (SecurityMessageCase != other.SecurityMessageCase) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the active sub-message's hash; with no field set, only
      // the final case XOR applies, giving 1 ^ 0 = 1.
      int hash = 1;
      if (_SecurityMessageCase == SecurityMessageOneofCase.SupportedCipherMethods) hash ^= SupportedCipherMethods.GetHashCode();
      if (_SecurityMessageCase == SecurityMessageOneofCase.SelectCipherMethod) hash ^= SelectCipherMethod.GetHashCode();
      if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128EncryptedRandomSecret) hash ^= PaceAES128EncryptedRandomSecret.GetHashCode();
      if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128PublicKey1) hash ^= PaceAES128PublicKey1.GetHashCode();
      if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128PublicKey2) hash ^= PaceAES128PublicKey2.GetHashCode();
      if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128Confirmation) hash ^= PaceAES128Confirmation.GetHashCode();
      if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128StoreKey) hash ^= BondedAES128StoreKey.GetHashCode();
      if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128StoreKeyResult) hash ^= BondedAES128StoreKeyResult.GetHashCode();
      if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128InitiateConnection) hash ^= BondedAES128InitiateConnection.GetHashCode();
      if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128InitiateConnectionResult) hash ^= BondedAES128InitiateConnectionResult.GetHashCode();
      // Folding in the case number helps separate instances whose sub-messages hash alike but sit
      // in different fields; for example, the SelectCipherMethod case XORs in 2.
      hash ^= (int) _SecurityMessageCase;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Output comes from the library's JSON formatter in its diagnostic form, which shows the
      // active field as JSON.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // At most one of these blocks runs, because every test reads the single case value; in the
      // None case nothing is written.
      if (_SecurityMessageCase == SecurityMessageOneofCase.SupportedCipherMethods) {
        // Each raw tag is the field number shifted left three bits, with wire type 2
        // (length-delimited) in the low bits: 1 << 3 | 2 = 10 here, up to 10 << 3 | 2 = 82 for the
        // last field. WriteMessage then writes the sub-message's length prefix followed by its
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(SupportedCipherMethods);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.SelectCipherMethod) {
        output.WriteRawTag(18);
        output.WriteMessage(SelectCipherMethod);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128EncryptedRandomSecret) {
        output.WriteRawTag(26);
        output.WriteMessage(PaceAES128EncryptedRandomSecret);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128PublicKey1) {
        output.WriteRawTag(34);
        output.WriteMessage(PaceAES128PublicKey1);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128PublicKey2) {
        output.WriteRawTag(42);
        output.WriteMessage(PaceAES128PublicKey2);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128Confirmation) {
        output.WriteRawTag(50);
        output.WriteMessage(PaceAES128Confirmation);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128StoreKey) {
        output.WriteRawTag(58);
        output.WriteMessage(BondedAES128StoreKey);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128StoreKeyResult) {
        output.WriteRawTag(66);
        output.WriteMessage(BondedAES128StoreKeyResult);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128InitiateConnection) {
        output.WriteRawTag(74);
        output.WriteMessage(BondedAES128InitiateConnection);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128InitiateConnectionResult) {
        output.WriteRawTag(82);
        output.WriteMessage(BondedAES128InitiateConnectionResult);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The result must agree with what WriteTo emits, because the library uses it for the length
      // prefix when this message is nested in another; it is 0 when no field is set.
      int size = 0;
      if (_SecurityMessageCase == SecurityMessageOneofCase.SupportedCipherMethods) {
        // The 1 is the tag byte: every tag from 10 to 82 is below 128, so each fits in one varint
        // byte. ComputeMessageSize adds the sub-message's length prefix and its own size, so a
        // 5-byte sub-message costs 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportedCipherMethods);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.SelectCipherMethod) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelectCipherMethod);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128EncryptedRandomSecret) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PaceAES128EncryptedRandomSecret);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128PublicKey1) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PaceAES128PublicKey1);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128PublicKey2) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PaceAES128PublicKey2);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128Confirmation) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PaceAES128Confirmation);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128StoreKey) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BondedAES128StoreKey);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128StoreKeyResult) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BondedAES128StoreKeyResult);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128InitiateConnection) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BondedAES128InitiateConnection);
      }
      if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128InitiateConnectionResult) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BondedAES128InitiateConnectionResult);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SecurityMessage other) {
      // A null source is ignored and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // The active field of other replaces this instance's content through the setter, and the
      // sub-message object is stored by reference, so both messages then point at the same
      // sub-message. When other is None, nothing changes.
      switch (other.SecurityMessageCase) {
        case SecurityMessageOneofCase.SupportedCipherMethods:
          SupportedCipherMethods = other.SupportedCipherMethods;
          break;
        case SecurityMessageOneofCase.SelectCipherMethod:
          SelectCipherMethod = other.SelectCipherMethod;
          break;
        case SecurityMessageOneofCase.PaceAES128EncryptedRandomSecret:
          PaceAES128EncryptedRandomSecret = other.PaceAES128EncryptedRandomSecret;
          break;
        case SecurityMessageOneofCase.PaceAES128PublicKey1:
          PaceAES128PublicKey1 = other.PaceAES128PublicKey1;
          break;
        case SecurityMessageOneofCase.PaceAES128PublicKey2:
          PaceAES128PublicKey2 = other.PaceAES128PublicKey2;
          break;
        case SecurityMessageOneofCase.PaceAES128Confirmation:
          PaceAES128Confirmation = other.PaceAES128Confirmation;
          break;
        case SecurityMessageOneofCase.BondedAES128StoreKey:
          BondedAES128StoreKey = other.BondedAES128StoreKey;
          break;
        case SecurityMessageOneofCase.BondedAES128StoreKeyResult:
          BondedAES128StoreKeyResult = other.BondedAES128StoreKeyResult;
          break;
        case SecurityMessageOneofCase.BondedAES128InitiateConnection:
          BondedAES128InitiateConnection = other.BondedAES128InitiateConnection;
          break;
        case SecurityMessageOneofCase.BondedAES128InitiateConnectionResult:
          BondedAES128InitiateConnectionResult = other.BondedAES128InitiateConnectionResult;
          break;
      }

    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; the fields in the stream
      // are processed one by one in the order they arrive.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are skipped with SkipLastField and their contents are dropped,
            // because this class keeps no store for unknown fields.
            input.SkipLastField();
            break;
          // Tag 10 is field 1 with wire type 2; the later cases follow the same rule, up to 82 for
          // field 10.
          case 10: {
            SupportedCipherMethods subBuilder = new SupportedCipherMethods();
            // If this field is already the active case, its current content is merged into the
            // fresh builder first, so a field repeated on the wire is combined rather than
            // overwritten; an earlier value in a different case is discarded when the setter runs.
            if (_SecurityMessageCase == SecurityMessageOneofCase.SupportedCipherMethods) {
              subBuilder.MergeFrom(SupportedCipherMethods);
            }
            // ReadMessage reads the length prefix and then parses that many bytes into the
            // builder.
            input.ReadMessage(subBuilder);
            // Assigning through the setter both stores the builder and records the case, so when
            // several different oneof fields appear, the last one read wins.
            SupportedCipherMethods = subBuilder;
            break;
          }
          case 18: {
            SelectCipherMethod subBuilder = new SelectCipherMethod();
            if (_SecurityMessageCase == SecurityMessageOneofCase.SelectCipherMethod) {
              subBuilder.MergeFrom(SelectCipherMethod);
            }
            input.ReadMessage(subBuilder);
            SelectCipherMethod = subBuilder;
            break;
          }
          case 26: {
            PaceAES128EncryptedRandomSecret subBuilder = new PaceAES128EncryptedRandomSecret();
            if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128EncryptedRandomSecret) {
              subBuilder.MergeFrom(PaceAES128EncryptedRandomSecret);
            }
            input.ReadMessage(subBuilder);
            PaceAES128EncryptedRandomSecret = subBuilder;
            break;
          }
          case 34: {
            PaceAES128PublicKey1 subBuilder = new PaceAES128PublicKey1();
            if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128PublicKey1) {
              subBuilder.MergeFrom(PaceAES128PublicKey1);
            }
            input.ReadMessage(subBuilder);
            PaceAES128PublicKey1 = subBuilder;
            break;
          }
          case 42: {
            PaceAES128PublicKey2 subBuilder = new PaceAES128PublicKey2();
            if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128PublicKey2) {
              subBuilder.MergeFrom(PaceAES128PublicKey2);
            }
            input.ReadMessage(subBuilder);
            PaceAES128PublicKey2 = subBuilder;
            break;
          }
          case 50: {
            PaceAES128Confirmation subBuilder = new PaceAES128Confirmation();
            if (_SecurityMessageCase == SecurityMessageOneofCase.PaceAES128Confirmation) {
              subBuilder.MergeFrom(PaceAES128Confirmation);
            }
            input.ReadMessage(subBuilder);
            PaceAES128Confirmation = subBuilder;
            break;
          }
          case 58: {
            BondedAES128StoreKey subBuilder = new BondedAES128StoreKey();
            if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128StoreKey) {
              subBuilder.MergeFrom(BondedAES128StoreKey);
            }
            input.ReadMessage(subBuilder);
            BondedAES128StoreKey = subBuilder;
            break;
          }
          case 66: {
            BondedAES128StoreKeyResult subBuilder = new BondedAES128StoreKeyResult();
            if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128StoreKeyResult) {
              subBuilder.MergeFrom(BondedAES128StoreKeyResult);
            }
            input.ReadMessage(subBuilder);
            BondedAES128StoreKeyResult = subBuilder;
            break;
          }
          case 74: {
            BondedAES128InitiateConnection subBuilder = new BondedAES128InitiateConnection();
            if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128InitiateConnection) {
              subBuilder.MergeFrom(BondedAES128InitiateConnection);
            }
            input.ReadMessage(subBuilder);
            BondedAES128InitiateConnection = subBuilder;
            break;
          }
          case 82: {
            BondedAES128InitiateConnectionResult subBuilder = new BondedAES128InitiateConnectionResult();
            // Same merge-then-read pattern as the other cases: if tag 82 arrives twice, the second
            // read adds onto the first sub-message instead of starting from an empty one.
            if (_SecurityMessageCase == SecurityMessageOneofCase.BondedAES128InitiateConnectionResult) {
              subBuilder.MergeFrom(BondedAES128InitiateConnectionResult);
            }
            input.ReadMessage(subBuilder);
            BondedAES128InitiateConnectionResult = subBuilder;
            break;
          }
        }
      }
    }
    
  }
  
}

#endregion Designer generated code
