// Regenerated with protoc 3.36.2 from the UnitDefinitions.proto descriptor embedded in UnitDefinitionsReflection
// (LinearUnitConversion.cs): the messages that file registers but does not declare.
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace JALDETO.UnitLibrary.Model {

  #region Enums
  public enum BusType {
    [pbr::OriginalName("HART")] Hart = 0,
    [pbr::OriginalName("PROFIBUS")] Profibus = 1,
    [pbr::OriginalName("FoundationFieldbus")] FoundationFieldbus = 2,
    [pbr::OriginalName("Standard")] Standard = 3,
  }

  #endregion

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UnitCodeInfo : IUnitCodeInfo, pb::IMessage<UnitCodeInfo>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<UnitCodeInfo> _parser = new pb::MessageParser<UnitCodeInfo>(() => new UnitCodeInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<UnitCodeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.UnitLibrary.Model.UnitDefinitionsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnitCodeInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnitCodeInfo(UnitCodeInfo other) : this() {
      id_ = other.id_;
      code_ = other.code_;
      subCodes_ = other.subCodes_.Clone();
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnitCodeInfo Clone() {
      return new UnitCodeInfo(this);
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

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 2;
    private string code_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Code {
      get { return code_; }
      set {
        code_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "subCodes" field.</summary>
    public const int SubCodesFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _repeated_subCodes_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> subCodes_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> SubCodes {
      get { return subCodes_; }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 4;
    private global::JALDETO.UnitLibrary.Model.BusType type_ = global::JALDETO.UnitLibrary.Model.BusType.Hart;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::JALDETO.UnitLibrary.Model.BusType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    #region IUnitCodeInfo

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    scg::IList<string> IUnitCodeInfo.SubCodes {
      get { return SubCodes; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    UnitBusType IUnitCodeInfo.Type {
      get { return (UnitBusType) Type; }
    }

    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as UnitCodeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(UnitCodeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Code != other.Code) return false;
      if(!subCodes_.Equals(other.subCodes_)) return false;
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Code.Length != 0) hash ^= Code.GetHashCode();
      hash ^= subCodes_.GetHashCode();
      if (Type != global::JALDETO.UnitLibrary.Model.BusType.Hart) hash ^= Type.GetHashCode();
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
      if (Code.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Code);
      }
      subCodes_.WriteTo(output, _repeated_subCodes_codec);
      if (Type != global::JALDETO.UnitLibrary.Model.BusType.Hart) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Type);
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
      if (Code.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Code);
      }
      subCodes_.WriteTo(ref output, _repeated_subCodes_codec);
      if (Type != global::JALDETO.UnitLibrary.Model.BusType.Hart) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Type);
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
      if (Code.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Code);
      }
      size += subCodes_.CalculateSize(_repeated_subCodes_codec);
      if (Type != global::JALDETO.UnitLibrary.Model.BusType.Hart) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(UnitCodeInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Code.Length != 0) {
        Code = other.Code;
      }
      subCodes_.Add(other.subCodes_);
      if (other.Type != global::JALDETO.UnitLibrary.Model.BusType.Hart) {
        Type = other.Type;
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
          case 18: {
            Code = input.ReadString();
            break;
          }
          case 26: {
            subCodes_.AddEntriesFrom(input, _repeated_subCodes_codec);
            break;
          }
          case 32: {
            Type = (global::JALDETO.UnitLibrary.Model.BusType) input.ReadEnum();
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
          case 18: {
            Code = input.ReadString();
            break;
          }
          case 26: {
            subCodes_.AddEntriesFrom(ref input, _repeated_subCodes_codec);
            break;
          }
          case 32: {
            Type = (global::JALDETO.UnitLibrary.Model.BusType) input.ReadEnum();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ConversionInfo : IConversionInfo, pb::IMessage<ConversionInfo>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<ConversionInfo> _parser = new pb::MessageParser<ConversionInfo>(() => new ConversionInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ConversionInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.UnitLibrary.Model.UnitDefinitionsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConversionInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConversionInfo(ConversionInfo other) : this() {
      isExact_ = other.isExact_;
      initialAddend_ = other.initialAddend_;
      multiplicand_ = other.multiplicand_;
      divisor_ = other.divisor_;
      finalAddend_ = other.finalAddend_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConversionInfo Clone() {
      return new ConversionInfo(this);
    }

    /// <summary>Field number for the "isExact" field.</summary>
    public const int IsExactFieldNumber = 1;
    private bool isExact_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsExact {
      get { return isExact_; }
      set {
        isExact_ = value;
      }
    }

    /// <summary>Field number for the "initialAddend" field.</summary>
    public const int InitialAddendFieldNumber = 2;
    private string initialAddend_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string InitialAddend {
      get { return initialAddend_; }
      set {
        initialAddend_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "multiplicand" field.</summary>
    public const int MultiplicandFieldNumber = 3;
    private string multiplicand_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Multiplicand {
      get { return multiplicand_; }
      set {
        multiplicand_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "divisor" field.</summary>
    public const int DivisorFieldNumber = 4;
    private string divisor_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Divisor {
      get { return divisor_; }
      set {
        divisor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "finalAddend" field.</summary>
    public const int FinalAddendFieldNumber = 5;
    private string finalAddend_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FinalAddend {
      get { return finalAddend_; }
      set {
        finalAddend_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ConversionInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ConversionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsExact != other.IsExact) return false;
      if (InitialAddend != other.InitialAddend) return false;
      if (Multiplicand != other.Multiplicand) return false;
      if (Divisor != other.Divisor) return false;
      if (FinalAddend != other.FinalAddend) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (IsExact != false) hash ^= IsExact.GetHashCode();
      if (InitialAddend.Length != 0) hash ^= InitialAddend.GetHashCode();
      if (Multiplicand.Length != 0) hash ^= Multiplicand.GetHashCode();
      if (Divisor.Length != 0) hash ^= Divisor.GetHashCode();
      if (FinalAddend.Length != 0) hash ^= FinalAddend.GetHashCode();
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
      if (IsExact != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsExact);
      }
      if (InitialAddend.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(InitialAddend);
      }
      if (Multiplicand.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Multiplicand);
      }
      if (Divisor.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Divisor);
      }
      if (FinalAddend.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(FinalAddend);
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
      if (IsExact != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsExact);
      }
      if (InitialAddend.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(InitialAddend);
      }
      if (Multiplicand.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Multiplicand);
      }
      if (Divisor.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Divisor);
      }
      if (FinalAddend.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(FinalAddend);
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
      if (IsExact != false) {
        size += 1 + 1;
      }
      if (InitialAddend.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InitialAddend);
      }
      if (Multiplicand.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Multiplicand);
      }
      if (Divisor.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Divisor);
      }
      if (FinalAddend.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FinalAddend);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ConversionInfo other) {
      if (other == null) {
        return;
      }
      if (other.IsExact != false) {
        IsExact = other.IsExact;
      }
      if (other.InitialAddend.Length != 0) {
        InitialAddend = other.InitialAddend;
      }
      if (other.Multiplicand.Length != 0) {
        Multiplicand = other.Multiplicand;
      }
      if (other.Divisor.Length != 0) {
        Divisor = other.Divisor;
      }
      if (other.FinalAddend.Length != 0) {
        FinalAddend = other.FinalAddend;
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
            IsExact = input.ReadBool();
            break;
          }
          case 18: {
            InitialAddend = input.ReadString();
            break;
          }
          case 26: {
            Multiplicand = input.ReadString();
            break;
          }
          case 34: {
            Divisor = input.ReadString();
            break;
          }
          case 42: {
            FinalAddend = input.ReadString();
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
            IsExact = input.ReadBool();
            break;
          }
          case 18: {
            InitialAddend = input.ReadString();
            break;
          }
          case 26: {
            Multiplicand = input.ReadString();
            break;
          }
          case 34: {
            Divisor = input.ReadString();
            break;
          }
          case 42: {
            FinalAddend = input.ReadString();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class KindOfQuantity : IKindOfQuantity, pb::IMessage<KindOfQuantity>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<KindOfQuantity> _parser = new pb::MessageParser<KindOfQuantity>(() => new KindOfQuantity());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<KindOfQuantity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.UnitLibrary.Model.UnitDefinitionsReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KindOfQuantity() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KindOfQuantity(KindOfQuantity other) : this() {
      id_ = other.id_;
      baseUnitId_ = other.baseUnitId_;
      commonBaseUnitId_ = other.commonBaseUnitId_;
      unitIds_ = other.unitIds_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KindOfQuantity Clone() {
      return new KindOfQuantity(this);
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

    /// <summary>Field number for the "baseUnitId" field.</summary>
    public const int BaseUnitIdFieldNumber = 2;
    private string baseUnitId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string BaseUnitId {
      get { return baseUnitId_; }
      set {
        baseUnitId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "commonBaseUnitId" field.</summary>
    public const int CommonBaseUnitIdFieldNumber = 4;
    private string commonBaseUnitId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CommonBaseUnitId {
      get { return commonBaseUnitId_; }
      set {
        commonBaseUnitId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "unitIds" field.</summary>
    public const int UnitIdsFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _repeated_unitIds_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> unitIds_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> UnitIds {
      get { return unitIds_; }
    }

    #region IKindOfQuantity

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    scg::IList<string> IKindOfQuantity.UnitIds {
      get { return UnitIds; }
    }

    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as KindOfQuantity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(KindOfQuantity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (BaseUnitId != other.BaseUnitId) return false;
      if (CommonBaseUnitId != other.CommonBaseUnitId) return false;
      if(!unitIds_.Equals(other.unitIds_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (BaseUnitId.Length != 0) hash ^= BaseUnitId.GetHashCode();
      if (CommonBaseUnitId.Length != 0) hash ^= CommonBaseUnitId.GetHashCode();
      hash ^= unitIds_.GetHashCode();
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
      if (BaseUnitId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(BaseUnitId);
      }
      unitIds_.WriteTo(output, _repeated_unitIds_codec);
      if (CommonBaseUnitId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CommonBaseUnitId);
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
      if (BaseUnitId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(BaseUnitId);
      }
      unitIds_.WriteTo(ref output, _repeated_unitIds_codec);
      if (CommonBaseUnitId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CommonBaseUnitId);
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
      if (BaseUnitId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BaseUnitId);
      }
      if (CommonBaseUnitId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CommonBaseUnitId);
      }
      size += unitIds_.CalculateSize(_repeated_unitIds_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(KindOfQuantity other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.BaseUnitId.Length != 0) {
        BaseUnitId = other.BaseUnitId;
      }
      if (other.CommonBaseUnitId.Length != 0) {
        CommonBaseUnitId = other.CommonBaseUnitId;
      }
      unitIds_.Add(other.unitIds_);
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
          case 18: {
            BaseUnitId = input.ReadString();
            break;
          }
          case 26: {
            unitIds_.AddEntriesFrom(input, _repeated_unitIds_codec);
            break;
          }
          case 34: {
            CommonBaseUnitId = input.ReadString();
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
          case 18: {
            BaseUnitId = input.ReadString();
            break;
          }
          case 26: {
            unitIds_.AddEntriesFrom(ref input, _repeated_unitIds_codec);
            break;
          }
          case 34: {
            CommonBaseUnitId = input.ReadString();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UnitDefinition : IUnitDefinition, pb::IMessage<UnitDefinition>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<UnitDefinition> _parser = new pb::MessageParser<UnitDefinition>(() => new UnitDefinition());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<UnitDefinition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.UnitLibrary.Model.UnitDefinitionsReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnitDefinition() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnitDefinition(UnitDefinition other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      symbol_ = other.symbol_;
      remark_ = other.remark_;
      unitSystem_ = other.unitSystem_;
      isUserDefined_ = other.isUserDefined_;
      dimension_ = other.dimension_ != null ? other.dimension_.Clone() : null;
      kindOfQuantityIds_ = other.kindOfQuantityIds_.Clone();
      unitConversionsFrom_ = other.unitConversionsFrom_.Clone();
      unitConversionsTo_ = other.unitConversionsTo_.Clone();
      unitCodes_ = other.unitCodes_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnitDefinition Clone() {
      return new UnitDefinition(this);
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

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "symbol" field.</summary>
    public const int SymbolFieldNumber = 3;
    private string symbol_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Symbol {
      get { return symbol_; }
      set {
        symbol_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "remark" field.</summary>
    public const int RemarkFieldNumber = 4;
    private string remark_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Remark {
      get { return remark_; }
      set {
        remark_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "unitSystem" field.</summary>
    public const int UnitSystemFieldNumber = 5;
    private string unitSystem_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UnitSystem {
      get { return unitSystem_; }
      set {
        unitSystem_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isUserDefined" field.</summary>
    public const int IsUserDefinedFieldNumber = 9;
    private bool isUserDefined_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsUserDefined {
      get { return isUserDefined_; }
      set {
        isUserDefined_ = value;
      }
    }

    /// <summary>Field number for the "dimension" field.</summary>
    public const int DimensionFieldNumber = 10;
    private global::JALDETO.UnitLibrary.Model.Dimension dimension_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::JALDETO.UnitLibrary.Model.Dimension Dimension {
      get { return dimension_; }
      set {
        dimension_ = value;
      }
    }

    /// <summary>Field number for the "kindOfQuantityIds" field.</summary>
    public const int KindOfQuantityIdsFieldNumber = 11;
    private static readonly pb::FieldCodec<string> _repeated_kindOfQuantityIds_codec
        = pb::FieldCodec.ForString(90);
    private readonly pbc::RepeatedField<string> kindOfQuantityIds_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> KindOfQuantityIds {
      get { return kindOfQuantityIds_; }
    }

    /// <summary>Field number for the "unitConversionsFrom" field.</summary>
    public const int UnitConversionsFromFieldNumber = 6;
    private static readonly pb::FieldCodec<global::JALDETO.UnitLibrary.Model.LinearUnitConversionFrom> _repeated_unitConversionsFrom_codec
        = pb::FieldCodec.ForMessage(50, global::JALDETO.UnitLibrary.Model.LinearUnitConversionFrom.Parser);
    private readonly pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.LinearUnitConversionFrom> unitConversionsFrom_ = new pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.LinearUnitConversionFrom>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.LinearUnitConversionFrom> UnitConversionsFrom {
      get { return unitConversionsFrom_; }
    }

    /// <summary>Field number for the "unitConversionsTo" field.</summary>
    public const int UnitConversionsToFieldNumber = 7;
    private static readonly pb::FieldCodec<global::JALDETO.UnitLibrary.Model.LinearUnitConversionTo> _repeated_unitConversionsTo_codec
        = pb::FieldCodec.ForMessage(58, global::JALDETO.UnitLibrary.Model.LinearUnitConversionTo.Parser);
    private readonly pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.LinearUnitConversionTo> unitConversionsTo_ = new pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.LinearUnitConversionTo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.LinearUnitConversionTo> UnitConversionsTo {
      get { return unitConversionsTo_; }
    }

    /// <summary>Field number for the "unitCodes" field.</summary>
    public const int UnitCodesFieldNumber = 8;
    private static readonly pb::FieldCodec<global::JALDETO.UnitLibrary.Model.UnitCodeInfo> _repeated_unitCodes_codec
        = pb::FieldCodec.ForMessage(66, global::JALDETO.UnitLibrary.Model.UnitCodeInfo.Parser);
    private readonly pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.UnitCodeInfo> unitCodes_ = new pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.UnitCodeInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.UnitCodeInfo> UnitCodes {
      get { return unitCodes_; }
    }

    #region IUnitDefinition

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ILinearUnitConversionTo GetLinearUnitConversionTo(string kindOfQuantityId, string targetUnitId) {
      foreach (var conversion in UnitConversionsTo) {
        if (conversion.TargetUnitId == targetUnitId && MatchesKindOfQuantity(conversion.KindOfQuantityConversion, kindOfQuantityId)) {
          return conversion;
        }
      }
      return null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ILinearUnitConversionFrom GetLinearUnitConversionFrom(string kindOfQuantityId, string initialUnitId) {
      foreach (var conversion in UnitConversionsFrom) {
        if (conversion.InitialUnitId == initialUnitId && MatchesKindOfQuantity(conversion.KindOfQuantityConversion, kindOfQuantityId)) {
          return conversion;
        }
      }
      return null;
    }

    private static bool MatchesKindOfQuantity(pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.KindOfQuantity> kindOfQuantityConversion, string kindOfQuantityId) {
      if (string.IsNullOrEmpty(kindOfQuantityId) || kindOfQuantityConversion.Count == 0) {
        return true;
      }
      foreach (var kindOfQuantity in kindOfQuantityConversion) {
        if (kindOfQuantity.Id == kindOfQuantityId) {
          return true;
        }
      }
      return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    IDimension IUnitDefinition.Dimension {
      get { return Dimension; }
      set { Dimension = (global::JALDETO.UnitLibrary.Model.Dimension) value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    scg::IList<string> IUnitDefinition.KindOfQuantityIds {
      get { return KindOfQuantityIds; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    scg::IList<ILinearUnitConversionFrom> IUnitDefinition.UnitConversionsFrom {
      get {
        var result = new scg::List<ILinearUnitConversionFrom>();
        foreach (var conversion in UnitConversionsFrom) {
          result.Add(conversion);
        }
        return result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    scg::IList<ILinearUnitConversionTo> IUnitDefinition.UnitConversionsTo {
      get {
        var result = new scg::List<ILinearUnitConversionTo>();
        foreach (var conversion in UnitConversionsTo) {
          result.Add(conversion);
        }
        return result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    scg::IList<IUnitCodeInfo> IUnitDefinition.UnitCodes {
      get {
        var result = new scg::List<IUnitCodeInfo>();
        foreach (var unitCode in UnitCodes) {
          result.Add(unitCode);
        }
        return result;
      }
    }

    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as UnitDefinition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(UnitDefinition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Symbol != other.Symbol) return false;
      if (Remark != other.Remark) return false;
      if (UnitSystem != other.UnitSystem) return false;
      if (IsUserDefined != other.IsUserDefined) return false;
      if (!object.Equals(Dimension, other.Dimension)) return false;
      if(!kindOfQuantityIds_.Equals(other.kindOfQuantityIds_)) return false;
      if(!unitConversionsFrom_.Equals(other.unitConversionsFrom_)) return false;
      if(!unitConversionsTo_.Equals(other.unitConversionsTo_)) return false;
      if(!unitCodes_.Equals(other.unitCodes_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Symbol.Length != 0) hash ^= Symbol.GetHashCode();
      if (Remark.Length != 0) hash ^= Remark.GetHashCode();
      if (UnitSystem.Length != 0) hash ^= UnitSystem.GetHashCode();
      if (IsUserDefined != false) hash ^= IsUserDefined.GetHashCode();
      if (dimension_ != null) hash ^= Dimension.GetHashCode();
      hash ^= kindOfQuantityIds_.GetHashCode();
      hash ^= unitConversionsFrom_.GetHashCode();
      hash ^= unitConversionsTo_.GetHashCode();
      hash ^= unitCodes_.GetHashCode();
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
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Symbol.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Symbol);
      }
      if (Remark.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Remark);
      }
      if (UnitSystem.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(UnitSystem);
      }
      unitConversionsFrom_.WriteTo(output, _repeated_unitConversionsFrom_codec);
      unitConversionsTo_.WriteTo(output, _repeated_unitConversionsTo_codec);
      unitCodes_.WriteTo(output, _repeated_unitCodes_codec);
      if (IsUserDefined != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsUserDefined);
      }
      if (dimension_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Dimension);
      }
      kindOfQuantityIds_.WriteTo(output, _repeated_kindOfQuantityIds_codec);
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
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Symbol.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Symbol);
      }
      if (Remark.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Remark);
      }
      if (UnitSystem.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(UnitSystem);
      }
      unitConversionsFrom_.WriteTo(ref output, _repeated_unitConversionsFrom_codec);
      unitConversionsTo_.WriteTo(ref output, _repeated_unitConversionsTo_codec);
      unitCodes_.WriteTo(ref output, _repeated_unitCodes_codec);
      if (IsUserDefined != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsUserDefined);
      }
      if (dimension_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Dimension);
      }
      kindOfQuantityIds_.WriteTo(ref output, _repeated_kindOfQuantityIds_codec);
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
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Symbol.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Symbol);
      }
      if (Remark.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Remark);
      }
      if (UnitSystem.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnitSystem);
      }
      if (IsUserDefined != false) {
        size += 1 + 1;
      }
      if (dimension_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dimension);
      }
      size += kindOfQuantityIds_.CalculateSize(_repeated_kindOfQuantityIds_codec);
      size += unitConversionsFrom_.CalculateSize(_repeated_unitConversionsFrom_codec);
      size += unitConversionsTo_.CalculateSize(_repeated_unitConversionsTo_codec);
      size += unitCodes_.CalculateSize(_repeated_unitCodes_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(UnitDefinition other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Symbol.Length != 0) {
        Symbol = other.Symbol;
      }
      if (other.Remark.Length != 0) {
        Remark = other.Remark;
      }
      if (other.UnitSystem.Length != 0) {
        UnitSystem = other.UnitSystem;
      }
      if (other.IsUserDefined != false) {
        IsUserDefined = other.IsUserDefined;
      }
      if (other.dimension_ != null) {
        if (dimension_ == null) {
          Dimension = new global::JALDETO.UnitLibrary.Model.Dimension();
        }
        Dimension.MergeFrom(other.Dimension);
      }
      kindOfQuantityIds_.Add(other.kindOfQuantityIds_);
      unitConversionsFrom_.Add(other.unitConversionsFrom_);
      unitConversionsTo_.Add(other.unitConversionsTo_);
      unitCodes_.Add(other.unitCodes_);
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
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Symbol = input.ReadString();
            break;
          }
          case 34: {
            Remark = input.ReadString();
            break;
          }
          case 42: {
            UnitSystem = input.ReadString();
            break;
          }
          case 50: {
            unitConversionsFrom_.AddEntriesFrom(input, _repeated_unitConversionsFrom_codec);
            break;
          }
          case 58: {
            unitConversionsTo_.AddEntriesFrom(input, _repeated_unitConversionsTo_codec);
            break;
          }
          case 66: {
            unitCodes_.AddEntriesFrom(input, _repeated_unitCodes_codec);
            break;
          }
          case 72: {
            IsUserDefined = input.ReadBool();
            break;
          }
          case 82: {
            if (dimension_ == null) {
              Dimension = new global::JALDETO.UnitLibrary.Model.Dimension();
            }
            input.ReadMessage(Dimension);
            break;
          }
          case 90: {
            kindOfQuantityIds_.AddEntriesFrom(input, _repeated_kindOfQuantityIds_codec);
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
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Symbol = input.ReadString();
            break;
          }
          case 34: {
            Remark = input.ReadString();
            break;
          }
          case 42: {
            UnitSystem = input.ReadString();
            break;
          }
          case 50: {
            unitConversionsFrom_.AddEntriesFrom(ref input, _repeated_unitConversionsFrom_codec);
            break;
          }
          case 58: {
            unitConversionsTo_.AddEntriesFrom(ref input, _repeated_unitConversionsTo_codec);
            break;
          }
          case 66: {
            unitCodes_.AddEntriesFrom(ref input, _repeated_unitCodes_codec);
            break;
          }
          case 72: {
            IsUserDefined = input.ReadBool();
            break;
          }
          case 82: {
            if (dimension_ == null) {
              Dimension = new global::JALDETO.UnitLibrary.Model.Dimension();
            }
            input.ReadMessage(Dimension);
            break;
          }
          case 90: {
            kindOfQuantityIds_.AddEntriesFrom(ref input, _repeated_kindOfQuantityIds_codec);
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Factor : IFactor, pb::IMessage<Factor>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<Factor> _parser = new pb::MessageParser<Factor>(() => new Factor());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Factor> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.UnitLibrary.Model.UnitDefinitionsReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Factor() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Factor(Factor other) : this() {
      id_ = other.id_;
      symbol_ = other.symbol_;
      powerNumerator_ = other.powerNumerator_;
      powerDenominator_ = other.powerDenominator_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Factor Clone() {
      return new Factor(this);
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

    /// <summary>Field number for the "symbol" field.</summary>
    public const int SymbolFieldNumber = 2;
    private string symbol_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Symbol {
      get { return symbol_; }
      set {
        symbol_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "powerNumerator" field.</summary>
    public const int PowerNumeratorFieldNumber = 3;
    private string powerNumerator_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PowerNumerator {
      get { return powerNumerator_; }
      set {
        powerNumerator_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "powerDenominator" field.</summary>
    public const int PowerDenominatorFieldNumber = 4;
    private string powerDenominator_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PowerDenominator {
      get { return powerDenominator_; }
      set {
        powerDenominator_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Factor);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Factor other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Symbol != other.Symbol) return false;
      if (PowerNumerator != other.PowerNumerator) return false;
      if (PowerDenominator != other.PowerDenominator) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Symbol.Length != 0) hash ^= Symbol.GetHashCode();
      if (PowerNumerator.Length != 0) hash ^= PowerNumerator.GetHashCode();
      if (PowerDenominator.Length != 0) hash ^= PowerDenominator.GetHashCode();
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
      if (Symbol.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Symbol);
      }
      if (PowerNumerator.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(PowerNumerator);
      }
      if (PowerDenominator.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(PowerDenominator);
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
      if (Symbol.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Symbol);
      }
      if (PowerNumerator.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(PowerNumerator);
      }
      if (PowerDenominator.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(PowerDenominator);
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
      if (Symbol.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Symbol);
      }
      if (PowerNumerator.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PowerNumerator);
      }
      if (PowerDenominator.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PowerDenominator);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Factor other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Symbol.Length != 0) {
        Symbol = other.Symbol;
      }
      if (other.PowerNumerator.Length != 0) {
        PowerNumerator = other.PowerNumerator;
      }
      if (other.PowerDenominator.Length != 0) {
        PowerDenominator = other.PowerDenominator;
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
          case 18: {
            Symbol = input.ReadString();
            break;
          }
          case 26: {
            PowerNumerator = input.ReadString();
            break;
          }
          case 34: {
            PowerDenominator = input.ReadString();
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
          case 18: {
            Symbol = input.ReadString();
            break;
          }
          case 26: {
            PowerNumerator = input.ReadString();
            break;
          }
          case 34: {
            PowerDenominator = input.ReadString();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Dimension : IDimension, pb::IMessage<Dimension>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<Dimension> _parser = new pb::MessageParser<Dimension>(() => new Dimension());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Dimension> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.UnitLibrary.Model.UnitDefinitionsReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Dimension() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Dimension(Dimension other) : this() {
      isDemensionLess_ = other.isDemensionLess_;
      isSiBase_ = other.isSiBase_;
      remark_ = other.remark_;
      factors_ = other.factors_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Dimension Clone() {
      return new Dimension(this);
    }

    /// <summary>Field number for the "isDemensionLess" field.</summary>
    public const int IsDemensionLessFieldNumber = 1;
    private string isDemensionLess_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string IsDemensionLess {
      get { return isDemensionLess_; }
      set {
        isDemensionLess_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isSiBase" field.</summary>
    public const int IsSiBaseFieldNumber = 2;
    private string isSiBase_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string IsSiBase {
      get { return isSiBase_; }
      set {
        isSiBase_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "remark" field.</summary>
    public const int RemarkFieldNumber = 3;
    private string remark_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Remark {
      get { return remark_; }
      set {
        remark_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "factors" field.</summary>
    public const int FactorsFieldNumber = 4;
    private static readonly pb::FieldCodec<global::JALDETO.UnitLibrary.Model.Factor> _repeated_factors_codec
        = pb::FieldCodec.ForMessage(34, global::JALDETO.UnitLibrary.Model.Factor.Parser);
    private readonly pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.Factor> factors_ = new pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.Factor>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.Factor> Factors {
      get { return factors_; }
    }

    #region IDimension

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    scg::IList<IFactor> IDimension.Factors {
      get {
        var result = new scg::List<IFactor>();
        foreach (var factor in Factors) {
          result.Add(factor);
        }
        return result;
      }
    }

    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Dimension);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Dimension other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsDemensionLess != other.IsDemensionLess) return false;
      if (IsSiBase != other.IsSiBase) return false;
      if (Remark != other.Remark) return false;
      if(!factors_.Equals(other.factors_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (IsDemensionLess.Length != 0) hash ^= IsDemensionLess.GetHashCode();
      if (IsSiBase.Length != 0) hash ^= IsSiBase.GetHashCode();
      if (Remark.Length != 0) hash ^= Remark.GetHashCode();
      hash ^= factors_.GetHashCode();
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
      if (IsDemensionLess.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(IsDemensionLess);
      }
      if (IsSiBase.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(IsSiBase);
      }
      if (Remark.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Remark);
      }
      factors_.WriteTo(output, _repeated_factors_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (IsDemensionLess.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(IsDemensionLess);
      }
      if (IsSiBase.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(IsSiBase);
      }
      if (Remark.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Remark);
      }
      factors_.WriteTo(ref output, _repeated_factors_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (IsDemensionLess.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IsDemensionLess);
      }
      if (IsSiBase.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IsSiBase);
      }
      if (Remark.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Remark);
      }
      size += factors_.CalculateSize(_repeated_factors_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Dimension other) {
      if (other == null) {
        return;
      }
      if (other.IsDemensionLess.Length != 0) {
        IsDemensionLess = other.IsDemensionLess;
      }
      if (other.IsSiBase.Length != 0) {
        IsSiBase = other.IsSiBase;
      }
      if (other.Remark.Length != 0) {
        Remark = other.Remark;
      }
      factors_.Add(other.factors_);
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
            IsDemensionLess = input.ReadString();
            break;
          }
          case 18: {
            IsSiBase = input.ReadString();
            break;
          }
          case 26: {
            Remark = input.ReadString();
            break;
          }
          case 34: {
            factors_.AddEntriesFrom(input, _repeated_factors_codec);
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
            IsDemensionLess = input.ReadString();
            break;
          }
          case 18: {
            IsSiBase = input.ReadString();
            break;
          }
          case 26: {
            Remark = input.ReadString();
            break;
          }
          case 34: {
            factors_.AddEntriesFrom(ref input, _repeated_factors_codec);
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UnitDefinitions : pb::IMessage<UnitDefinitions>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<UnitDefinitions> _parser = new pb::MessageParser<UnitDefinitions>(() => new UnitDefinitions());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<UnitDefinitions> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.UnitLibrary.Model.UnitDefinitionsReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnitDefinitions() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnitDefinitions(UnitDefinitions other) : this() {
      unitDefinitions_ = other.unitDefinitions_.Clone();
      kindOfQuantities_ = other.kindOfQuantities_.Clone();
      identification_ = other.identification_ != null ? other.identification_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnitDefinitions Clone() {
      return new UnitDefinitions(this);
    }

    /// <summary>Field number for the "unitDefinitions" field.</summary>
    public const int UnitDefinitions_FieldNumber = 3;
    private static readonly pbc::MapField<string, global::JALDETO.UnitLibrary.Model.UnitDefinition>.Codec _map_unitDefinitions_codec
        = new pbc::MapField<string, global::JALDETO.UnitLibrary.Model.UnitDefinition>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::JALDETO.UnitLibrary.Model.UnitDefinition.Parser), 26);
    private readonly pbc::MapField<string, global::JALDETO.UnitLibrary.Model.UnitDefinition> unitDefinitions_ = new pbc::MapField<string, global::JALDETO.UnitLibrary.Model.UnitDefinition>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::MapField<string, global::JALDETO.UnitLibrary.Model.UnitDefinition> UnitDefinitions_ {
      get { return unitDefinitions_; }
    }

    /// <summary>Field number for the "kindOfQuantities" field.</summary>
    public const int KindOfQuantitiesFieldNumber = 4;
    private static readonly pbc::MapField<string, global::JALDETO.UnitLibrary.Model.KindOfQuantity>.Codec _map_kindOfQuantities_codec
        = new pbc::MapField<string, global::JALDETO.UnitLibrary.Model.KindOfQuantity>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::JALDETO.UnitLibrary.Model.KindOfQuantity.Parser), 34);
    private readonly pbc::MapField<string, global::JALDETO.UnitLibrary.Model.KindOfQuantity> kindOfQuantities_ = new pbc::MapField<string, global::JALDETO.UnitLibrary.Model.KindOfQuantity>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::MapField<string, global::JALDETO.UnitLibrary.Model.KindOfQuantity> KindOfQuantities {
      get { return kindOfQuantities_; }
    }

    /// <summary>Field number for the "Identification" field.</summary>
    public const int IdentificationFieldNumber = 5;
    private global::JALDETO.UnitLibrary.Model.Identification identification_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::JALDETO.UnitLibrary.Model.Identification Identification {
      get { return identification_; }
      set {
        identification_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as UnitDefinitions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(UnitDefinitions other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!UnitDefinitions_.Equals(other.UnitDefinitions_)) return false;
      if (!KindOfQuantities.Equals(other.KindOfQuantities)) return false;
      if (!object.Equals(Identification, other.Identification)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= UnitDefinitions_.GetHashCode();
      hash ^= KindOfQuantities.GetHashCode();
      if (identification_ != null) hash ^= Identification.GetHashCode();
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
      unitDefinitions_.WriteTo(output, _map_unitDefinitions_codec);
      kindOfQuantities_.WriteTo(output, _map_kindOfQuantities_codec);
      if (identification_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Identification);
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
      unitDefinitions_.WriteTo(ref output, _map_unitDefinitions_codec);
      kindOfQuantities_.WriteTo(ref output, _map_kindOfQuantities_codec);
      if (identification_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Identification);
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
      size += unitDefinitions_.CalculateSize(_map_unitDefinitions_codec);
      size += kindOfQuantities_.CalculateSize(_map_kindOfQuantities_codec);
      if (identification_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Identification);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(UnitDefinitions other) {
      if (other == null) {
        return;
      }
      unitDefinitions_.MergeFrom(other.unitDefinitions_);
      kindOfQuantities_.MergeFrom(other.kindOfQuantities_);
      if (other.identification_ != null) {
        if (identification_ == null) {
          Identification = new global::JALDETO.UnitLibrary.Model.Identification();
        }
        Identification.MergeFrom(other.Identification);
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
          case 26: {
            unitDefinitions_.AddEntriesFrom(input, _map_unitDefinitions_codec);
            break;
          }
          case 34: {
            kindOfQuantities_.AddEntriesFrom(input, _map_kindOfQuantities_codec);
            break;
          }
          case 42: {
            if (identification_ == null) {
              Identification = new global::JALDETO.UnitLibrary.Model.Identification();
            }
            input.ReadMessage(Identification);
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
          case 26: {
            unitDefinitions_.AddEntriesFrom(ref input, _map_unitDefinitions_codec);
            break;
          }
          case 34: {
            kindOfQuantities_.AddEntriesFrom(ref input, _map_kindOfQuantities_codec);
            break;
          }
          case 42: {
            if (identification_ == null) {
              Identification = new global::JALDETO.UnitLibrary.Model.Identification();
            }
            input.ReadMessage(Identification);
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Identification : pb::IMessage<Identification>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<Identification> _parser = new pb::MessageParser<Identification>(() => new Identification());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Identification> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.UnitLibrary.Model.UnitDefinitionsReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Identification() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Identification(Identification other) : this() {
      source_ = other.source_;
      creationDate_ = other.creationDate_;
      transformerType_ = other.transformerType_;
      transformerVersion_ = other.transformerVersion_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Identification Clone() {
      return new Identification(this);
    }

    /// <summary>Field number for the "source" field.</summary>
    public const int SourceFieldNumber = 1;
    private string source_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Source {
      get { return source_; }
      set {
        source_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "creationDate" field.</summary>
    public const int CreationDateFieldNumber = 2;
    private string creationDate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CreationDate {
      get { return creationDate_; }
      set {
        creationDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "transformerType" field.</summary>
    public const int TransformerTypeFieldNumber = 3;
    private string transformerType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string TransformerType {
      get { return transformerType_; }
      set {
        transformerType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "transformerVersion" field.</summary>
    public const int TransformerVersionFieldNumber = 4;
    private string transformerVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string TransformerVersion {
      get { return transformerVersion_; }
      set {
        transformerVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Identification);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Identification other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Source != other.Source) return false;
      if (CreationDate != other.CreationDate) return false;
      if (TransformerType != other.TransformerType) return false;
      if (TransformerVersion != other.TransformerVersion) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Source.Length != 0) hash ^= Source.GetHashCode();
      if (CreationDate.Length != 0) hash ^= CreationDate.GetHashCode();
      if (TransformerType.Length != 0) hash ^= TransformerType.GetHashCode();
      if (TransformerVersion.Length != 0) hash ^= TransformerVersion.GetHashCode();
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
      if (Source.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Source);
      }
      if (CreationDate.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(CreationDate);
      }
      if (TransformerType.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TransformerType);
      }
      if (TransformerVersion.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(TransformerVersion);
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
      if (Source.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Source);
      }
      if (CreationDate.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(CreationDate);
      }
      if (TransformerType.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TransformerType);
      }
      if (TransformerVersion.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(TransformerVersion);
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
      if (Source.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Source);
      }
      if (CreationDate.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CreationDate);
      }
      if (TransformerType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TransformerType);
      }
      if (TransformerVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TransformerVersion);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Identification other) {
      if (other == null) {
        return;
      }
      if (other.Source.Length != 0) {
        Source = other.Source;
      }
      if (other.CreationDate.Length != 0) {
        CreationDate = other.CreationDate;
      }
      if (other.TransformerType.Length != 0) {
        TransformerType = other.TransformerType;
      }
      if (other.TransformerVersion.Length != 0) {
        TransformerVersion = other.TransformerVersion;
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
            Source = input.ReadString();
            break;
          }
          case 18: {
            CreationDate = input.ReadString();
            break;
          }
          case 26: {
            TransformerType = input.ReadString();
            break;
          }
          case 34: {
            TransformerVersion = input.ReadString();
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
            Source = input.ReadString();
            break;
          }
          case 18: {
            CreationDate = input.ReadString();
            break;
          }
          case 26: {
            TransformerType = input.ReadString();
            break;
          }
          case 34: {
            TransformerVersion = input.ReadString();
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
