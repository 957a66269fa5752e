/*
 * Holds the identification data of at most one scanned device in a protobuf message whose eleven
 * alternatives share a single "Converter" oneof slot. The fields converter_ and converterCase_ are
 * the shared state: each typed property reads the slot only when the case matches, and each setter
 * overwrites both fields, so setting one alternative drops whichever was set before. Serialization
 * runs from WriteTo into InternalWriteTo, and CalculateSize must report the same byte count.
 * Parsing runs from MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on wire
 * tags and keeps unrecognized fields in _unknownFields. The copy constructor,
 * MergeFrom(ScanResponse) and GetHashCode branch on the active case, so only the live sub-message
 * is copied, merged or hashed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// ScanResponse is used to wrap a DeviceIdentification from a specific device type
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class ScanResponse : pb::IMessage<ScanResponse>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory hands out a fresh, empty ScanResponse; parsing then fills that
  /// instance through MergeFrom, so no parsed state is shared between results.
  /// </summary>
  private static readonly pb::MessageParser<ScanResponse> _parser = new pb::MessageParser<ScanResponse>(() => new ScanResponse());
  /// <summary>
  /// Fields read from the wire under tags this type does not recognize; they are kept so that
  /// re-serializing a parsed message does not lose them. The field stays null until the first
  /// unknown field arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>Field number for the "Mfc400S" field.</summary>
  public const int Mfc400SFieldNumber = 1;
  /// <summary>Field number for the "Hartdisplay" field.</summary>
  public const int HartdisplayFieldNumber = 17;
  /// <summary>Field number for the "Waterradar" field.</summary>
  public const int WaterradarFieldNumber = 18;
  /// <summary>Field number for the "ModbusLevelSwitch" field.</summary>
  public const int ModbusLevelSwitchFieldNumber = 19;
  /// <summary>Field number for the "Ifc400S" field.</summary>
  public const int Ifc400SFieldNumber = 20;
  /// <summary>Field number for the "Ufc400S" field.</summary>
  public const int Ufc400SFieldNumber = 21;
  /// <summary>Field number for the "Gfc300Arctic" field.</summary>
  public const int Gfc300ArcticFieldNumber = 25;
  /// <summary>Field number for the "Tdr" field.</summary>
  public const int TdrFieldNumber = 22;
  /// <summary>Field number for the "Smartpat" field.</summary>
  public const int SmartpatFieldNumber = 23;
  /// <summary>Field number for the "EntryLevelRadar" field.</summary>
  public const int EntryLevelRadarFieldNumber = 24;
  /// <summary>Field number for the "HartGateway" field.</summary>
  public const int HartGatewayFieldNumber = 1000;

  /// <summary>
  /// Storage for whichever oneof member is active, typed as object because the alternatives have
  /// unrelated types; it is only meaningful together with converterCase_, which says which cast is
  /// valid.
  /// </summary>
  private object converter_;
  /// <summary>Enum of possible cases for the "Converter" oneof.</summary>
  public enum ConverterOneofCase {
    /// <summary>
    /// Reported when no alternative is set, including after ClearConverter or after assigning null
    /// through any of the typed setters.
    /// </summary>
    None = 0,
    Mfc400S = 1,
    Hartdisplay = 17,
    Waterradar = 18,
    ModbusLevelSwitch = 19,
    Ifc400S = 20,
    Ufc400S = 21,
    /// <summary>
    /// Each enum value equals its protobuf field number, so Gfc300Arctic is 25 even though it is
    /// listed before Tdr at 22; the order of this listing does not decide the wire order.
    /// </summary>
    Gfc300Arctic = 25,
    Tdr = 22,
    Smartpat = 23,
    EntryLevelRadar = 24,
    /// <summary>
    /// Field 1000 is encoded as tag 8002 (1000 × 8 + 2 for a length-delimited field), which needs
    /// two bytes on the wire.
    /// </summary>
    HartGateway = 1000,
  }
  /// <summary>
  /// Starts at None, so a newly constructed message serializes to zero bytes unless unknown fields
  /// are present.
  /// </summary>
  private ConverterOneofCase converterCase_ = ConverterOneofCase.None;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<ScanResponse> Parser { get { return _parser; } }

  /// <summary>
  /// Looks up the schema for this message by position in the file-level descriptor, so the index
  /// must stay in step with the order of message types in that descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::DeviceIdentificationReflection.Descriptor.MessageTypes[11]; }
  }

  /// <summary>
  /// Satisfies IMessage by forwarding to the static descriptor, so reflection through the interface
  /// and through the type give the same object.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ScanResponse() {
  }

  /// <summary>
  /// Deep copy: only the active alternative is cloned, and the other getters return null anyway, so
  /// nothing else needs copying.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ScanResponse(ScanResponse other) : this() {
    // When other has case None no branch matches and the copy also stays None.
    switch (other.ConverterCase) {
      case ConverterOneofCase.Mfc400S:
        // Calling Clone on the active getter cannot hit null here, because the setters never leave
        // a non-None case paired with a null value.
        Mfc400S = other.Mfc400S.Clone();
        break;
      case ConverterOneofCase.Hartdisplay:
        Hartdisplay = other.Hartdisplay.Clone();
        break;
      case ConverterOneofCase.Waterradar:
        Waterradar = other.Waterradar.Clone();
        break;
      case ConverterOneofCase.ModbusLevelSwitch:
        ModbusLevelSwitch = other.ModbusLevelSwitch.Clone();
        break;
      case ConverterOneofCase.Ifc400S:
        Ifc400S = other.Ifc400S.Clone();
        break;
      case ConverterOneofCase.Ufc400S:
        Ufc400S = other.Ufc400S.Clone();
        break;
      case ConverterOneofCase.Gfc300Arctic:
        Gfc300Arctic = other.Gfc300Arctic.Clone();
        break;
      case ConverterOneofCase.Tdr:
        Tdr = other.Tdr.Clone();
        break;
      case ConverterOneofCase.Smartpat:
        Smartpat = other.Smartpat.Clone();
        break;
      case ConverterOneofCase.EntryLevelRadar:
        EntryLevelRadar = other.EntryLevelRadar.Clone();
        break;
      case ConverterOneofCase.HartGateway:
        HartGateway = other.HartGateway.Clone();
        break;
    }

    // Unknown fields are cloned as well, so later merges into the copy do not change the source
    // message.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Returns an independent deep copy by going through the copy constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ScanResponse Clone() {
    return new ScanResponse(this);
  }

  /// <summary>
  /// Every alternative property follows this pattern: the getter casts converter_ only when the
  /// case matches and returns null otherwise, so reading an inactive alternative never throws.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public MFC Mfc400S {
    get { return converterCase_ == ConverterOneofCase.Mfc400S ? (MFC) converter_ : null; }
    set {
      converter_ = value;
      // Assigning null clears the whole oneof to None, whatever was set before; a non-null value
      // replaces any other alternative, because all of them share converter_.
      converterCase_ = value == null ? ConverterOneofCase.None : ConverterOneofCase.Mfc400S;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public HART Hartdisplay {
    get { return converterCase_ == ConverterOneofCase.Hartdisplay ? (HART) converter_ : null; }
    set {
      converter_ = value;
      converterCase_ = value == null ? ConverterOneofCase.None : ConverterOneofCase.Hartdisplay;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public WATERRADAR Waterradar {
    get { return converterCase_ == ConverterOneofCase.Waterradar ? (WATERRADAR) converter_ : null; }
    set {
      converter_ = value;
      converterCase_ = value == null ? ConverterOneofCase.None : ConverterOneofCase.Waterradar;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public MLS ModbusLevelSwitch {
    get { return converterCase_ == ConverterOneofCase.ModbusLevelSwitch ? (MLS) converter_ : null; }
    set {
      converter_ = value;
      converterCase_ = value == null ? ConverterOneofCase.None : ConverterOneofCase.ModbusLevelSwitch;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public IFC Ifc400S {
    get { return converterCase_ == ConverterOneofCase.Ifc400S ? (IFC) converter_ : null; }
    set {
      converter_ = value;
      converterCase_ = value == null ? ConverterOneofCase.None : ConverterOneofCase.Ifc400S;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public UFC Ufc400S {
    get { return converterCase_ == ConverterOneofCase.Ufc400S ? (UFC) converter_ : null; }
    set {
      converter_ = value;
      converterCase_ = value == null ? ConverterOneofCase.None : ConverterOneofCase.Ufc400S;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public GFC Gfc300Arctic {
    get { return converterCase_ == ConverterOneofCase.Gfc300Arctic ? (GFC) converter_ : null; }
    set {
      converter_ = value;
      converterCase_ = value == null ? ConverterOneofCase.None : ConverterOneofCase.Gfc300Arctic;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public TDR Tdr {
    get { return converterCase_ == ConverterOneofCase.Tdr ? (TDR) converter_ : null; }
    set {
      converter_ = value;
      converterCase_ = value == null ? ConverterOneofCase.None : ConverterOneofCase.Tdr;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public SMARTPAT Smartpat {
    get { return converterCase_ == ConverterOneofCase.Smartpat ? (SMARTPAT) converter_ : null; }
    set {
      converter_ = value;
      converterCase_ = value == null ? ConverterOneofCase.None : ConverterOneofCase.Smartpat;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public GALRADEX EntryLevelRadar {
    get { return converterCase_ == ConverterOneofCase.EntryLevelRadar ? (GALRADEX) converter_ : null; }
    set {
      converter_ = value;
      converterCase_ = value == null ? ConverterOneofCase.None : ConverterOneofCase.EntryLevelRadar;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public HARTGATEWAY HartGateway {
    get { return converterCase_ == ConverterOneofCase.HartGateway ? (HARTGATEWAY) converter_ : null; }
    set {
      converter_ = value;
      converterCase_ = value == null ? ConverterOneofCase.None : ConverterOneofCase.HartGateway;
    }
  }

  /// <summary>
  /// Tells callers which alternative is live; switch on this value rather than null-checking all
  /// eleven properties.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ConverterOneofCase ConverterCase {
    get { return converterCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void ClearConverter() {
    // Resets both halves of the oneof state together, so the getters and the case never disagree
    // afterwards.
    converterCase_ = ConverterOneofCase.None;
    converter_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // The as-cast turns a non-ScanResponse argument into null, which the typed overload then
    // treats as not equal.
    return Equals(other as ScanResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(ScanResponse other) {
    // A null argument is never equal; a reference to this same instance short-circuits to true.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Each inactive getter returns null, so object.Equals(null, null) passes for every alternative
    // that is unset on both sides, and only the live one is compared by value.
    if (!object.Equals(Mfc400S, other.Mfc400S)) return false;
    if (!object.Equals(Hartdisplay, other.Hartdisplay)) return false;
    if (!object.Equals(Waterradar, other.Waterradar)) return false;
    if (!object.Equals(ModbusLevelSwitch, other.ModbusLevelSwitch)) return false;
    if (!object.Equals(Ifc400S, other.Ifc400S)) return false;
    if (!object.Equals(Ufc400S, other.Ufc400S)) return false;
    if (!object.Equals(Gfc300Arctic, other.Gfc300Arctic)) return false;
    if (!object.Equals(Tdr, other.Tdr)) return false;
    if (!object.Equals(Smartpat, other.Smartpat)) return false;
    if (!object.Equals(EntryLevelRadar, other.EntryLevelRadar)) return false;
    if (!object.Equals(HartGateway, other.HartGateway)) return false;
    // Checked as well so that two messages with the same sub-message contents but different cases
    // do not compare equal.
    if (ConverterCase != other.ConverterCase) return false;
    // Unknown fields take part in equality, so two messages that differ only in unrecognized wire
    // data are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Example: with no alternative set and no unknown fields the hash is 1 ^ 0 = 1; with Tdr set
    // it is 1 ^ Tdr.GetHashCode() ^ 22.
    int hash = 1;
    if (converterCase_ == ConverterOneofCase.Mfc400S) hash ^= Mfc400S.GetHashCode();
    if (converterCase_ == ConverterOneofCase.Hartdisplay) hash ^= Hartdisplay.GetHashCode();
    if (converterCase_ == ConverterOneofCase.Waterradar) hash ^= Waterradar.GetHashCode();
    if (converterCase_ == ConverterOneofCase.ModbusLevelSwitch) hash ^= ModbusLevelSwitch.GetHashCode();
    if (converterCase_ == ConverterOneofCase.Ifc400S) hash ^= Ifc400S.GetHashCode();
    if (converterCase_ == ConverterOneofCase.Ufc400S) hash ^= Ufc400S.GetHashCode();
    if (converterCase_ == ConverterOneofCase.Gfc300Arctic) hash ^= Gfc300Arctic.GetHashCode();
    if (converterCase_ == ConverterOneofCase.Tdr) hash ^= Tdr.GetHashCode();
    if (converterCase_ == ConverterOneofCase.Smartpat) hash ^= Smartpat.GetHashCode();
    if (converterCase_ == ConverterOneofCase.EntryLevelRadar) hash ^= EntryLevelRadar.GetHashCode();
    if (converterCase_ == ConverterOneofCase.HartGateway) hash ^= HartGateway.GetHashCode();
    // Folding in the case number keeps alternatives with equal sub-message hashes apart, in line
    // with Equals comparing ConverterCase.
    hash ^= (int) converterCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // Produces diagnostic JSON text of the message, meant for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Entry point for stream output; the library calls back into InternalWriteTo below through
    // IBufferMessage.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // At most one of these branches runs, because converterCase_ holds a single value. Each branch
    // writes the precomputed tag bytes and then the length-prefixed sub-message.
    if (converterCase_ == ConverterOneofCase.Mfc400S) {
      // Tag 10 is field 1 with wire type 2 (1 × 8 + 2), and it fits in one byte.
      output.WriteRawTag(10);
      output.WriteMessage(Mfc400S);
    }
    if (converterCase_ == ConverterOneofCase.Hartdisplay) {
      // Field 17 gives tag 138, which is above 127, so the varint takes two bytes: 138 with its
      // continuation bit set, then 1.
      output.WriteRawTag(138, 1);
      output.WriteMessage(Hartdisplay);
    }
    if (converterCase_ == ConverterOneofCase.Waterradar) {
      output.WriteRawTag(146, 1);
      output.WriteMessage(Waterradar);
    }
    if (converterCase_ == ConverterOneofCase.ModbusLevelSwitch) {
      output.WriteRawTag(154, 1);
      output.WriteMessage(ModbusLevelSwitch);
    }
    if (converterCase_ == ConverterOneofCase.Ifc400S) {
      output.WriteRawTag(162, 1);
      output.WriteMessage(Ifc400S);
    }
    if (converterCase_ == ConverterOneofCase.Ufc400S) {
      output.WriteRawTag(170, 1);
      output.WriteMessage(Ufc400S);
    }
    if (converterCase_ == ConverterOneofCase.Tdr) {
      output.WriteRawTag(178, 1);
      output.WriteMessage(Tdr);
    }
    if (converterCase_ == ConverterOneofCase.Smartpat) {
      output.WriteRawTag(186, 1);
      output.WriteMessage(Smartpat);
    }
    if (converterCase_ == ConverterOneofCase.EntryLevelRadar) {
      output.WriteRawTag(194, 1);
      output.WriteMessage(EntryLevelRadar);
    }
    // Branches follow field-number order, so field 25 is written after field 24 even though the
    // property is declared earlier.
    if (converterCase_ == ConverterOneofCase.Gfc300Arctic) {
      output.WriteRawTag(202, 1);
      output.WriteMessage(Gfc300Arctic);
    }
    if (converterCase_ == ConverterOneofCase.HartGateway) {
      // These bytes are the two-byte varint of tag 8002 (66 with the high bit set is 194, then
      // 62). They are not related to the single-byte tag 194 that marks field 24.
      output.WriteRawTag(194, 62);
      output.WriteMessage(HartGateway);
    }
    // Unknown fields are written after the known field, so they survive a parse-and-write round
    // trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    // The result must match exactly what InternalWriteTo emits, because writers rely on it to size
    // buffers and length prefixes.
    int size = 0;
    if (converterCase_ == ConverterOneofCase.Mfc400S) {
      // One tag byte for field 1; ComputeMessageSize adds the length prefix and the sub-message
      // body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Mfc400S);
    }
    if (converterCase_ == ConverterOneofCase.Hartdisplay) {
      // Two tag bytes for each field from 17 up, matching the two-byte raw tags written above;
      // 1000 also needs only two, because tag 8002 is below 16384.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Hartdisplay);
    }
    if (converterCase_ == ConverterOneofCase.Waterradar) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Waterradar);
    }
    if (converterCase_ == ConverterOneofCase.ModbusLevelSwitch) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ModbusLevelSwitch);
    }
    if (converterCase_ == ConverterOneofCase.Ifc400S) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Ifc400S);
    }
    if (converterCase_ == ConverterOneofCase.Ufc400S) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Ufc400S);
    }
    if (converterCase_ == ConverterOneofCase.Gfc300Arctic) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Gfc300Arctic);
    }
    if (converterCase_ == ConverterOneofCase.Tdr) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Tdr);
    }
    if (converterCase_ == ConverterOneofCase.Smartpat) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Smartpat);
    }
    if (converterCase_ == ConverterOneofCase.EntryLevelRadar) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntryLevelRadar);
    }
    if (converterCase_ == ConverterOneofCase.HartGateway) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(HartGateway);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(ScanResponse other) {
    // Merging null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // If other's case differs from this one, the getter below returns null, so a fresh instance is
    // created and assigned; that switches this message to other's alternative and discards the
    // previous one.
    switch (other.ConverterCase) {
      case ConverterOneofCase.Mfc400S:
        if (Mfc400S == null) {
          Mfc400S = new MFC();
        }
        // When both messages already hold the same alternative, its fields are merged into the
        // existing sub-message rather than replaced.
        Mfc400S.MergeFrom(other.Mfc400S);
        break;
      case ConverterOneofCase.Hartdisplay:
        if (Hartdisplay == null) {
          Hartdisplay = new HART();
        }
        Hartdisplay.MergeFrom(other.Hartdisplay);
        break;
      case ConverterOneofCase.Waterradar:
        if (Waterradar == null) {
          Waterradar = new WATERRADAR();
        }
        Waterradar.MergeFrom(other.Waterradar);
        break;
      case ConverterOneofCase.ModbusLevelSwitch:
        if (ModbusLevelSwitch == null) {
          ModbusLevelSwitch = new MLS();
        }
        ModbusLevelSwitch.MergeFrom(other.ModbusLevelSwitch);
        break;
      case ConverterOneofCase.Ifc400S:
        if (Ifc400S == null) {
          Ifc400S = new IFC();
        }
        Ifc400S.MergeFrom(other.Ifc400S);
        break;
      case ConverterOneofCase.Ufc400S:
        if (Ufc400S == null) {
          Ufc400S = new UFC();
        }
        Ufc400S.MergeFrom(other.Ufc400S);
        break;
      case ConverterOneofCase.Gfc300Arctic:
        if (Gfc300Arctic == null) {
          Gfc300Arctic = new GFC();
        }
        Gfc300Arctic.MergeFrom(other.Gfc300Arctic);
        break;
      case ConverterOneofCase.Tdr:
        if (Tdr == null) {
          Tdr = new TDR();
        }
        Tdr.MergeFrom(other.Tdr);
        break;
      case ConverterOneofCase.Smartpat:
        if (Smartpat == null) {
          Smartpat = new SMARTPAT();
        }
        Smartpat.MergeFrom(other.Smartpat);
        break;
      case ConverterOneofCase.EntryLevelRadar:
        if (EntryLevelRadar == null) {
          EntryLevelRadar = new GALRADEX();
        }
        EntryLevelRadar.MergeFrom(other.EntryLevelRadar);
        break;
      case ConverterOneofCase.HartGateway:
        if (HartGateway == null) {
          HartGateway = new HARTGATEWAY();
        }
        HartGateway.MergeFrom(other.HartGateway);
        break;
    }

    // Unknown fields from other are added to this message's set, which may create the set if it
    // was null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Entry point for stream input; the library calls back into InternalMergeFrom below through
    // IBufferMessage.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; tags here are decoded varint
    // values, not raw bytes.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Tags with no matching case are stored rather than rejected, so input with newer or
          // foreign fields still parses.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          MFC subBuilder = new MFC();
          // If this alternative is already active, its contents are copied into the new builder
          // first, so repeated occurrences of the same field on the wire merge together instead of
          // the last one winning.
          if (converterCase_ == ConverterOneofCase.Mfc400S) {
            subBuilder.MergeFrom(Mfc400S);
          }
          input.ReadMessage(subBuilder);
          // Assigning through the setter makes this the active case; if the input holds several
          // different alternatives, the last one read replaces the earlier ones.
          Mfc400S = subBuilder;
          break;
        }
        case 138: {
          HART subBuilder = new HART();
          if (converterCase_ == ConverterOneofCase.Hartdisplay) {
            subBuilder.MergeFrom(Hartdisplay);
          }
          input.ReadMessage(subBuilder);
          Hartdisplay = subBuilder;
          break;
        }
        case 146: {
          WATERRADAR subBuilder = new WATERRADAR();
          if (converterCase_ == ConverterOneofCase.Waterradar) {
            subBuilder.MergeFrom(Waterradar);
          }
          input.ReadMessage(subBuilder);
          Waterradar = subBuilder;
          break;
        }
        case 154: {
          MLS subBuilder = new MLS();
          if (converterCase_ == ConverterOneofCase.ModbusLevelSwitch) {
            subBuilder.MergeFrom(ModbusLevelSwitch);
          }
          input.ReadMessage(subBuilder);
          ModbusLevelSwitch = subBuilder;
          break;
        }
        case 162: {
          IFC subBuilder = new IFC();
          if (converterCase_ == ConverterOneofCase.Ifc400S) {
            subBuilder.MergeFrom(Ifc400S);
          }
          input.ReadMessage(subBuilder);
          Ifc400S = subBuilder;
          break;
        }
        case 170: {
          UFC subBuilder = new UFC();
          if (converterCase_ == ConverterOneofCase.Ufc400S) {
            subBuilder.MergeFrom(Ufc400S);
          }
          input.ReadMessage(subBuilder);
          Ufc400S = subBuilder;
          break;
        }
        case 178: {
          TDR subBuilder = new TDR();
          if (converterCase_ == ConverterOneofCase.Tdr) {
            subBuilder.MergeFrom(Tdr);
          }
          input.ReadMessage(subBuilder);
          Tdr = subBuilder;
          break;
        }
        case 186: {
          SMARTPAT subBuilder = new SMARTPAT();
          if (converterCase_ == ConverterOneofCase.Smartpat) {
            subBuilder.MergeFrom(Smartpat);
          }
          input.ReadMessage(subBuilder);
          Smartpat = subBuilder;
          break;
        }
        // Decoded tag 194 is field 24; the raw bytes 194, 62 written for field 1000 decode to 8002
        // instead and arrive at the case below.
        case 194: {
          GALRADEX subBuilder = new GALRADEX();
          if (converterCase_ == ConverterOneofCase.EntryLevelRadar) {
            subBuilder.MergeFrom(EntryLevelRadar);
          }
          input.ReadMessage(subBuilder);
          EntryLevelRadar = subBuilder;
          break;
        }
        case 202: {
          GFC subBuilder = new GFC();
          if (converterCase_ == ConverterOneofCase.Gfc300Arctic) {
            subBuilder.MergeFrom(Gfc300Arctic);
          }
          input.ReadMessage(subBuilder);
          Gfc300Arctic = subBuilder;
          break;
        }
        // Tag 8002 is field 1000 (8002 = 1000 × 8 + 2).
        case 8002: {
          HARTGATEWAY subBuilder = new HARTGATEWAY();
          if (converterCase_ == ConverterOneofCase.HartGateway) {
            subBuilder.MergeFrom(HartGateway);
          }
          input.ReadMessage(subBuilder);
          HartGateway = subBuilder;
          break;
        }
      }
    }
  }
}

#endregion


#endregion Designer generated code
