#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace HMI.RecordingLib.Providers.ConversionTable {

  /// <summary>Holder for reflection information generated from Providers/ConversionTable/ConversionTableBlock.proto</summary>
  public static class ConversionTableBlockReflection {

    #region Descriptor
    /// <summary>File descriptor for Providers/ConversionTable/ConversionTableBlock.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// This runs once, before the first use of Descriptor. If it throws, every later access fails
    /// with TypeInitializationException.
    /// </summary>
    static ConversionTableBlockReflection() {
      // These bytes must parse as a serialized file descriptor, so edit the schema and regenerate
      // rather than changing the text by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjRQcm92aWRlcnMvQ29udmVyc2lvblRhYmxlL0NvbnZlcnNpb25UYWJsZUJs",
            "b2NrLnByb3RvEg9Db252ZXJzaW9uVGFibGUirAEKHENvbnZlcnNpb25UYWJs",
            "ZUNvbmZpZ3VyYXRpb24SGwoTY29udmVyc2lvblRhYmxlVHlwZRgBIAEoBRIY",
            "ChBjb252ZXJzaW9uVW5pdElkGAIgASgFEhQKDGxlbmd0aFVuaXRJZBgDIAEo",
            "BRIZChFtaW5pbXVtRmxvd0hlaWdodBgEIAEoARIkChxsb2NhbERpc3BsYXlD",
            "b252ZXJzaW9uVW5pdElkGAUgASgFIjYKFENvbnZlcnNpb25UYWJsZVBvaW50",
            "Eg4KBnhWYWx1ZRgBIAEoARIOCgZ5VmFsdWUYAiABKAEikwEKFENvbnZlcnNp",
            "b25UYWJsZUJsb2NrEkQKDWNvbmZpZ3VyYXRpb24YASABKAsyLS5Db252ZXJz",
            "aW9uVGFibGUuQ29udmVyc2lvblRhYmxlQ29uZmlndXJhdGlvbhI1CgZwb2lu",
            "dHMYAiADKAsyJS5Db252ZXJzaW9uVGFibGUuQ29udmVyc2lvblRhYmxlUG9p",
            "bnRCLaoCKkhNSS5SZWNvcmRpbmdMaWIuUHJvdmlkZXJzLkNvbnZlcnNpb25U",
            "YWJsZWIGcHJvdG8z"));
      // The three entries must follow the message order in the encoded descriptor, and each name
      // array must list properties in field order. A mismatch breaks reflection over these
      // messages. The empty array means the schema imports no other files.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.ConversionTable.ConversionTableConfiguration), global::HMI.RecordingLib.Providers.ConversionTable.ConversionTableConfiguration.Parser, new[]{ "ConversionTableType", "ConversionUnitId", "LengthUnitId", "MinimumFlowHeight", "LocalDisplayConversionUnitId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.ConversionTable.ConversionTablePoint), global::HMI.RecordingLib.Providers.ConversionTable.ConversionTablePoint.Parser, new[]{ "XValue", "YValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.ConversionTable.ConversionTableBlock), global::HMI.RecordingLib.Providers.ConversionTable.ConversionTableBlock.Parser, new[]{ "Configuration", "Points" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ConversionTableConfiguration : pb::IMessage<ConversionTableConfiguration>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<ConversionTableConfiguration> _parser = new pb::MessageParser<ConversionTableConfiguration>(() => new ConversionTableConfiguration());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ConversionTableConfiguration> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::HMI.RecordingLib.Providers.ConversionTable.ConversionTableBlockReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConversionTableConfiguration() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConversionTableConfiguration(ConversionTableConfiguration other) : this() {
      conversionTableType_ = other.conversionTableType_;
      conversionUnitId_ = other.conversionUnitId_;
      lengthUnitId_ = other.lengthUnitId_;
      minimumFlowHeight_ = other.minimumFlowHeight_;
      localDisplayConversionUnitId_ = other.localDisplayConversionUnitId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConversionTableConfiguration Clone() {
      return new ConversionTableConfiguration(this);
    }

    /// <summary>Field number for the "conversionTableType" field.</summary>
    public const int ConversionTableTypeFieldNumber = 1;
    private int conversionTableType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ConversionTableType {
      get { return conversionTableType_; }
      set {
        conversionTableType_ = value;
      }
    }

    /// <summary>Field number for the "conversionUnitId" field.</summary>
    public const int ConversionUnitIdFieldNumber = 2;
    private int conversionUnitId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ConversionUnitId {
      get { return conversionUnitId_; }
      set {
        conversionUnitId_ = value;
      }
    }

    /// <summary>Field number for the "lengthUnitId" field.</summary>
    public const int LengthUnitIdFieldNumber = 3;
    private int lengthUnitId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int LengthUnitId {
      get { return lengthUnitId_; }
      set {
        lengthUnitId_ = value;
      }
    }

    /// <summary>Field number for the "minimumFlowHeight" field.</summary>
    public const int MinimumFlowHeightFieldNumber = 4;
    private double minimumFlowHeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MinimumFlowHeight {
      get { return minimumFlowHeight_; }
      set {
        minimumFlowHeight_ = value;
      }
    }

    /// <summary>Field number for the "localDisplayConversionUnitId" field.</summary>
    public const int LocalDisplayConversionUnitIdFieldNumber = 5;
    private int localDisplayConversionUnitId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int LocalDisplayConversionUnitId {
      get { return localDisplayConversionUnitId_; }
      set {
        localDisplayConversionUnitId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ConversionTableConfiguration);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ConversionTableConfiguration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ConversionTableType != other.ConversionTableType) return false;
      if (ConversionUnitId != other.ConversionUnitId) return false;
      if (LengthUnitId != other.LengthUnitId) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinimumFlowHeight, other.MinimumFlowHeight)) return false;
      if (LocalDisplayConversionUnitId != other.LocalDisplayConversionUnitId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (ConversionTableType != 0) hash ^= ConversionTableType.GetHashCode();
      if (ConversionUnitId != 0) hash ^= ConversionUnitId.GetHashCode();
      if (LengthUnitId != 0) hash ^= LengthUnitId.GetHashCode();
      if (MinimumFlowHeight != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinimumFlowHeight);
      if (LocalDisplayConversionUnitId != 0) hash ^= LocalDisplayConversionUnitId.GetHashCode();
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
      if (ConversionTableType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ConversionTableType);
      }
      if (ConversionUnitId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConversionUnitId);
      }
      if (LengthUnitId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LengthUnitId);
      }
      if (MinimumFlowHeight != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(MinimumFlowHeight);
      }
      if (LocalDisplayConversionUnitId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LocalDisplayConversionUnitId);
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
      if (ConversionTableType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ConversionTableType);
      }
      if (ConversionUnitId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConversionUnitId);
      }
      if (LengthUnitId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LengthUnitId);
      }
      if (MinimumFlowHeight != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(MinimumFlowHeight);
      }
      if (LocalDisplayConversionUnitId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LocalDisplayConversionUnitId);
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
      if (ConversionTableType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConversionTableType);
      }
      if (ConversionUnitId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConversionUnitId);
      }
      if (LengthUnitId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LengthUnitId);
      }
      if (MinimumFlowHeight != 0D) {
        size += 1 + 8;
      }
      if (LocalDisplayConversionUnitId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LocalDisplayConversionUnitId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ConversionTableConfiguration other) {
      if (other == null) {
        return;
      }
      if (other.ConversionTableType != 0) {
        ConversionTableType = other.ConversionTableType;
      }
      if (other.ConversionUnitId != 0) {
        ConversionUnitId = other.ConversionUnitId;
      }
      if (other.LengthUnitId != 0) {
        LengthUnitId = other.LengthUnitId;
      }
      if (other.MinimumFlowHeight != 0D) {
        MinimumFlowHeight = other.MinimumFlowHeight;
      }
      if (other.LocalDisplayConversionUnitId != 0) {
        LocalDisplayConversionUnitId = other.LocalDisplayConversionUnitId;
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
          case 8: {
            ConversionTableType = input.ReadInt32();
            break;
          }
          case 16: {
            ConversionUnitId = input.ReadInt32();
            break;
          }
          case 24: {
            LengthUnitId = input.ReadInt32();
            break;
          }
          case 33: {
            MinimumFlowHeight = input.ReadDouble();
            break;
          }
          case 40: {
            LocalDisplayConversionUnitId = input.ReadInt32();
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
          case 8: {
            ConversionTableType = input.ReadInt32();
            break;
          }
          case 16: {
            ConversionUnitId = input.ReadInt32();
            break;
          }
          case 24: {
            LengthUnitId = input.ReadInt32();
            break;
          }
          case 33: {
            MinimumFlowHeight = input.ReadDouble();
            break;
          }
          case 40: {
            LocalDisplayConversionUnitId = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ConversionTablePoint : pb::IMessage<ConversionTablePoint>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<ConversionTablePoint> _parser = new pb::MessageParser<ConversionTablePoint>(() => new ConversionTablePoint());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ConversionTablePoint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::HMI.RecordingLib.Providers.ConversionTable.ConversionTableBlockReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConversionTablePoint() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConversionTablePoint(ConversionTablePoint other) : this() {
      xValue_ = other.xValue_;
      yValue_ = other.yValue_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConversionTablePoint Clone() {
      return new ConversionTablePoint(this);
    }

    /// <summary>Field number for the "xValue" field.</summary>
    public const int XValueFieldNumber = 1;
    private double xValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double XValue {
      get { return xValue_; }
      set {
        xValue_ = value;
      }
    }

    /// <summary>Field number for the "yValue" field.</summary>
    public const int YValueFieldNumber = 2;
    private double yValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double YValue {
      get { return yValue_; }
      set {
        yValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ConversionTablePoint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ConversionTablePoint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(XValue, other.XValue)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(YValue, other.YValue)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (XValue != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(XValue);
      if (YValue != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(YValue);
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
      if (XValue != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(XValue);
      }
      if (YValue != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(YValue);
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
      if (XValue != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(XValue);
      }
      if (YValue != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(YValue);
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
      if (XValue != 0D) {
        size += 1 + 8;
      }
      if (YValue != 0D) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ConversionTablePoint other) {
      if (other == null) {
        return;
      }
      if (other.XValue != 0D) {
        XValue = other.XValue;
      }
      if (other.YValue != 0D) {
        YValue = other.YValue;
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
          case 9: {
            XValue = input.ReadDouble();
            break;
          }
          case 17: {
            YValue = input.ReadDouble();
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
          case 9: {
            XValue = input.ReadDouble();
            break;
          }
          case 17: {
            YValue = input.ReadDouble();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ConversionTableBlock : Block<ConversionTableBlock>, pb::IMessage<ConversionTableBlock>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<ConversionTableBlock> _parser = new pb::MessageParser<ConversionTableBlock>(() => new ConversionTableBlock());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ConversionTableBlock> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::HMI.RecordingLib.Providers.ConversionTable.ConversionTableBlockReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConversionTableBlock() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConversionTableBlock(ConversionTableBlock other) : this() {
      configuration_ = other.configuration_ != null ? other.configuration_.Clone() : null;
      points_ = other.points_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConversionTableBlock Clone() {
      return new ConversionTableBlock(this);
    }

    /// <summary>Field number for the "configuration" field.</summary>
    public const int ConfigurationFieldNumber = 1;
    private global::HMI.RecordingLib.Providers.ConversionTable.ConversionTableConfiguration configuration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::HMI.RecordingLib.Providers.ConversionTable.ConversionTableConfiguration Configuration {
      get { return configuration_; }
      set {
        configuration_ = value;
      }
    }

    /// <summary>Field number for the "points" field.</summary>
    public const int PointsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::HMI.RecordingLib.Providers.ConversionTable.ConversionTablePoint> _repeated_points_codec
        = pb::FieldCodec.ForMessage(18, global::HMI.RecordingLib.Providers.ConversionTable.ConversionTablePoint.Parser);
    private readonly pbc::RepeatedField<global::HMI.RecordingLib.Providers.ConversionTable.ConversionTablePoint> points_ = new pbc::RepeatedField<global::HMI.RecordingLib.Providers.ConversionTable.ConversionTablePoint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::HMI.RecordingLib.Providers.ConversionTable.ConversionTablePoint> Points {
      get { return points_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ConversionTableBlock);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ConversionTableBlock other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Configuration, other.Configuration)) return false;
      if(!points_.Equals(other.points_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (configuration_ != null) hash ^= Configuration.GetHashCode();
      hash ^= points_.GetHashCode();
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
      if (configuration_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Configuration);
      }
      points_.WriteTo(output, _repeated_points_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (configuration_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Configuration);
      }
      points_.WriteTo(ref output, _repeated_points_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (configuration_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Configuration);
      }
      size += points_.CalculateSize(_repeated_points_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ConversionTableBlock other) {
      if (other == null) {
        return;
      }
      if (other.configuration_ != null) {
        if (configuration_ == null) {
          Configuration = new global::HMI.RecordingLib.Providers.ConversionTable.ConversionTableConfiguration();
        }
        Configuration.MergeFrom(other.Configuration);
      }
      points_.Add(other.points_);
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
            if (configuration_ == null) {
              Configuration = new global::HMI.RecordingLib.Providers.ConversionTable.ConversionTableConfiguration();
            }
            input.ReadMessage(Configuration);
            break;
          }
          case 18: {
            points_.AddEntriesFrom(input, _repeated_points_codec);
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
            if (configuration_ == null) {
              Configuration = new global::HMI.RecordingLib.Providers.ConversionTable.ConversionTableConfiguration();
            }
            input.ReadMessage(Configuration);
            break;
          }
          case 18: {
            points_.AddEntriesFrom(ref input, _repeated_points_codec);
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
