// Stand-in written from what the callers use of these types (no schema for them is in the repo):
// the .proto was compiled with protoc 3.36.2 and its C# output is kept here.
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace HMI.RecordingLib.Providers.Measurements {

  /// <summary>Holder for reflection information generated from Providers/Measurements/MeasurementsBlock.proto</summary>
  public static partial class MeasurementsBlockReflection {

    #region Descriptor
    /// <summary>File descriptor for Providers/Measurements/MeasurementsBlock.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static MeasurementsBlockReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci5Qcm92aWRlcnMvTWVhc3VyZW1lbnRzL01lYXN1cmVtZW50c0Jsb2NrLnBy",
            "b3RvEgxNZWFzdXJlbWVudHMaIENvbW1vbi9Qcm90b0RhdGVUaW1lT2Zmc2V0",
            "LnByb3RvIskBCg9NZWFzdXJlbWVudERhdGESCgoCaWQYASABKAkSDQoFdmFs",
            "dWUYAiABKAESDAoEdW5pdBgDIAEoCRIzCghjYXRlZ29yeRgEIAEoDjIhLk1l",
            "YXN1cmVtZW50cy5NZWFzdXJlbWVudENhdGVnb3J5EhEKCWlzVmlzaWJsZRgF",
            "IAEoCBIRCglxdWFsaXR5SWQYBiABKAkSMgoKbGltaXRhdGlvbhgHIAEoDjIe",
            "Lk1lYXN1cmVtZW50cy5MaW1pdGF0aW9uU3RhdHVzIq0BCgZIZWFkZXISJwoJ",
            "c3RhcnRUaW1lGAEgASgLMhQuUHJvdG9EYXRlVGltZU9mZnNldBIlCgdlbmRU",
            "aW1lGAIgASgLMhQuUHJvdG9EYXRlVGltZU9mZnNldBIMCgRuYW1lGAMgASgJ",
            "Eh0KFWNvbXBhdGliaWxpdHlUYXJnZXRJZBgEIAEoCRImCh5jb21wYXRpYmls",
            "aXR5VGFyZ2V0RGVzY3JpcHRpb24YBSABKAkidQoRSW50ZXJuYWxEYXRhQmxv",
            "Y2sSJwoJdGltZVN0YW1wGAEgASgLMhQuUHJvdG9EYXRlVGltZU9mZnNldBI3",
            "ChBtZWFzdXJlbWVudHNEYXRhGAIgAygLMh0uTWVhc3VyZW1lbnRzLk1lYXN1",
            "cmVtZW50RGF0YSJoChFFeHRlcm5hbERhdGFCbG9jaxISCgpwcm92aWRlcklk",
            "GAEgASgJEicKCXRpbWVTdGFtcBgCIAEoCzIULlByb3RvRGF0ZVRpbWVPZmZz",
            "ZXQSFgoOc2VyaWFsaXplZERhdGEYAyABKAkidQoRTWVhc3VyZW1lbnRzQmxv",
            "Y2sSJwoJdGltZVN0YW1wGAEgASgLMhQuUHJvdG9EYXRlVGltZU9mZnNldBI3",
            "ChBtZWFzdXJlbWVudHNEYXRhGAIgAygLMh0uTWVhc3VyZW1lbnRzLk1lYXN1",
            "cmVtZW50RGF0YSpIChNNZWFzdXJlbWVudENhdGVnb3J5EgoKBlN0YXRpYxAA",
            "EgcKA0hwchABEg0KCVRyaWdnZXJlZBACEg0KCVRvdGFsaXplchADKmQKEExp",
            "bWl0YXRpb25TdGF0dXMSDgoKTm90TGltaXRlZBAAEgsKB1ByaW1hcnkQARIQ",
            "CgxQcmltYXJ5QWxhcm0QAhINCglTZWNvbmRhcnkQAxISCg5TZWNvbmRhcnlB",
            "bGFybRAEQiqqAidITUkuUmVjb3JkaW5nTGliLlByb3ZpZGVycy5NZWFzdXJl",
            "bWVudHNiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::HMI.RecordingLib.Common.ProtoDateTimeOffsetReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::HMI.RecordingLib.Providers.Measurements.MeasurementCategory), typeof(global::HMI.RecordingLib.Providers.Measurements.LimitationStatus), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Measurements.MeasurementData), global::HMI.RecordingLib.Providers.Measurements.MeasurementData.Parser, new[]{ "Id", "Value", "Unit", "Category", "IsVisible", "QualityId", "Limitation" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Measurements.Header), global::HMI.RecordingLib.Providers.Measurements.Header.Parser, new[]{ "StartTime", "EndTime", "Name", "CompatibilityTargetId", "CompatibilityTargetDescription" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Measurements.InternalDataBlock), global::HMI.RecordingLib.Providers.Measurements.InternalDataBlock.Parser, new[]{ "TimeStamp", "MeasurementsData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Measurements.ExternalDataBlock), global::HMI.RecordingLib.Providers.Measurements.ExternalDataBlock.Parser, new[]{ "ProviderId", "TimeStamp", "SerializedData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Measurements.MeasurementsBlock), global::HMI.RecordingLib.Providers.Measurements.MeasurementsBlock.Parser, new[]{ "TimeStamp", "MeasurementsData" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Enums
  public enum MeasurementCategory {
    [pbr::OriginalName("Static")] Static = 0,
    [pbr::OriginalName("Hpr")] Hpr = 1,
    [pbr::OriginalName("Triggered")] Triggered = 2,
    [pbr::OriginalName("Totalizer")] Totalizer = 3,
  }

  public enum LimitationStatus {
    [pbr::OriginalName("NotLimited")] NotLimited = 0,
    [pbr::OriginalName("Primary")] Primary = 1,
    [pbr::OriginalName("PrimaryAlarm")] PrimaryAlarm = 2,
    [pbr::OriginalName("Secondary")] Secondary = 3,
    [pbr::OriginalName("SecondaryAlarm")] SecondaryAlarm = 4,
  }

  #endregion

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MeasurementData : pb::IMessage<MeasurementData>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<MeasurementData> _parser = new pb::MessageParser<MeasurementData>(() => new MeasurementData());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MeasurementData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::HMI.RecordingLib.Providers.Measurements.MeasurementsBlockReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MeasurementData() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MeasurementData(MeasurementData other) : this() {
      id_ = other.id_;
      value_ = other.value_;
      unit_ = other.unit_;
      category_ = other.category_;
      isVisible_ = other.isVisible_;
      qualityId_ = other.qualityId_;
      limitation_ = other.limitation_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MeasurementData Clone() {
      return new MeasurementData(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
    private double value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>Field number for the "unit" field.</summary>
    public const int UnitFieldNumber = 3;
    private string unit_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Unit {
      get { return unit_; }
      set {
        unit_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "category" field.</summary>
    public const int CategoryFieldNumber = 4;
    private global::HMI.RecordingLib.Providers.Measurements.MeasurementCategory category_ = global::HMI.RecordingLib.Providers.Measurements.MeasurementCategory.Static;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::HMI.RecordingLib.Providers.Measurements.MeasurementCategory Category {
      get { return category_; }
      set {
        category_ = value;
      }
    }

    /// <summary>Field number for the "isVisible" field.</summary>
    public const int IsVisibleFieldNumber = 5;
    private bool isVisible_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsVisible {
      get { return isVisible_; }
      set {
        isVisible_ = value;
      }
    }

    /// <summary>Field number for the "qualityId" field.</summary>
    public const int QualityIdFieldNumber = 6;
    private string qualityId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string QualityId {
      get { return qualityId_; }
      set {
        qualityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "limitation" field.</summary>
    public const int LimitationFieldNumber = 7;
    private global::HMI.RecordingLib.Providers.Measurements.LimitationStatus limitation_ = global::HMI.RecordingLib.Providers.Measurements.LimitationStatus.NotLimited;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::HMI.RecordingLib.Providers.Measurements.LimitationStatus Limitation {
      get { return limitation_; }
      set {
        limitation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as MeasurementData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MeasurementData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Value, other.Value)) return false;
      if (Unit != other.Unit) return false;
      if (Category != other.Category) return false;
      if (IsVisible != other.IsVisible) return false;
      if (QualityId != other.QualityId) return false;
      if (Limitation != other.Limitation) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Value != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Value);
      if (Unit.Length != 0) hash ^= Unit.GetHashCode();
      if (Category != global::HMI.RecordingLib.Providers.Measurements.MeasurementCategory.Static) hash ^= Category.GetHashCode();
      if (IsVisible != false) hash ^= IsVisible.GetHashCode();
      if (QualityId.Length != 0) hash ^= QualityId.GetHashCode();
      if (Limitation != global::HMI.RecordingLib.Providers.Measurements.LimitationStatus.NotLimited) hash ^= Limitation.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (Value != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(Value);
      }
      if (Unit.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Unit);
      }
      if (Category != global::HMI.RecordingLib.Providers.Measurements.MeasurementCategory.Static) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Category);
      }
      if (IsVisible != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsVisible);
      }
      if (QualityId.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(QualityId);
      }
      if (Limitation != global::HMI.RecordingLib.Providers.Measurements.LimitationStatus.NotLimited) {
        output.WriteRawTag(56);
        output.WriteEnum((int) Limitation);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (Value != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(Value);
      }
      if (Unit.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Unit);
      }
      if (Category != global::HMI.RecordingLib.Providers.Measurements.MeasurementCategory.Static) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Category);
      }
      if (IsVisible != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsVisible);
      }
      if (QualityId.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(QualityId);
      }
      if (Limitation != global::HMI.RecordingLib.Providers.Measurements.LimitationStatus.NotLimited) {
        output.WriteRawTag(56);
        output.WriteEnum((int) Limitation);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (Value != 0D) {
        size += 1 + 8;
      }
      if (Unit.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Unit);
      }
      if (Category != global::HMI.RecordingLib.Providers.Measurements.MeasurementCategory.Static) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Category);
      }
      if (IsVisible != false) {
        size += 1 + 1;
      }
      if (QualityId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(QualityId);
      }
      if (Limitation != global::HMI.RecordingLib.Providers.Measurements.LimitationStatus.NotLimited) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Limitation);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MeasurementData other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Value != 0D) {
        Value = other.Value;
      }
      if (other.Unit.Length != 0) {
        Unit = other.Unit;
      }
      if (other.Category != global::HMI.RecordingLib.Providers.Measurements.MeasurementCategory.Static) {
        Category = other.Category;
      }
      if (other.IsVisible != false) {
        IsVisible = other.IsVisible;
      }
      if (other.QualityId.Length != 0) {
        QualityId = other.QualityId;
      }
      if (other.Limitation != global::HMI.RecordingLib.Providers.Measurements.LimitationStatus.NotLimited) {
        Limitation = other.Limitation;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Id = input.ReadString();
            break;
          }
          case 17: {
            Value = input.ReadDouble();
            break;
          }
          case 26: {
            Unit = input.ReadString();
            break;
          }
          case 32: {
            Category = (global::HMI.RecordingLib.Providers.Measurements.MeasurementCategory) input.ReadEnum();
            break;
          }
          case 40: {
            IsVisible = input.ReadBool();
            break;
          }
          case 50: {
            QualityId = input.ReadString();
            break;
          }
          case 56: {
            Limitation = (global::HMI.RecordingLib.Providers.Measurements.LimitationStatus) input.ReadEnum();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Id = input.ReadString();
            break;
          }
          case 17: {
            Value = input.ReadDouble();
            break;
          }
          case 26: {
            Unit = input.ReadString();
            break;
          }
          case 32: {
            Category = (global::HMI.RecordingLib.Providers.Measurements.MeasurementCategory) input.ReadEnum();
            break;
          }
          case 40: {
            IsVisible = input.ReadBool();
            break;
          }
          case 50: {
            QualityId = input.ReadString();
            break;
          }
          case 56: {
            Limitation = (global::HMI.RecordingLib.Providers.Measurements.LimitationStatus) input.ReadEnum();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Header : pb::IMessage<Header>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<Header> _parser = new pb::MessageParser<Header>(() => new Header());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Header> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::HMI.RecordingLib.Providers.Measurements.MeasurementsBlockReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Header() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Header(Header other) : this() {
      startTime_ = other.startTime_ != null ? other.startTime_.Clone() : null;
      endTime_ = other.endTime_ != null ? other.endTime_.Clone() : null;
      name_ = other.name_;
      compatibilityTargetId_ = other.compatibilityTargetId_;
      compatibilityTargetDescription_ = other.compatibilityTargetDescription_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Header Clone() {
      return new Header(this);
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 1;
    private global::HMI.RecordingLib.Common.ProtoDateTimeOffset startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::HMI.RecordingLib.Common.ProtoDateTimeOffset StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 2;
    private global::HMI.RecordingLib.Common.ProtoDateTimeOffset endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::HMI.RecordingLib.Common.ProtoDateTimeOffset EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "compatibilityTargetId" field.</summary>
    public const int CompatibilityTargetIdFieldNumber = 4;
    private string compatibilityTargetId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CompatibilityTargetId {
      get { return compatibilityTargetId_; }
      set {
        compatibilityTargetId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "compatibilityTargetDescription" field.</summary>
    public const int CompatibilityTargetDescriptionFieldNumber = 5;
    private string compatibilityTargetDescription_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CompatibilityTargetDescription {
      get { return compatibilityTargetDescription_; }
      set {
        compatibilityTargetDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Header);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Header other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(StartTime, other.StartTime)) return false;
      if (!object.Equals(EndTime, other.EndTime)) return false;
      if (Name != other.Name) return false;
      if (CompatibilityTargetId != other.CompatibilityTargetId) return false;
      if (CompatibilityTargetDescription != other.CompatibilityTargetDescription) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (startTime_ != null) hash ^= StartTime.GetHashCode();
      if (endTime_ != null) hash ^= EndTime.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (CompatibilityTargetId.Length != 0) hash ^= CompatibilityTargetId.GetHashCode();
      if (CompatibilityTargetDescription.Length != 0) hash ^= CompatibilityTargetDescription.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (startTime_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(StartTime);
      }
      if (endTime_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(EndTime);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (CompatibilityTargetId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CompatibilityTargetId);
      }
      if (CompatibilityTargetDescription.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(CompatibilityTargetDescription);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (startTime_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(StartTime);
      }
      if (endTime_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(EndTime);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (CompatibilityTargetId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CompatibilityTargetId);
      }
      if (CompatibilityTargetDescription.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(CompatibilityTargetDescription);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (startTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartTime);
      }
      if (endTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EndTime);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (CompatibilityTargetId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CompatibilityTargetId);
      }
      if (CompatibilityTargetDescription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CompatibilityTargetDescription);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Header other) {
      if (other == null) {
        return;
      }
      if (other.startTime_ != null) {
        if (startTime_ == null) {
          StartTime = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
        }
        StartTime.MergeFrom(other.StartTime);
      }
      if (other.endTime_ != null) {
        if (endTime_ == null) {
          EndTime = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
        }
        EndTime.MergeFrom(other.EndTime);
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.CompatibilityTargetId.Length != 0) {
        CompatibilityTargetId = other.CompatibilityTargetId;
      }
      if (other.CompatibilityTargetDescription.Length != 0) {
        CompatibilityTargetDescription = other.CompatibilityTargetDescription;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (startTime_ == null) {
              StartTime = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
            }
            input.ReadMessage(StartTime);
            break;
          }
          case 18: {
            if (endTime_ == null) {
              EndTime = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
            }
            input.ReadMessage(EndTime);
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            CompatibilityTargetId = input.ReadString();
            break;
          }
          case 42: {
            CompatibilityTargetDescription = input.ReadString();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (startTime_ == null) {
              StartTime = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
            }
            input.ReadMessage(StartTime);
            break;
          }
          case 18: {
            if (endTime_ == null) {
              EndTime = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
            }
            input.ReadMessage(EndTime);
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            CompatibilityTargetId = input.ReadString();
            break;
          }
          case 42: {
            CompatibilityTargetDescription = input.ReadString();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class InternalDataBlock : pb::IMessage<InternalDataBlock>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<InternalDataBlock> _parser = new pb::MessageParser<InternalDataBlock>(() => new InternalDataBlock());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<InternalDataBlock> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::HMI.RecordingLib.Providers.Measurements.MeasurementsBlockReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InternalDataBlock() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InternalDataBlock(InternalDataBlock other) : this() {
      timeStamp_ = other.timeStamp_ != null ? other.timeStamp_.Clone() : null;
      measurementsData_ = other.measurementsData_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InternalDataBlock Clone() {
      return new InternalDataBlock(this);
    }

    /// <summary>Field number for the "timeStamp" field.</summary>
    public const int TimeStampFieldNumber = 1;
    private global::HMI.RecordingLib.Common.ProtoDateTimeOffset timeStamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::HMI.RecordingLib.Common.ProtoDateTimeOffset TimeStamp {
      get { return timeStamp_; }
      set {
        timeStamp_ = value;
      }
    }

    /// <summary>Field number for the "measurementsData" field.</summary>
    public const int MeasurementsDataFieldNumber = 2;
    private static readonly pb::FieldCodec<global::HMI.RecordingLib.Providers.Measurements.MeasurementData> _repeated_measurementsData_codec
        = pb::FieldCodec.ForMessage(18, global::HMI.RecordingLib.Providers.Measurements.MeasurementData.Parser);
    private readonly pbc::RepeatedField<global::HMI.RecordingLib.Providers.Measurements.MeasurementData> measurementsData_ = new pbc::RepeatedField<global::HMI.RecordingLib.Providers.Measurements.MeasurementData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::HMI.RecordingLib.Providers.Measurements.MeasurementData> MeasurementsData {
      get { return measurementsData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as InternalDataBlock);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(InternalDataBlock other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(TimeStamp, other.TimeStamp)) return false;
      if(!measurementsData_.Equals(other.measurementsData_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (timeStamp_ != null) hash ^= TimeStamp.GetHashCode();
      hash ^= measurementsData_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (timeStamp_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TimeStamp);
      }
      measurementsData_.WriteTo(output, _repeated_measurementsData_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (timeStamp_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TimeStamp);
      }
      measurementsData_.WriteTo(ref output, _repeated_measurementsData_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (timeStamp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimeStamp);
      }
      size += measurementsData_.CalculateSize(_repeated_measurementsData_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(InternalDataBlock other) {
      if (other == null) {
        return;
      }
      if (other.timeStamp_ != null) {
        if (timeStamp_ == null) {
          TimeStamp = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
        }
        TimeStamp.MergeFrom(other.TimeStamp);
      }
      measurementsData_.Add(other.measurementsData_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (timeStamp_ == null) {
              TimeStamp = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
            }
            input.ReadMessage(TimeStamp);
            break;
          }
          case 18: {
            measurementsData_.AddEntriesFrom(input, _repeated_measurementsData_codec);
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (timeStamp_ == null) {
              TimeStamp = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
            }
            input.ReadMessage(TimeStamp);
            break;
          }
          case 18: {
            measurementsData_.AddEntriesFrom(ref input, _repeated_measurementsData_codec);
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ExternalDataBlock : pb::IMessage<ExternalDataBlock>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<ExternalDataBlock> _parser = new pb::MessageParser<ExternalDataBlock>(() => new ExternalDataBlock());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ExternalDataBlock> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::HMI.RecordingLib.Providers.Measurements.MeasurementsBlockReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExternalDataBlock() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExternalDataBlock(ExternalDataBlock other) : this() {
      providerId_ = other.providerId_;
      timeStamp_ = other.timeStamp_ != null ? other.timeStamp_.Clone() : null;
      serializedData_ = other.serializedData_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ExternalDataBlock Clone() {
      return new ExternalDataBlock(this);
    }

    /// <summary>Field number for the "providerId" field.</summary>
    public const int ProviderIdFieldNumber = 1;
    private string providerId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProviderId {
      get { return providerId_; }
      set {
        providerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "timeStamp" field.</summary>
    public const int TimeStampFieldNumber = 2;
    private global::HMI.RecordingLib.Common.ProtoDateTimeOffset timeStamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::HMI.RecordingLib.Common.ProtoDateTimeOffset TimeStamp {
      get { return timeStamp_; }
      set {
        timeStamp_ = value;
      }
    }

    /// <summary>Field number for the "serializedData" field.</summary>
    public const int SerializedDataFieldNumber = 3;
    private string serializedData_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SerializedData {
      get { return serializedData_; }
      set {
        serializedData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ExternalDataBlock);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ExternalDataBlock other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProviderId != other.ProviderId) return false;
      if (!object.Equals(TimeStamp, other.TimeStamp)) return false;
      if (SerializedData != other.SerializedData) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (ProviderId.Length != 0) hash ^= ProviderId.GetHashCode();
      if (timeStamp_ != null) hash ^= TimeStamp.GetHashCode();
      if (SerializedData.Length != 0) hash ^= SerializedData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (ProviderId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ProviderId);
      }
      if (timeStamp_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(TimeStamp);
      }
      if (SerializedData.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SerializedData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (ProviderId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ProviderId);
      }
      if (timeStamp_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(TimeStamp);
      }
      if (SerializedData.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SerializedData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (ProviderId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProviderId);
      }
      if (timeStamp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimeStamp);
      }
      if (SerializedData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SerializedData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ExternalDataBlock other) {
      if (other == null) {
        return;
      }
      if (other.ProviderId.Length != 0) {
        ProviderId = other.ProviderId;
      }
      if (other.timeStamp_ != null) {
        if (timeStamp_ == null) {
          TimeStamp = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
        }
        TimeStamp.MergeFrom(other.TimeStamp);
      }
      if (other.SerializedData.Length != 0) {
        SerializedData = other.SerializedData;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            ProviderId = input.ReadString();
            break;
          }
          case 18: {
            if (timeStamp_ == null) {
              TimeStamp = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
            }
            input.ReadMessage(TimeStamp);
            break;
          }
          case 26: {
            SerializedData = input.ReadString();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ProviderId = input.ReadString();
            break;
          }
          case 18: {
            if (timeStamp_ == null) {
              TimeStamp = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
            }
            input.ReadMessage(TimeStamp);
            break;
          }
          case 26: {
            SerializedData = input.ReadString();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MeasurementsBlock : Block<MeasurementsBlock>, pb::IMessage<MeasurementsBlock>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<MeasurementsBlock> _parser = new pb::MessageParser<MeasurementsBlock>(() => new MeasurementsBlock());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MeasurementsBlock> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::HMI.RecordingLib.Providers.Measurements.MeasurementsBlockReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MeasurementsBlock() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MeasurementsBlock(MeasurementsBlock other) : this() {
      timeStamp_ = other.timeStamp_ != null ? other.timeStamp_.Clone() : null;
      measurementsData_ = other.measurementsData_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MeasurementsBlock Clone() {
      return new MeasurementsBlock(this);
    }

    /// <summary>Field number for the "timeStamp" field.</summary>
    public const int TimeStampFieldNumber = 1;
    private global::HMI.RecordingLib.Common.ProtoDateTimeOffset timeStamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::HMI.RecordingLib.Common.ProtoDateTimeOffset TimeStamp {
      get { return timeStamp_; }
      set {
        timeStamp_ = value;
      }
    }

    /// <summary>Field number for the "measurementsData" field.</summary>
    public const int MeasurementsDataFieldNumber = 2;
    private static readonly pb::FieldCodec<global::HMI.RecordingLib.Providers.Measurements.MeasurementData> _repeated_measurementsData_codec
        = pb::FieldCodec.ForMessage(18, global::HMI.RecordingLib.Providers.Measurements.MeasurementData.Parser);
    private readonly pbc::RepeatedField<global::HMI.RecordingLib.Providers.Measurements.MeasurementData> measurementsData_ = new pbc::RepeatedField<global::HMI.RecordingLib.Providers.Measurements.MeasurementData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::HMI.RecordingLib.Providers.Measurements.MeasurementData> MeasurementsData {
      get { return measurementsData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as MeasurementsBlock);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MeasurementsBlock other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(TimeStamp, other.TimeStamp)) return false;
      if(!measurementsData_.Equals(other.measurementsData_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (timeStamp_ != null) hash ^= TimeStamp.GetHashCode();
      hash ^= measurementsData_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (timeStamp_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TimeStamp);
      }
      measurementsData_.WriteTo(output, _repeated_measurementsData_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (timeStamp_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TimeStamp);
      }
      measurementsData_.WriteTo(ref output, _repeated_measurementsData_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (timeStamp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimeStamp);
      }
      size += measurementsData_.CalculateSize(_repeated_measurementsData_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MeasurementsBlock other) {
      if (other == null) {
        return;
      }
      if (other.timeStamp_ != null) {
        if (timeStamp_ == null) {
          TimeStamp = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
        }
        TimeStamp.MergeFrom(other.TimeStamp);
      }
      measurementsData_.Add(other.measurementsData_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (timeStamp_ == null) {
              TimeStamp = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
            }
            input.ReadMessage(TimeStamp);
            break;
          }
          case 18: {
            measurementsData_.AddEntriesFrom(input, _repeated_measurementsData_codec);
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (timeStamp_ == null) {
              TimeStamp = new global::HMI.RecordingLib.Common.ProtoDateTimeOffset();
            }
            input.ReadMessage(TimeStamp);
            break;
          }
          case 18: {
            measurementsData_.AddEntriesFrom(ref input, _repeated_measurementsData_codec);
            break;
          }
        }
      }
    }
    #endif

  }

  #endregion

}

#endregion Designer generated code
