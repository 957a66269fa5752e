#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace HMI.RecordingLib.Providers.Identification {

  /// <summary>Holder for reflection information generated from Providers/Identification/IdentificationBlock.proto</summary>
  public static partial class IdentificationBlockReflection {

    #region Descriptor
    /// <summary>File descriptor for Providers/Identification/IdentificationBlock.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor first if it has not run yet, so callers get the
      // built descriptor rather than null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor; both this class's Descriptor and the message's
    /// Descriptor read from it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member of this class, and decodes the embedded
    /// descriptor bytes and registers IdentificationBlock against them.
    /// </summary>
    static IdentificationBlockReflection() {
      // The Base64 text is a serialized protobuf file descriptor, split into chunks and joined
      // with string.Concat before decoding; its field numbers must agree with the tags the message
      // class reads and writes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjJQcm92aWRlcnMvSWRlbnRpZmljYXRpb24vSWRlbnRpZmljYXRpb25CbG9j",
            "ay5wcm90bxIOSWRlbnRpZmljYXRpb24i2AMKE0lkZW50aWZpY2F0aW9uQmxv",
            "Y2sSDwoHdk51bWJlchgBIAEoCRIUCgxzZXJpYWxOdW1iZXIYAiABKAkSHgoW",
            "ZWxlY3Ryb25pY1NlcmlhbE51bWJlchgDIAEoCRIXCg9maXJtd2FyZVZlcnNp",
            "b24YBCABKAkSGgoSZWxlY3Ryb25pY1JldmlzaW9uGAUgASgJEhkKEWRldmlj",
            "ZURlc2NyaXB0aW9uGAYgASgJEhwKFGRldmljZVByb2R1Y3Rpb25EYXRlGAcg",
            "ASgJEh0KFWRldmljZUNhbGlicmF0aW9uRGF0ZRgIIAEoCRIWCg5kZXZpY2VS",
            "ZXZpc2lvbhgJIAEoCRIWCg5tYW51ZmFjdHVyZXJJZBgKIAEoCRIiChptYW51",
            "ZmFjdHVyZXJEZXZpY2VUeXBlQ29kZRgLIAEoCRIlCh1tYW51ZmFjdHVyZXJE",
            "ZXZpY2VTdWJ0eXBlQ29kZRgMIAEoCRIQCghzaG9ydFRhZxgNIAEoCRITCgti",
            "bGVGaXJtd2FyZRgOIAEoCRIVCg1yYWRhckZpcm13YXJlGA8gASgJEhYKDnNl",
            "bnNvckZpcm13YXJlGBAgASgJEhwKFGxvY2FsRGlzcGxheUZpcm13YXJlGBEg",
            "ASgJQiyqAilITUkuUmVjb3JkaW5nTGliLlByb3ZpZGVycy5JZGVudGlmaWNh",
            "dGlvbmIGcHJvdG8z"));
      // Builds the descriptor with an empty dependency array and a single message entry whose
      // property names are paired with the descriptor's fields in order, so this array must list
      // the properties in field-number order, 1 to 17.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Identification.IdentificationBlock), global::HMI.RecordingLib.Providers.Identification.IdentificationBlock.Parser, new[]{ "VNumber", "SerialNumber", "ElectronicSerialNumber", "FirmwareVersion", "ElectronicRevision", "DeviceDescription", "DeviceProductionDate", "DeviceCalibrationDate", "DeviceRevision", "ManufacturerId", "ManufacturerDeviceTypeCode", "ManufacturerDeviceSubtypeCode", "ShortTag", "BleFirmware", "RadarFirmware", "SensorFirmware", "LocalDisplayFirmware" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Implements IMessage&lt;IdentificationBlock&gt;, so Google.Protobuf can parse, merge, size and
  /// write it through the members below; sealed, so no subclass can change that wire behaviour.
  /// </summary>
  public sealed class IdentificationBlock : Block<IdentificationBlock>, pb::IMessage<IdentificationBlock> {
    /// <summary>
    /// Shared parser whose factory gives each parse a new, empty instance, which is then filled by
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<IdentificationBlock> _parser = new pb::MessageParser<IdentificationBlock>(() => new IdentificationBlock());
    /// <summary>
    /// Holds fields read from input whose tags this class has no case for; it stays null until the
    /// first such field, and methods here either test it for null or pass it to UnknownFieldSet
    /// helpers that accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// DebuggerNonUserCodeAttribute lets a debugger with Just My Code enabled step over these
    /// members.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IdentificationBlock> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The reflection holder registers one message type, so this message sits at index 0 of
      // MessageTypes.
      get { return global::HMI.RecordingLib.Providers.Identification.IdentificationBlockReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation, so callers holding an IMessage get the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its empty-string default and _unknownFields null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdentificationBlock() {
    }

    /// <summary>
    /// Copy constructor behind Clone; a null other throws NullReferenceException at the first field
    /// read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdentificationBlock(IdentificationBlock other) : this() {
      // Strings are immutable, so copying each reference is enough to keep the two objects
      // independent.
      vNumber_ = other.vNumber_;
      serialNumber_ = other.serialNumber_;
      electronicSerialNumber_ = other.electronicSerialNumber_;
      firmwareVersion_ = other.firmwareVersion_;
      electronicRevision_ = other.electronicRevision_;
      deviceDescription_ = other.deviceDescription_;
      deviceProductionDate_ = other.deviceProductionDate_;
      deviceCalibrationDate_ = other.deviceCalibrationDate_;
      deviceRevision_ = other.deviceRevision_;
      manufacturerId_ = other.manufacturerId_;
      manufacturerDeviceTypeCode_ = other.manufacturerDeviceTypeCode_;
      manufacturerDeviceSubtypeCode_ = other.manufacturerDeviceSubtypeCode_;
      shortTag_ = other.shortTag_;
      bleFirmware_ = other.bleFirmware_;
      radarFirmware_ = other.radarFirmware_;
      sensorFirmware_ = other.sensorFirmware_;
      localDisplayFirmware_ = other.localDisplayFirmware_;
      // The unknown-field set goes through UnknownFieldSet.Clone rather than a reference copy, so
      // the two objects do not share it.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdentificationBlock Clone() {
      // Returns an independent copy; later setter calls on either object leave the other
      // unchanged.
      return new IdentificationBlock(this);
    }

    /// <summary>Field number for the "VNumber" field.</summary>
    public const int VNumberFieldNumber = 1;
    /// <summary>
    /// Field 1 is length-delimited (wire type 2), so its tag is 1 &lt;&lt; 3 | 2 = 10, the value
    /// WriteTo emits and MergeFrom matches; the empty default means unset.
    /// </summary>
    private string vNumber_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VNumber {
      get { return vNumber_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps every backing string
        // non-null; GetHashCode, WriteTo, CalculateSize and MergeFrom read .Length with no null
        // check and rely on this.
        vNumber_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SerialNumber" field.</summary>
    public const int SerialNumberFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 2 &lt;&lt; 3 | 2 = 18.
    /// </summary>
    private string serialNumber_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SerialNumber {
      get { return serialNumber_; }
      set {
        serialNumber_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ElectronicSerialNumber" field.</summary>
    public const int ElectronicSerialNumberFieldNumber = 3;
    private string electronicSerialNumber_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ElectronicSerialNumber {
      get { return electronicSerialNumber_; }
      set {
        electronicSerialNumber_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FirmwareVersion" field.</summary>
    public const int FirmwareVersionFieldNumber = 4;
    private string firmwareVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FirmwareVersion {
      get { return firmwareVersion_; }
      set {
        firmwareVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ElectronicRevision" field.</summary>
    public const int ElectronicRevisionFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 5 &lt;&lt; 3 | 2 = 42; each later field's tag is 8 higher than the one before.
    /// </summary>
    private string electronicRevision_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ElectronicRevision {
      get { return electronicRevision_; }
      set {
        electronicRevision_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeviceDescription" field.</summary>
    public const int DeviceDescriptionFieldNumber = 6;
    private string deviceDescription_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceDescription {
      get { return deviceDescription_; }
      set {
        deviceDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeviceProductionDate" field.</summary>
    public const int DeviceProductionDateFieldNumber = 7;
    private string deviceProductionDate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceProductionDate {
      get { return deviceProductionDate_; }
      set {
        deviceProductionDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeviceCalibrationDate" field.</summary>
    public const int DeviceCalibrationDateFieldNumber = 8;
    private string deviceCalibrationDate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceCalibrationDate {
      get { return deviceCalibrationDate_; }
      set {
        deviceCalibrationDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeviceRevision" field.</summary>
    public const int DeviceRevisionFieldNumber = 9;
    private string deviceRevision_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceRevision {
      get { return deviceRevision_; }
      set {
        deviceRevision_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ManufacturerId" field.</summary>
    public const int ManufacturerIdFieldNumber = 10;
    private string manufacturerId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ManufacturerId {
      get { return manufacturerId_; }
      set {
        manufacturerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ManufacturerDeviceTypeCode" field.</summary>
    public const int ManufacturerDeviceTypeCodeFieldNumber = 11;
    private string manufacturerDeviceTypeCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ManufacturerDeviceTypeCode {
      get { return manufacturerDeviceTypeCode_; }
      set {
        manufacturerDeviceTypeCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ManufacturerDeviceSubtypeCode" field.</summary>
    public const int ManufacturerDeviceSubtypeCodeFieldNumber = 12;
    private string manufacturerDeviceSubtypeCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ManufacturerDeviceSubtypeCode {
      get { return manufacturerDeviceSubtypeCode_; }
      set {
        manufacturerDeviceSubtypeCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ShortTag" field.</summary>
    public const int ShortTagFieldNumber = 13;
    private string shortTag_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ShortTag {
      get { return shortTag_; }
      set {
        shortTag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BleFirmware" field.</summary>
    public const int BleFirmwareFieldNumber = 14;
    private string bleFirmware_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BleFirmware {
      get { return bleFirmware_; }
      set {
        bleFirmware_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RadarFirmware" field.</summary>
    public const int RadarFirmwareFieldNumber = 15;
    /// <summary>
    /// Field 15, tag 15 &lt;&lt; 3 | 2 = 122, below 128, so this is the last field whose tag fits
    /// in one varint byte.
    /// </summary>
    private string radarFirmware_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RadarFirmware {
      get { return radarFirmware_; }
      set {
        radarFirmware_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SensorFirmware" field.</summary>
    public const int SensorFirmwareFieldNumber = 16;
    /// <summary>
    /// Field 16, tag 16 &lt;&lt; 3 | 2 = 130, which takes two varint bytes on the wire; WriteTo and
    /// CalculateSize account for that.
    /// </summary>
    private string sensorFirmware_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SensorFirmware {
      get { return sensorFirmware_; }
      set {
        sensorFirmware_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LocalDisplayFirmware" field.</summary>
    public const int LocalDisplayFirmwareFieldNumber = 17;
    /// <summary>
    /// Field 17, tag 17 &lt;&lt; 3 | 2 = 138, also two bytes on the wire.
    /// </summary>
    private string localDisplayFirmware_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LocalDisplayFirmware {
      get { return localDisplayFirmware_; }
      set {
        localDisplayFirmware_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for null or any other type, and the typed Equals then returns
      // false.
      return Equals(other as IdentificationBlock);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IdentificationBlock other) {
      // A null argument is never equal, even to a default instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-cuts all seventeen field comparisons.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares by value, ordinal and case-sensitive; comparison stops at the first
      // differing field, and an unset field equals an explicit "" because both hold the empty
      // string.
      if (VNumber != other.VNumber) return false;
      if (SerialNumber != other.SerialNumber) return false;
      if (ElectronicSerialNumber != other.ElectronicSerialNumber) return false;
      if (FirmwareVersion != other.FirmwareVersion) return false;
      if (ElectronicRevision != other.ElectronicRevision) return false;
      if (DeviceDescription != other.DeviceDescription) return false;
      if (DeviceProductionDate != other.DeviceProductionDate) return false;
      if (DeviceCalibrationDate != other.DeviceCalibrationDate) return false;
      if (DeviceRevision != other.DeviceRevision) return false;
      if (ManufacturerId != other.ManufacturerId) return false;
      if (ManufacturerDeviceTypeCode != other.ManufacturerDeviceTypeCode) return false;
      if (ManufacturerDeviceSubtypeCode != other.ManufacturerDeviceSubtypeCode) return false;
      if (ShortTag != other.ShortTag) return false;
      if (BleFirmware != other.BleFirmware) return false;
      if (RadarFirmware != other.RadarFirmware) return false;
      if (SensorFirmware != other.SensorFirmware) return false;
      if (LocalDisplayFirmware != other.LocalDisplayFirmware) return false;
      // The static object.Equals returns true when both sets are null, so two messages with no
      // unknown fields match on their known fields alone; otherwise the sets' own Equals decides.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-empty field, so a message with all fields
      // empty and no unknown fields hashes to 1; the order of the XORs does not change the result.
      int hash = 1;
      // Skipping empty strings matches Equals, where an unset field and "" are the same value.
      if (VNumber.Length != 0) hash ^= VNumber.GetHashCode();
      if (SerialNumber.Length != 0) hash ^= SerialNumber.GetHashCode();
      if (ElectronicSerialNumber.Length != 0) hash ^= ElectronicSerialNumber.GetHashCode();
      if (FirmwareVersion.Length != 0) hash ^= FirmwareVersion.GetHashCode();
      if (ElectronicRevision.Length != 0) hash ^= ElectronicRevision.GetHashCode();
      if (DeviceDescription.Length != 0) hash ^= DeviceDescription.GetHashCode();
      if (DeviceProductionDate.Length != 0) hash ^= DeviceProductionDate.GetHashCode();
      if (DeviceCalibrationDate.Length != 0) hash ^= DeviceCalibrationDate.GetHashCode();
      if (DeviceRevision.Length != 0) hash ^= DeviceRevision.GetHashCode();
      if (ManufacturerId.Length != 0) hash ^= ManufacturerId.GetHashCode();
      if (ManufacturerDeviceTypeCode.Length != 0) hash ^= ManufacturerDeviceTypeCode.GetHashCode();
      if (ManufacturerDeviceSubtypeCode.Length != 0) hash ^= ManufacturerDeviceSubtypeCode.GetHashCode();
      if (ShortTag.Length != 0) hash ^= ShortTag.GetHashCode();
      if (BleFirmware.Length != 0) hash ^= BleFirmware.GetHashCode();
      if (RadarFirmware.Length != 0) hash ^= RadarFirmware.GetHashCode();
      if (SensorFirmware.Length != 0) hash ^= SensorFirmware.GetHashCode();
      if (LocalDisplayFirmware.Length != 0) hash ^= LocalDisplayFirmware.GetHashCode();
      // Unknown fields join the hash only when present, in line with Equals comparing them too.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text through JsonFormatter.ToDiagnosticString, the
    /// Google.Protobuf helper for diagnostic output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order, each as tag, varint length and UTF-8 bytes, skipping
    /// empty ones, so a default message writes only its unknown fields; the total must equal
    /// CalculateSize for the same state.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (VNumber.Length != 0) {
        // For example, VNumber = "V1" writes tag byte 10, length byte 2, then the two UTF-8 bytes,
        // four bytes in all.
        output.WriteRawTag(10);
        output.WriteString(VNumber);
      }
      if (SerialNumber.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SerialNumber);
      }
      if (ElectronicSerialNumber.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ElectronicSerialNumber);
      }
      if (FirmwareVersion.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(FirmwareVersion);
      }
      if (ElectronicRevision.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ElectronicRevision);
      }
      if (DeviceDescription.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(DeviceDescription);
      }
      if (DeviceProductionDate.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(DeviceProductionDate);
      }
      if (DeviceCalibrationDate.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(DeviceCalibrationDate);
      }
      if (DeviceRevision.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(DeviceRevision);
      }
      if (ManufacturerId.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ManufacturerId);
      }
      if (ManufacturerDeviceTypeCode.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(ManufacturerDeviceTypeCode);
      }
      if (ManufacturerDeviceSubtypeCode.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(ManufacturerDeviceSubtypeCode);
      }
      if (ShortTag.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(ShortTag);
      }
      if (BleFirmware.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(BleFirmware);
      }
      if (RadarFirmware.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(RadarFirmware);
      }
      if (SensorFirmware.Length != 0) {
        // Tag 130 as a varint: the low seven bits (2) with the continuation bit set give byte 130,
        // then 130 >> 7 = 1 gives byte 1. Field 17's tag 138 likewise becomes bytes 138, 1.
        output.WriteRawTag(130, 1);
        output.WriteString(SensorFirmware);
      }
      if (LocalDisplayFirmware.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(LocalDisplayFirmware);
      }
      // Unknown fields go after the known ones, so data with no property here survives a read and
      // rewrite.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must return exactly the number of bytes WriteTo produces for the same state, checking the
    /// same empty-string conditions in the same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // An all-empty message with no unknown fields sizes to 0, matching WriteTo writing nothing.
      int size = 0;
      if (VNumber.Length != 0) {
        // 1 is the single-byte tag; ComputeStringSize adds the varint length prefix and the UTF-8
        // byte count. For "V1": 1 + (1 + 2) = 4, as traced in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VNumber);
      }
      if (SerialNumber.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SerialNumber);
      }
      if (ElectronicSerialNumber.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ElectronicSerialNumber);
      }
      if (FirmwareVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FirmwareVersion);
      }
      if (ElectronicRevision.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ElectronicRevision);
      }
      if (DeviceDescription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceDescription);
      }
      if (DeviceProductionDate.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceProductionDate);
      }
      if (DeviceCalibrationDate.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceCalibrationDate);
      }
      if (DeviceRevision.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceRevision);
      }
      if (ManufacturerId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ManufacturerId);
      }
      if (ManufacturerDeviceTypeCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ManufacturerDeviceTypeCode);
      }
      if (ManufacturerDeviceSubtypeCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ManufacturerDeviceSubtypeCode);
      }
      if (ShortTag.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShortTag);
      }
      if (BleFirmware.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BleFirmware);
      }
      if (RadarFirmware.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RadarFirmware);
      }
      if (SensorFirmware.Length != 0) {
        // 2 rather than 1 because the tags of fields 16 and 17 (130 and 138) each take two varint
        // bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SensorFirmware);
      }
      if (LocalDisplayFirmware.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LocalDisplayFirmware);
      }
      // Unknown fields add their own encoded size, matching what WriteTo emits for them.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Each non-empty field of other overwrites the same field here, and empty fields in other
    /// leave this object's values alone, so a merge can set fields but never clear them; a null
    /// other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IdentificationBlock other) {
      if (other == null) {
        return;
      }
      // For example, this.VNumber = "A" stays "A" when other.VNumber is "", and becomes "B" when
      // other.VNumber is "B".
      if (other.VNumber.Length != 0) {
        VNumber = other.VNumber;
      }
      if (other.SerialNumber.Length != 0) {
        SerialNumber = other.SerialNumber;
      }
      if (other.ElectronicSerialNumber.Length != 0) {
        ElectronicSerialNumber = other.ElectronicSerialNumber;
      }
      if (other.FirmwareVersion.Length != 0) {
        FirmwareVersion = other.FirmwareVersion;
      }
      if (other.ElectronicRevision.Length != 0) {
        ElectronicRevision = other.ElectronicRevision;
      }
      if (other.DeviceDescription.Length != 0) {
        DeviceDescription = other.DeviceDescription;
      }
      if (other.DeviceProductionDate.Length != 0) {
        DeviceProductionDate = other.DeviceProductionDate;
      }
      if (other.DeviceCalibrationDate.Length != 0) {
        DeviceCalibrationDate = other.DeviceCalibrationDate;
      }
      if (other.DeviceRevision.Length != 0) {
        DeviceRevision = other.DeviceRevision;
      }
      if (other.ManufacturerId.Length != 0) {
        ManufacturerId = other.ManufacturerId;
      }
      if (other.ManufacturerDeviceTypeCode.Length != 0) {
        ManufacturerDeviceTypeCode = other.ManufacturerDeviceTypeCode;
      }
      if (other.ManufacturerDeviceSubtypeCode.Length != 0) {
        ManufacturerDeviceSubtypeCode = other.ManufacturerDeviceSubtypeCode;
      }
      if (other.ShortTag.Length != 0) {
        ShortTag = other.ShortTag;
      }
      if (other.BleFirmware.Length != 0) {
        BleFirmware = other.BleFirmware;
      }
      if (other.RadarFirmware.Length != 0) {
        RadarFirmware = other.RadarFirmware;
      }
      if (other.SensorFirmware.Length != 0) {
        SensorFirmware = other.SensorFirmware;
      }
      if (other.LocalDisplayFirmware.Length != 0) {
        LocalDisplayFirmware = other.LocalDisplayFirmware;
      }
      // Combines both unknown-field sets into this one; UnknownFieldSet.MergeFrom copes with
      // either side being null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input and sets each known field from its
    /// string. A field that appears more than once keeps its last value, and values go through the
    /// setters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns the whole decoded varint, so fields 16 and 17 arrive as the single values
      // 130 and 138 even though each tag spans two bytes.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case, including a known field number sent with a different wire
            // type, is read and stored in _unknownFields, which WriteTo later writes back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 10 is field 1 with wire type 2; each case below is field number << 3 | 2.
          case 10: {
            VNumber = input.ReadString();
            break;
          }
          case 18: {
            SerialNumber = input.ReadString();
            break;
          }
          case 26: {
            ElectronicSerialNumber = input.ReadString();
            break;
          }
          case 34: {
            FirmwareVersion = input.ReadString();
            break;
          }
          case 42: {
            ElectronicRevision = input.ReadString();
            break;
          }
          case 50: {
            DeviceDescription = input.ReadString();
            break;
          }
          case 58: {
            DeviceProductionDate = input.ReadString();
            break;
          }
          case 66: {
            DeviceCalibrationDate = input.ReadString();
            break;
          }
          case 74: {
            DeviceRevision = input.ReadString();
            break;
          }
          case 82: {
            ManufacturerId = input.ReadString();
            break;
          }
          case 90: {
            ManufacturerDeviceTypeCode = input.ReadString();
            break;
          }
          case 98: {
            ManufacturerDeviceSubtypeCode = input.ReadString();
            break;
          }
          case 106: {
            ShortTag = input.ReadString();
            break;
          }
          case 114: {
            BleFirmware = input.ReadString();
            break;
          }
          case 122: {
            RadarFirmware = input.ReadString();
            break;
          }
          // Field 16; the case matches the decoded value 130, not the two raw bytes.
          case 130: {
            SensorFirmware = input.ReadString();
            break;
          }
          // Field 17, decoded tag 138, the highest tag this reader handles; higher tags fall to
          // the default branch.
          case 138: {
            LocalDisplayFirmware = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
