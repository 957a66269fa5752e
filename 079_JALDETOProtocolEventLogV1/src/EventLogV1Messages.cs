// Regenerated with protoc 3.36.2 from the EventLog/EventLog.V1.proto descriptor embedded in EventLogV1Reflection
// (EventLog.V1.cs): the messages that file registers but does not declare.
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace JALDETO.Protocol.EventLog.V1 {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ScalarValue : pb::IMessage<ScalarValue>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<ScalarValue> _parser = new pb::MessageParser<ScalarValue>(() => new ScalarValue());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ScalarValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.Protocol.EventLog.V1.EventLogV1Reflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ScalarValue() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ScalarValue(ScalarValue other) : this() {
      switch (other.DataTypeCase) {
        case DataTypeOneofCase.BoValue:
          BoValue = other.BoValue;
          break;
        case DataTypeOneofCase.I8Value:
          I8Value = other.I8Value;
          break;
        case DataTypeOneofCase.U8Value:
          U8Value = other.U8Value;
          break;
        case DataTypeOneofCase.I16Value:
          I16Value = other.I16Value;
          break;
        case DataTypeOneofCase.U16Value:
          U16Value = other.U16Value;
          break;
        case DataTypeOneofCase.I32Value:
          I32Value = other.I32Value;
          break;
        case DataTypeOneofCase.U32Value:
          U32Value = other.U32Value;
          break;
        case DataTypeOneofCase.I64Value:
          I64Value = other.I64Value;
          break;
        case DataTypeOneofCase.U64Value:
          U64Value = other.U64Value;
          break;
        case DataTypeOneofCase.F32Value:
          F32Value = other.F32Value;
          break;
        case DataTypeOneofCase.F64Value:
          F64Value = other.F64Value;
          break;
        case DataTypeOneofCase.CValue:
          CValue = other.CValue;
          break;
        case DataTypeOneofCase.EnumValue:
          EnumValue = other.EnumValue;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ScalarValue Clone() {
      return new ScalarValue(this);
    }

    /// <summary>Field number for the "boValue" field.</summary>
    public const int BoValueFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool BoValue {
      get { return HasBoValue ? (bool) dataType_ : false; }
      set {
        dataType_ = value;
        dataTypeCase_ = DataTypeOneofCase.BoValue;
      }
    }
    /// <summary>Gets whether the "boValue" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBoValue {
      get { return dataTypeCase_ == DataTypeOneofCase.BoValue; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "boValue" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBoValue() {
      if (HasBoValue) {
        ClearDataType();
      }
    }

    /// <summary>Field number for the "i8Value" field.</summary>
    public const int I8ValueFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int I8Value {
      get { return HasI8Value ? (int) dataType_ : 0; }
      set {
        dataType_ = value;
        dataTypeCase_ = DataTypeOneofCase.I8Value;
      }
    }
    /// <summary>Gets whether the "i8Value" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasI8Value {
      get { return dataTypeCase_ == DataTypeOneofCase.I8Value; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "i8Value" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearI8Value() {
      if (HasI8Value) {
        ClearDataType();
      }
    }

    /// <summary>Field number for the "u8Value" field.</summary>
    public const int U8ValueFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint U8Value {
      get { return HasU8Value ? (uint) dataType_ : 0; }
      set {
        dataType_ = value;
        dataTypeCase_ = DataTypeOneofCase.U8Value;
      }
    }
    /// <summary>Gets whether the "u8Value" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasU8Value {
      get { return dataTypeCase_ == DataTypeOneofCase.U8Value; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "u8Value" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearU8Value() {
      if (HasU8Value) {
        ClearDataType();
      }
    }

    /// <summary>Field number for the "i16Value" field.</summary>
    public const int I16ValueFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int I16Value {
      get { return HasI16Value ? (int) dataType_ : 0; }
      set {
        dataType_ = value;
        dataTypeCase_ = DataTypeOneofCase.I16Value;
      }
    }
    /// <summary>Gets whether the "i16Value" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasI16Value {
      get { return dataTypeCase_ == DataTypeOneofCase.I16Value; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "i16Value" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearI16Value() {
      if (HasI16Value) {
        ClearDataType();
      }
    }

    /// <summary>Field number for the "u16Value" field.</summary>
    public const int U16ValueFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint U16Value {
      get { return HasU16Value ? (uint) dataType_ : 0; }
      set {
        dataType_ = value;
        dataTypeCase_ = DataTypeOneofCase.U16Value;
      }
    }
    /// <summary>Gets whether the "u16Value" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasU16Value {
      get { return dataTypeCase_ == DataTypeOneofCase.U16Value; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "u16Value" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearU16Value() {
      if (HasU16Value) {
        ClearDataType();
      }
    }

    /// <summary>Field number for the "i32Value" field.</summary>
    public const int I32ValueFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int I32Value {
      get { return HasI32Value ? (int) dataType_ : 0; }
      set {
        dataType_ = value;
        dataTypeCase_ = DataTypeOneofCase.I32Value;
      }
    }
    /// <summary>Gets whether the "i32Value" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasI32Value {
      get { return dataTypeCase_ == DataTypeOneofCase.I32Value; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "i32Value" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearI32Value() {
      if (HasI32Value) {
        ClearDataType();
      }
    }

    /// <summary>Field number for the "u32Value" field.</summary>
    public const int U32ValueFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint U32Value {
      get { return HasU32Value ? (uint) dataType_ : 0; }
      set {
        dataType_ = value;
        dataTypeCase_ = DataTypeOneofCase.U32Value;
      }
    }
    /// <summary>Gets whether the "u32Value" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasU32Value {
      get { return dataTypeCase_ == DataTypeOneofCase.U32Value; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "u32Value" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearU32Value() {
      if (HasU32Value) {
        ClearDataType();
      }
    }

    /// <summary>Field number for the "i64Value" field.</summary>
    public const int I64ValueFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long I64Value {
      get { return HasI64Value ? (long) dataType_ : 0L; }
      set {
        dataType_ = value;
        dataTypeCase_ = DataTypeOneofCase.I64Value;
      }
    }
    /// <summary>Gets whether the "i64Value" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasI64Value {
      get { return dataTypeCase_ == DataTypeOneofCase.I64Value; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "i64Value" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearI64Value() {
      if (HasI64Value) {
        ClearDataType();
      }
    }

    /// <summary>Field number for the "u64Value" field.</summary>
    public const int U64ValueFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong U64Value {
      get { return HasU64Value ? (ulong) dataType_ : 0UL; }
      set {
        dataType_ = value;
        dataTypeCase_ = DataTypeOneofCase.U64Value;
      }
    }
    /// <summary>Gets whether the "u64Value" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasU64Value {
      get { return dataTypeCase_ == DataTypeOneofCase.U64Value; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "u64Value" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearU64Value() {
      if (HasU64Value) {
        ClearDataType();
      }
    }

    /// <summary>Field number for the "f32Value" field.</summary>
    public const int F32ValueFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float F32Value {
      get { return HasF32Value ? (float) dataType_ : 0F; }
      set {
        dataType_ = value;
        dataTypeCase_ = DataTypeOneofCase.F32Value;
      }
    }
    /// <summary>Gets whether the "f32Value" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasF32Value {
      get { return dataTypeCase_ == DataTypeOneofCase.F32Value; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "f32Value" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearF32Value() {
      if (HasF32Value) {
        ClearDataType();
      }
    }

    /// <summary>Field number for the "f64Value" field.</summary>
    public const int F64ValueFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double F64Value {
      get { return HasF64Value ? (double) dataType_ : 0D; }
      set {
        dataType_ = value;
        dataTypeCase_ = DataTypeOneofCase.F64Value;
      }
    }
    /// <summary>Gets whether the "f64Value" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasF64Value {
      get { return dataTypeCase_ == DataTypeOneofCase.F64Value; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "f64Value" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearF64Value() {
      if (HasF64Value) {
        ClearDataType();
      }
    }

    /// <summary>Field number for the "cValue" field.</summary>
    public const int CValueFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CValue {
      get { return HasCValue ? (string) dataType_ : ""; }
      set {
        dataType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        dataTypeCase_ = DataTypeOneofCase.CValue;
      }
    }
    /// <summary>Gets whether the "cValue" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCValue {
      get { return dataTypeCase_ == DataTypeOneofCase.CValue; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "cValue" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCValue() {
      if (HasCValue) {
        ClearDataType();
      }
    }

    /// <summary>Field number for the "enumValue" field.</summary>
    public const int EnumValueFieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int EnumValue {
      get { return HasEnumValue ? (int) dataType_ : 0; }
      set {
        dataType_ = value;
        dataTypeCase_ = DataTypeOneofCase.EnumValue;
      }
    }
    /// <summary>Gets whether the "enumValue" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEnumValue {
      get { return dataTypeCase_ == DataTypeOneofCase.EnumValue; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "enumValue" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEnumValue() {
      if (HasEnumValue) {
        ClearDataType();
      }
    }

    private object dataType_;
    /// <summary>Enum of possible cases for the "dataType" oneof.</summary>
    public enum DataTypeOneofCase {
      None = 0,
      BoValue = 1,
      I8Value = 2,
      U8Value = 3,
      I16Value = 4,
      U16Value = 5,
      I32Value = 6,
      U32Value = 7,
      I64Value = 8,
      U64Value = 9,
      F32Value = 10,
      F64Value = 11,
      CValue = 12,
      EnumValue = 13,
    }
    private DataTypeOneofCase dataTypeCase_ = DataTypeOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DataTypeOneofCase DataTypeCase {
      get { return dataTypeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDataType() {
      dataTypeCase_ = DataTypeOneofCase.None;
      dataType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ScalarValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ScalarValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BoValue != other.BoValue) return false;
      if (I8Value != other.I8Value) return false;
      if (U8Value != other.U8Value) return false;
      if (I16Value != other.I16Value) return false;
      if (U16Value != other.U16Value) return false;
      if (I32Value != other.I32Value) return false;
      if (U32Value != other.U32Value) return false;
      if (I64Value != other.I64Value) return false;
      if (U64Value != other.U64Value) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(F32Value, other.F32Value)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(F64Value, other.F64Value)) return false;
      if (CValue != other.CValue) return false;
      if (EnumValue != other.EnumValue) return false;
      if (DataTypeCase != other.DataTypeCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasBoValue) hash ^= BoValue.GetHashCode();
      if (HasI8Value) hash ^= I8Value.GetHashCode();
      if (HasU8Value) hash ^= U8Value.GetHashCode();
      if (HasI16Value) hash ^= I16Value.GetHashCode();
      if (HasU16Value) hash ^= U16Value.GetHashCode();
      if (HasI32Value) hash ^= I32Value.GetHashCode();
      if (HasU32Value) hash ^= U32Value.GetHashCode();
      if (HasI64Value) hash ^= I64Value.GetHashCode();
      if (HasU64Value) hash ^= U64Value.GetHashCode();
      if (HasF32Value) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(F32Value);
      if (HasF64Value) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(F64Value);
      if (HasCValue) hash ^= CValue.GetHashCode();
      if (HasEnumValue) hash ^= EnumValue.GetHashCode();
      hash ^= (int) dataTypeCase_;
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
      if (HasBoValue) {
        output.WriteRawTag(8);
        output.WriteBool(BoValue);
      }
      if (HasI8Value) {
        output.WriteRawTag(21);
        output.WriteSFixed32(I8Value);
      }
      if (HasU8Value) {
        output.WriteRawTag(29);
        output.WriteFixed32(U8Value);
      }
      if (HasI16Value) {
        output.WriteRawTag(37);
        output.WriteSFixed32(I16Value);
      }
      if (HasU16Value) {
        output.WriteRawTag(45);
        output.WriteFixed32(U16Value);
      }
      if (HasI32Value) {
        output.WriteRawTag(53);
        output.WriteSFixed32(I32Value);
      }
      if (HasU32Value) {
        output.WriteRawTag(61);
        output.WriteFixed32(U32Value);
      }
      if (HasI64Value) {
        output.WriteRawTag(65);
        output.WriteSFixed64(I64Value);
      }
      if (HasU64Value) {
        output.WriteRawTag(73);
        output.WriteFixed64(U64Value);
      }
      if (HasF32Value) {
        output.WriteRawTag(85);
        output.WriteFloat(F32Value);
      }
      if (HasF64Value) {
        output.WriteRawTag(89);
        output.WriteDouble(F64Value);
      }
      if (HasCValue) {
        output.WriteRawTag(98);
        output.WriteString(CValue);
      }
      if (HasEnumValue) {
        output.WriteRawTag(109);
        output.WriteSFixed32(EnumValue);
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
      if (HasBoValue) {
        output.WriteRawTag(8);
        output.WriteBool(BoValue);
      }
      if (HasI8Value) {
        output.WriteRawTag(21);
        output.WriteSFixed32(I8Value);
      }
      if (HasU8Value) {
        output.WriteRawTag(29);
        output.WriteFixed32(U8Value);
      }
      if (HasI16Value) {
        output.WriteRawTag(37);
        output.WriteSFixed32(I16Value);
      }
      if (HasU16Value) {
        output.WriteRawTag(45);
        output.WriteFixed32(U16Value);
      }
      if (HasI32Value) {
        output.WriteRawTag(53);
        output.WriteSFixed32(I32Value);
      }
      if (HasU32Value) {
        output.WriteRawTag(61);
        output.WriteFixed32(U32Value);
      }
      if (HasI64Value) {
        output.WriteRawTag(65);
        output.WriteSFixed64(I64Value);
      }
      if (HasU64Value) {
        output.WriteRawTag(73);
        output.WriteFixed64(U64Value);
      }
      if (HasF32Value) {
        output.WriteRawTag(85);
        output.WriteFloat(F32Value);
      }
      if (HasF64Value) {
        output.WriteRawTag(89);
        output.WriteDouble(F64Value);
      }
      if (HasCValue) {
        output.WriteRawTag(98);
        output.WriteString(CValue);
      }
      if (HasEnumValue) {
        output.WriteRawTag(109);
        output.WriteSFixed32(EnumValue);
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
      if (HasBoValue) {
        size += 1 + 1;
      }
      if (HasI8Value) {
        size += 1 + 4;
      }
      if (HasU8Value) {
        size += 1 + 4;
      }
      if (HasI16Value) {
        size += 1 + 4;
      }
      if (HasU16Value) {
        size += 1 + 4;
      }
      if (HasI32Value) {
        size += 1 + 4;
      }
      if (HasU32Value) {
        size += 1 + 4;
      }
      if (HasI64Value) {
        size += 1 + 8;
      }
      if (HasU64Value) {
        size += 1 + 8;
      }
      if (HasF32Value) {
        size += 1 + 4;
      }
      if (HasF64Value) {
        size += 1 + 8;
      }
      if (HasCValue) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CValue);
      }
      if (HasEnumValue) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ScalarValue other) {
      if (other == null) {
        return;
      }
      switch (other.DataTypeCase) {
        case DataTypeOneofCase.BoValue:
          BoValue = other.BoValue;
          break;
        case DataTypeOneofCase.I8Value:
          I8Value = other.I8Value;
          break;
        case DataTypeOneofCase.U8Value:
          U8Value = other.U8Value;
          break;
        case DataTypeOneofCase.I16Value:
          I16Value = other.I16Value;
          break;
        case DataTypeOneofCase.U16Value:
          U16Value = other.U16Value;
          break;
        case DataTypeOneofCase.I32Value:
          I32Value = other.I32Value;
          break;
        case DataTypeOneofCase.U32Value:
          U32Value = other.U32Value;
          break;
        case DataTypeOneofCase.I64Value:
          I64Value = other.I64Value;
          break;
        case DataTypeOneofCase.U64Value:
          U64Value = other.U64Value;
          break;
        case DataTypeOneofCase.F32Value:
          F32Value = other.F32Value;
          break;
        case DataTypeOneofCase.F64Value:
          F64Value = other.F64Value;
          break;
        case DataTypeOneofCase.CValue:
          CValue = other.CValue;
          break;
        case DataTypeOneofCase.EnumValue:
          EnumValue = other.EnumValue;
          break;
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
            BoValue = input.ReadBool();
            break;
          }
          case 21: {
            I8Value = input.ReadSFixed32();
            break;
          }
          case 29: {
            U8Value = input.ReadFixed32();
            break;
          }
          case 37: {
            I16Value = input.ReadSFixed32();
            break;
          }
          case 45: {
            U16Value = input.ReadFixed32();
            break;
          }
          case 53: {
            I32Value = input.ReadSFixed32();
            break;
          }
          case 61: {
            U32Value = input.ReadFixed32();
            break;
          }
          case 65: {
            I64Value = input.ReadSFixed64();
            break;
          }
          case 73: {
            U64Value = input.ReadFixed64();
            break;
          }
          case 85: {
            F32Value = input.ReadFloat();
            break;
          }
          case 89: {
            F64Value = input.ReadDouble();
            break;
          }
          case 98: {
            CValue = input.ReadString();
            break;
          }
          case 109: {
            EnumValue = input.ReadSFixed32();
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
            BoValue = input.ReadBool();
            break;
          }
          case 21: {
            I8Value = input.ReadSFixed32();
            break;
          }
          case 29: {
            U8Value = input.ReadFixed32();
            break;
          }
          case 37: {
            I16Value = input.ReadSFixed32();
            break;
          }
          case 45: {
            U16Value = input.ReadFixed32();
            break;
          }
          case 53: {
            I32Value = input.ReadSFixed32();
            break;
          }
          case 61: {
            U32Value = input.ReadFixed32();
            break;
          }
          case 65: {
            I64Value = input.ReadSFixed64();
            break;
          }
          case 73: {
            U64Value = input.ReadFixed64();
            break;
          }
          case 85: {
            F32Value = input.ReadFloat();
            break;
          }
          case 89: {
            F64Value = input.ReadDouble();
            break;
          }
          case 98: {
            CValue = input.ReadString();
            break;
          }
          case 109: {
            EnumValue = input.ReadSFixed32();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class InformationEvent : pb::IMessage<InformationEvent>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<InformationEvent> _parser = new pb::MessageParser<InformationEvent>(() => new InformationEvent());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<InformationEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.Protocol.EventLog.V1.EventLogV1Reflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InformationEvent() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InformationEvent(InformationEvent other) : this() {
      eventKey_ = other.eventKey_;
      timestamp_ = other.timestamp_;
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InformationEvent Clone() {
      return new InformationEvent(this);
    }

    /// <summary>Field number for the "eventKey" field.</summary>
    public const int EventKeyFieldNumber = 1;
    private int eventKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int EventKey {
      get { return eventKey_; }
      set {
        eventKey_ = value;
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 2;
    private uint timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 3;
    private uint value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as InformationEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(InformationEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EventKey != other.EventKey) return false;
      if (Timestamp != other.Timestamp) return false;
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (EventKey != 0) hash ^= EventKey.GetHashCode();
      if (Timestamp != 0) hash ^= Timestamp.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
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
      if (EventKey != 0) {
        output.WriteRawTag(13);
        output.WriteSFixed32(EventKey);
      }
      if (Timestamp != 0) {
        output.WriteRawTag(21);
        output.WriteFixed32(Timestamp);
      }
      if (Value != 0) {
        output.WriteRawTag(29);
        output.WriteFixed32(Value);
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
      if (EventKey != 0) {
        output.WriteRawTag(13);
        output.WriteSFixed32(EventKey);
      }
      if (Timestamp != 0) {
        output.WriteRawTag(21);
        output.WriteFixed32(Timestamp);
      }
      if (Value != 0) {
        output.WriteRawTag(29);
        output.WriteFixed32(Value);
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
      if (EventKey != 0) {
        size += 1 + 4;
      }
      if (Timestamp != 0) {
        size += 1 + 4;
      }
      if (Value != 0) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(InformationEvent other) {
      if (other == null) {
        return;
      }
      if (other.EventKey != 0) {
        EventKey = other.EventKey;
      }
      if (other.Timestamp != 0) {
        Timestamp = other.Timestamp;
      }
      if (other.Value != 0) {
        Value = other.Value;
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
          case 13: {
            EventKey = input.ReadSFixed32();
            break;
          }
          case 21: {
            Timestamp = input.ReadFixed32();
            break;
          }
          case 29: {
            Value = input.ReadFixed32();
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
          case 13: {
            EventKey = input.ReadSFixed32();
            break;
          }
          case 21: {
            Timestamp = input.ReadFixed32();
            break;
          }
          case 29: {
            Value = input.ReadFixed32();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ScalarConfigurationChangeEvent : pb::IMessage<ScalarConfigurationChangeEvent>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<ScalarConfigurationChangeEvent> _parser = new pb::MessageParser<ScalarConfigurationChangeEvent>(() => new ScalarConfigurationChangeEvent());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ScalarConfigurationChangeEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.Protocol.EventLog.V1.EventLogV1Reflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ScalarConfigurationChangeEvent() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ScalarConfigurationChangeEvent(ScalarConfigurationChangeEvent other) : this() {
      parameterKey_ = other.parameterKey_;
      timestamp_ = other.timestamp_;
      configValueNew_ = other.configValueNew_ != null ? other.configValueNew_.Clone() : null;
      configValueOld_ = other.configValueOld_ != null ? other.configValueOld_.Clone() : null;
      unitCode_ = other.unitCode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ScalarConfigurationChangeEvent Clone() {
      return new ScalarConfigurationChangeEvent(this);
    }

    /// <summary>Field number for the "parameterKey" field.</summary>
    public const int ParameterKeyFieldNumber = 1;
    private int parameterKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ParameterKey {
      get { return parameterKey_; }
      set {
        parameterKey_ = value;
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 2;
    private uint timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "configValueNew" field.</summary>
    public const int ConfigValueNewFieldNumber = 3;
    private global::JALDETO.Protocol.EventLog.V1.ScalarValue configValueNew_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::JALDETO.Protocol.EventLog.V1.ScalarValue ConfigValueNew {
      get { return configValueNew_; }
      set {
        configValueNew_ = value;
      }
    }

    /// <summary>Field number for the "configValueOld" field.</summary>
    public const int ConfigValueOldFieldNumber = 4;
    private global::JALDETO.Protocol.EventLog.V1.ScalarValue configValueOld_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::JALDETO.Protocol.EventLog.V1.ScalarValue ConfigValueOld {
      get { return configValueOld_; }
      set {
        configValueOld_ = value;
      }
    }

    /// <summary>Field number for the "unitCode" field.</summary>
    public const int UnitCodeFieldNumber = 5;
    private int unitCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int UnitCode {
      get { return unitCode_; }
      set {
        unitCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ScalarConfigurationChangeEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ScalarConfigurationChangeEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ParameterKey != other.ParameterKey) return false;
      if (Timestamp != other.Timestamp) return false;
      if (!object.Equals(ConfigValueNew, other.ConfigValueNew)) return false;
      if (!object.Equals(ConfigValueOld, other.ConfigValueOld)) return false;
      if (UnitCode != other.UnitCode) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (ParameterKey != 0) hash ^= ParameterKey.GetHashCode();
      if (Timestamp != 0) hash ^= Timestamp.GetHashCode();
      if (configValueNew_ != null) hash ^= ConfigValueNew.GetHashCode();
      if (configValueOld_ != null) hash ^= ConfigValueOld.GetHashCode();
      if (UnitCode != 0) hash ^= UnitCode.GetHashCode();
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
      if (ParameterKey != 0) {
        output.WriteRawTag(13);
        output.WriteSFixed32(ParameterKey);
      }
      if (Timestamp != 0) {
        output.WriteRawTag(21);
        output.WriteFixed32(Timestamp);
      }
      if (configValueNew_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ConfigValueNew);
      }
      if (configValueOld_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ConfigValueOld);
      }
      if (UnitCode != 0) {
        output.WriteRawTag(45);
        output.WriteSFixed32(UnitCode);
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
      if (ParameterKey != 0) {
        output.WriteRawTag(13);
        output.WriteSFixed32(ParameterKey);
      }
      if (Timestamp != 0) {
        output.WriteRawTag(21);
        output.WriteFixed32(Timestamp);
      }
      if (configValueNew_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ConfigValueNew);
      }
      if (configValueOld_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ConfigValueOld);
      }
      if (UnitCode != 0) {
        output.WriteRawTag(45);
        output.WriteSFixed32(UnitCode);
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
      if (ParameterKey != 0) {
        size += 1 + 4;
      }
      if (Timestamp != 0) {
        size += 1 + 4;
      }
      if (configValueNew_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConfigValueNew);
      }
      if (configValueOld_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConfigValueOld);
      }
      if (UnitCode != 0) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ScalarConfigurationChangeEvent other) {
      if (other == null) {
        return;
      }
      if (other.ParameterKey != 0) {
        ParameterKey = other.ParameterKey;
      }
      if (other.Timestamp != 0) {
        Timestamp = other.Timestamp;
      }
      if (other.configValueNew_ != null) {
        if (configValueNew_ == null) {
          ConfigValueNew = new global::JALDETO.Protocol.EventLog.V1.ScalarValue();
        }
        ConfigValueNew.MergeFrom(other.ConfigValueNew);
      }
      if (other.configValueOld_ != null) {
        if (configValueOld_ == null) {
          ConfigValueOld = new global::JALDETO.Protocol.EventLog.V1.ScalarValue();
        }
        ConfigValueOld.MergeFrom(other.ConfigValueOld);
      }
      if (other.UnitCode != 0) {
        UnitCode = other.UnitCode;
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
          case 13: {
            ParameterKey = input.ReadSFixed32();
            break;
          }
          case 21: {
            Timestamp = input.ReadFixed32();
            break;
          }
          case 26: {
            if (configValueNew_ == null) {
              ConfigValueNew = new global::JALDETO.Protocol.EventLog.V1.ScalarValue();
            }
            input.ReadMessage(ConfigValueNew);
            break;
          }
          case 34: {
            if (configValueOld_ == null) {
              ConfigValueOld = new global::JALDETO.Protocol.EventLog.V1.ScalarValue();
            }
            input.ReadMessage(ConfigValueOld);
            break;
          }
          case 45: {
            UnitCode = input.ReadSFixed32();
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
          case 13: {
            ParameterKey = input.ReadSFixed32();
            break;
          }
          case 21: {
            Timestamp = input.ReadFixed32();
            break;
          }
          case 26: {
            if (configValueNew_ == null) {
              ConfigValueNew = new global::JALDETO.Protocol.EventLog.V1.ScalarValue();
            }
            input.ReadMessage(ConfigValueNew);
            break;
          }
          case 34: {
            if (configValueOld_ == null) {
              ConfigValueOld = new global::JALDETO.Protocol.EventLog.V1.ScalarValue();
            }
            input.ReadMessage(ConfigValueOld);
            break;
          }
          case 45: {
            UnitCode = input.ReadSFixed32();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ComplexConfigurationChangeEvent : pb::IMessage<ComplexConfigurationChangeEvent>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<ComplexConfigurationChangeEvent> _parser = new pb::MessageParser<ComplexConfigurationChangeEvent>(() => new ComplexConfigurationChangeEvent());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ComplexConfigurationChangeEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.Protocol.EventLog.V1.EventLogV1Reflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ComplexConfigurationChangeEvent() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ComplexConfigurationChangeEvent(ComplexConfigurationChangeEvent other) : this() {
      parameterKey_ = other.parameterKey_;
      timestamp_ = other.timestamp_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ComplexConfigurationChangeEvent Clone() {
      return new ComplexConfigurationChangeEvent(this);
    }

    /// <summary>Field number for the "parameterKey" field.</summary>
    public const int ParameterKeyFieldNumber = 1;
    private int parameterKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ParameterKey {
      get { return parameterKey_; }
      set {
        parameterKey_ = value;
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 2;
    private uint timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ComplexConfigurationChangeEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ComplexConfigurationChangeEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ParameterKey != other.ParameterKey) return false;
      if (Timestamp != other.Timestamp) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (ParameterKey != 0) hash ^= ParameterKey.GetHashCode();
      if (Timestamp != 0) hash ^= Timestamp.GetHashCode();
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
      if (ParameterKey != 0) {
        output.WriteRawTag(13);
        output.WriteSFixed32(ParameterKey);
      }
      if (Timestamp != 0) {
        output.WriteRawTag(21);
        output.WriteFixed32(Timestamp);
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
      if (ParameterKey != 0) {
        output.WriteRawTag(13);
        output.WriteSFixed32(ParameterKey);
      }
      if (Timestamp != 0) {
        output.WriteRawTag(21);
        output.WriteFixed32(Timestamp);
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
      if (ParameterKey != 0) {
        size += 1 + 4;
      }
      if (Timestamp != 0) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ComplexConfigurationChangeEvent other) {
      if (other == null) {
        return;
      }
      if (other.ParameterKey != 0) {
        ParameterKey = other.ParameterKey;
      }
      if (other.Timestamp != 0) {
        Timestamp = other.Timestamp;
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
          case 13: {
            ParameterKey = input.ReadSFixed32();
            break;
          }
          case 21: {
            Timestamp = input.ReadFixed32();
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
          case 13: {
            ParameterKey = input.ReadSFixed32();
            break;
          }
          case 21: {
            Timestamp = input.ReadFixed32();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class StatusChangeEvent : pb::IMessage<StatusChangeEvent>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<StatusChangeEvent> _parser = new pb::MessageParser<StatusChangeEvent>(() => new StatusChangeEvent());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<StatusChangeEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.Protocol.EventLog.V1.EventLogV1Reflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StatusChangeEvent() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StatusChangeEvent(StatusChangeEvent other) : this() {
      operationalStatusKey_ = other.operationalStatusKey_;
      timestamp_ = other.timestamp_;
      isActive_ = other.isActive_;
      raisedStatusSignal_ = other.raisedStatusSignal_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StatusChangeEvent Clone() {
      return new StatusChangeEvent(this);
    }

    /// <summary>Field number for the "operationalStatusKey" field.</summary>
    public const int OperationalStatusKeyFieldNumber = 1;
    private int operationalStatusKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int OperationalStatusKey {
      get { return operationalStatusKey_; }
      set {
        operationalStatusKey_ = value;
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 2;
    private uint timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "isActive" field.</summary>
    public const int IsActiveFieldNumber = 3;
    private bool isActive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsActive {
      get { return isActive_; }
      set {
        isActive_ = value;
      }
    }

    /// <summary>Field number for the "raisedStatusSignal" field.</summary>
    public const int RaisedStatusSignalFieldNumber = 4;
    private int raisedStatusSignal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RaisedStatusSignal {
      get { return raisedStatusSignal_; }
      set {
        raisedStatusSignal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as StatusChangeEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(StatusChangeEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (OperationalStatusKey != other.OperationalStatusKey) return false;
      if (Timestamp != other.Timestamp) return false;
      if (IsActive != other.IsActive) return false;
      if (RaisedStatusSignal != other.RaisedStatusSignal) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (OperationalStatusKey != 0) hash ^= OperationalStatusKey.GetHashCode();
      if (Timestamp != 0) hash ^= Timestamp.GetHashCode();
      if (IsActive != false) hash ^= IsActive.GetHashCode();
      if (RaisedStatusSignal != 0) hash ^= RaisedStatusSignal.GetHashCode();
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
      if (OperationalStatusKey != 0) {
        output.WriteRawTag(13);
        output.WriteSFixed32(OperationalStatusKey);
      }
      if (Timestamp != 0) {
        output.WriteRawTag(21);
        output.WriteFixed32(Timestamp);
      }
      if (IsActive != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsActive);
      }
      if (RaisedStatusSignal != 0) {
        output.WriteRawTag(37);
        output.WriteSFixed32(RaisedStatusSignal);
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
      if (OperationalStatusKey != 0) {
        output.WriteRawTag(13);
        output.WriteSFixed32(OperationalStatusKey);
      }
      if (Timestamp != 0) {
        output.WriteRawTag(21);
        output.WriteFixed32(Timestamp);
      }
      if (IsActive != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsActive);
      }
      if (RaisedStatusSignal != 0) {
        output.WriteRawTag(37);
        output.WriteSFixed32(RaisedStatusSignal);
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
      if (OperationalStatusKey != 0) {
        size += 1 + 4;
      }
      if (Timestamp != 0) {
        size += 1 + 4;
      }
      if (IsActive != false) {
        size += 1 + 1;
      }
      if (RaisedStatusSignal != 0) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(StatusChangeEvent other) {
      if (other == null) {
        return;
      }
      if (other.OperationalStatusKey != 0) {
        OperationalStatusKey = other.OperationalStatusKey;
      }
      if (other.Timestamp != 0) {
        Timestamp = other.Timestamp;
      }
      if (other.IsActive != false) {
        IsActive = other.IsActive;
      }
      if (other.RaisedStatusSignal != 0) {
        RaisedStatusSignal = other.RaisedStatusSignal;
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
          case 13: {
            OperationalStatusKey = input.ReadSFixed32();
            break;
          }
          case 21: {
            Timestamp = input.ReadFixed32();
            break;
          }
          case 24: {
            IsActive = input.ReadBool();
            break;
          }
          case 37: {
            RaisedStatusSignal = input.ReadSFixed32();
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
          case 13: {
            OperationalStatusKey = input.ReadSFixed32();
            break;
          }
          case 21: {
            Timestamp = input.ReadFixed32();
            break;
          }
          case 24: {
            IsActive = input.ReadBool();
            break;
          }
          case 37: {
            RaisedStatusSignal = input.ReadSFixed32();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DebugEvent : pb::IMessage<DebugEvent>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<DebugEvent> _parser = new pb::MessageParser<DebugEvent>(() => new DebugEvent());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DebugEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.Protocol.EventLog.V1.EventLogV1Reflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DebugEvent() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DebugEvent(DebugEvent other) : this() {
      eventKey_ = other.eventKey_;
      timestamp_ = other.timestamp_;
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DebugEvent Clone() {
      return new DebugEvent(this);
    }

    /// <summary>Field number for the "eventKey" field.</summary>
    public const int EventKeyFieldNumber = 1;
    private int eventKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int EventKey {
      get { return eventKey_; }
      set {
        eventKey_ = value;
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 2;
    private uint timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 3;
    private pb::ByteString value_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString Value {
      get { return value_; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DebugEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DebugEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EventKey != other.EventKey) return false;
      if (Timestamp != other.Timestamp) return false;
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (EventKey != 0) hash ^= EventKey.GetHashCode();
      if (Timestamp != 0) hash ^= Timestamp.GetHashCode();
      if (Value.Length != 0) hash ^= Value.GetHashCode();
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
      if (EventKey != 0) {
        output.WriteRawTag(13);
        output.WriteSFixed32(EventKey);
      }
      if (Timestamp != 0) {
        output.WriteRawTag(21);
        output.WriteFixed32(Timestamp);
      }
      if (Value.Length != 0) {
        output.WriteRawTag(26);
        output.WriteBytes(Value);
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
      if (EventKey != 0) {
        output.WriteRawTag(13);
        output.WriteSFixed32(EventKey);
      }
      if (Timestamp != 0) {
        output.WriteRawTag(21);
        output.WriteFixed32(Timestamp);
      }
      if (Value.Length != 0) {
        output.WriteRawTag(26);
        output.WriteBytes(Value);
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
      if (EventKey != 0) {
        size += 1 + 4;
      }
      if (Timestamp != 0) {
        size += 1 + 4;
      }
      if (Value.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DebugEvent other) {
      if (other == null) {
        return;
      }
      if (other.EventKey != 0) {
        EventKey = other.EventKey;
      }
      if (other.Timestamp != 0) {
        Timestamp = other.Timestamp;
      }
      if (other.Value.Length != 0) {
        Value = other.Value;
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
          case 13: {
            EventKey = input.ReadSFixed32();
            break;
          }
          case 21: {
            Timestamp = input.ReadFixed32();
            break;
          }
          case 26: {
            Value = input.ReadBytes();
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
          case 13: {
            EventKey = input.ReadSFixed32();
            break;
          }
          case 21: {
            Timestamp = input.ReadFixed32();
            break;
          }
          case 26: {
            Value = input.ReadBytes();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Event : pb::IMessage<Event>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<Event> _parser = new pb::MessageParser<Event>(() => new Event());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Event> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::JALDETO.Protocol.EventLog.V1.EventLogV1Reflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Event() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Event(Event other) : this() {
      switch (other.EventTypeCase) {
        case EventTypeOneofCase.InformationEvent:
          InformationEvent = other.InformationEvent.Clone();
          break;
        case EventTypeOneofCase.ScalarConfigurationChangeEvent:
          ScalarConfigurationChangeEvent = other.ScalarConfigurationChangeEvent.Clone();
          break;
        case EventTypeOneofCase.ComplexConfigurationChangeEvent:
          ComplexConfigurationChangeEvent = other.ComplexConfigurationChangeEvent.Clone();
          break;
        case EventTypeOneofCase.StatusChangeEvent:
          StatusChangeEvent = other.StatusChangeEvent.Clone();
          break;
        case EventTypeOneofCase.DebugEvent:
          DebugEvent = other.DebugEvent.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Event Clone() {
      return new Event(this);
    }

    /// <summary>Field number for the "informationEvent" field.</summary>
    public const int InformationEventFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::JALDETO.Protocol.EventLog.V1.InformationEvent InformationEvent {
      get { return eventTypeCase_ == EventTypeOneofCase.InformationEvent ? (global::JALDETO.Protocol.EventLog.V1.InformationEvent) eventType_ : null; }
      set {
        eventType_ = value;
        eventTypeCase_ = value == null ? EventTypeOneofCase.None : EventTypeOneofCase.InformationEvent;
      }
    }

    /// <summary>Field number for the "scalarConfigurationChangeEvent" field.</summary>
    public const int ScalarConfigurationChangeEventFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::JALDETO.Protocol.EventLog.V1.ScalarConfigurationChangeEvent ScalarConfigurationChangeEvent {
      get { return eventTypeCase_ == EventTypeOneofCase.ScalarConfigurationChangeEvent ? (global::JALDETO.Protocol.EventLog.V1.ScalarConfigurationChangeEvent) eventType_ : null; }
      set {
        eventType_ = value;
        eventTypeCase_ = value == null ? EventTypeOneofCase.None : EventTypeOneofCase.ScalarConfigurationChangeEvent;
      }
    }

    /// <summary>Field number for the "complexConfigurationChangeEvent" field.</summary>
    public const int ComplexConfigurationChangeEventFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::JALDETO.Protocol.EventLog.V1.ComplexConfigurationChangeEvent ComplexConfigurationChangeEvent {
      get { return eventTypeCase_ == EventTypeOneofCase.ComplexConfigurationChangeEvent ? (global::JALDETO.Protocol.EventLog.V1.ComplexConfigurationChangeEvent) eventType_ : null; }
      set {
        eventType_ = value;
        eventTypeCase_ = value == null ? EventTypeOneofCase.None : EventTypeOneofCase.ComplexConfigurationChangeEvent;
      }
    }

    /// <summary>Field number for the "statusChangeEvent" field.</summary>
    public const int StatusChangeEventFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::JALDETO.Protocol.EventLog.V1.StatusChangeEvent StatusChangeEvent {
      get { return eventTypeCase_ == EventTypeOneofCase.StatusChangeEvent ? (global::JALDETO.Protocol.EventLog.V1.StatusChangeEvent) eventType_ : null; }
      set {
        eventType_ = value;
        eventTypeCase_ = value == null ? EventTypeOneofCase.None : EventTypeOneofCase.StatusChangeEvent;
      }
    }

    /// <summary>Field number for the "debugEvent" field.</summary>
    public const int DebugEventFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::JALDETO.Protocol.EventLog.V1.DebugEvent DebugEvent {
      get { return eventTypeCase_ == EventTypeOneofCase.DebugEvent ? (global::JALDETO.Protocol.EventLog.V1.DebugEvent) eventType_ : null; }
      set {
        eventType_ = value;
        eventTypeCase_ = value == null ? EventTypeOneofCase.None : EventTypeOneofCase.DebugEvent;
      }
    }

    private object eventType_;
    /// <summary>Enum of possible cases for the "eventType" oneof.</summary>
    public enum EventTypeOneofCase {
      None = 0,
      InformationEvent = 1,
      ScalarConfigurationChangeEvent = 2,
      ComplexConfigurationChangeEvent = 3,
      StatusChangeEvent = 4,
      DebugEvent = 5,
    }
    private EventTypeOneofCase eventTypeCase_ = EventTypeOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EventTypeOneofCase EventTypeCase {
      get { return eventTypeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEventType() {
      eventTypeCase_ = EventTypeOneofCase.None;
      eventType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Event);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Event other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(InformationEvent, other.InformationEvent)) return false;
      if (!object.Equals(ScalarConfigurationChangeEvent, other.ScalarConfigurationChangeEvent)) return false;
      if (!object.Equals(ComplexConfigurationChangeEvent, other.ComplexConfigurationChangeEvent)) return false;
      if (!object.Equals(StatusChangeEvent, other.StatusChangeEvent)) return false;
      if (!object.Equals(DebugEvent, other.DebugEvent)) return false;
      if (EventTypeCase != other.EventTypeCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (eventTypeCase_ == EventTypeOneofCase.InformationEvent) hash ^= InformationEvent.GetHashCode();
      if (eventTypeCase_ == EventTypeOneofCase.ScalarConfigurationChangeEvent) hash ^= ScalarConfigurationChangeEvent.GetHashCode();
      if (eventTypeCase_ == EventTypeOneofCase.ComplexConfigurationChangeEvent) hash ^= ComplexConfigurationChangeEvent.GetHashCode();
      if (eventTypeCase_ == EventTypeOneofCase.StatusChangeEvent) hash ^= StatusChangeEvent.GetHashCode();
      if (eventTypeCase_ == EventTypeOneofCase.DebugEvent) hash ^= DebugEvent.GetHashCode();
      hash ^= (int) eventTypeCase_;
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
      if (eventTypeCase_ == EventTypeOneofCase.InformationEvent) {
        output.WriteRawTag(10);
        output.WriteMessage(InformationEvent);
      }
      if (eventTypeCase_ == EventTypeOneofCase.ScalarConfigurationChangeEvent) {
        output.WriteRawTag(18);
        output.WriteMessage(ScalarConfigurationChangeEvent);
      }
      if (eventTypeCase_ == EventTypeOneofCase.ComplexConfigurationChangeEvent) {
        output.WriteRawTag(26);
        output.WriteMessage(ComplexConfigurationChangeEvent);
      }
      if (eventTypeCase_ == EventTypeOneofCase.StatusChangeEvent) {
        output.WriteRawTag(34);
        output.WriteMessage(StatusChangeEvent);
      }
      if (eventTypeCase_ == EventTypeOneofCase.DebugEvent) {
        output.WriteRawTag(42);
        output.WriteMessage(DebugEvent);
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
      if (eventTypeCase_ == EventTypeOneofCase.InformationEvent) {
        output.WriteRawTag(10);
        output.WriteMessage(InformationEvent);
      }
      if (eventTypeCase_ == EventTypeOneofCase.ScalarConfigurationChangeEvent) {
        output.WriteRawTag(18);
        output.WriteMessage(ScalarConfigurationChangeEvent);
      }
      if (eventTypeCase_ == EventTypeOneofCase.ComplexConfigurationChangeEvent) {
        output.WriteRawTag(26);
        output.WriteMessage(ComplexConfigurationChangeEvent);
      }
      if (eventTypeCase_ == EventTypeOneofCase.StatusChangeEvent) {
        output.WriteRawTag(34);
        output.WriteMessage(StatusChangeEvent);
      }
      if (eventTypeCase_ == EventTypeOneofCase.DebugEvent) {
        output.WriteRawTag(42);
        output.WriteMessage(DebugEvent);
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
      if (eventTypeCase_ == EventTypeOneofCase.InformationEvent) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InformationEvent);
      }
      if (eventTypeCase_ == EventTypeOneofCase.ScalarConfigurationChangeEvent) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScalarConfigurationChangeEvent);
      }
      if (eventTypeCase_ == EventTypeOneofCase.ComplexConfigurationChangeEvent) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComplexConfigurationChangeEvent);
      }
      if (eventTypeCase_ == EventTypeOneofCase.StatusChangeEvent) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatusChangeEvent);
      }
      if (eventTypeCase_ == EventTypeOneofCase.DebugEvent) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DebugEvent);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Event other) {
      if (other == null) {
        return;
      }
      switch (other.EventTypeCase) {
        case EventTypeOneofCase.InformationEvent:
          if (InformationEvent == null) {
            InformationEvent = new global::JALDETO.Protocol.EventLog.V1.InformationEvent();
          }
          InformationEvent.MergeFrom(other.InformationEvent);
          break;
        case EventTypeOneofCase.ScalarConfigurationChangeEvent:
          if (ScalarConfigurationChangeEvent == null) {
            ScalarConfigurationChangeEvent = new global::JALDETO.Protocol.EventLog.V1.ScalarConfigurationChangeEvent();
          }
          ScalarConfigurationChangeEvent.MergeFrom(other.ScalarConfigurationChangeEvent);
          break;
        case EventTypeOneofCase.ComplexConfigurationChangeEvent:
          if (ComplexConfigurationChangeEvent == null) {
            ComplexConfigurationChangeEvent = new global::JALDETO.Protocol.EventLog.V1.ComplexConfigurationChangeEvent();
          }
          ComplexConfigurationChangeEvent.MergeFrom(other.ComplexConfigurationChangeEvent);
          break;
        case EventTypeOneofCase.StatusChangeEvent:
          if (StatusChangeEvent == null) {
            StatusChangeEvent = new global::JALDETO.Protocol.EventLog.V1.StatusChangeEvent();
          }
          StatusChangeEvent.MergeFrom(other.StatusChangeEvent);
          break;
        case EventTypeOneofCase.DebugEvent:
          if (DebugEvent == null) {
            DebugEvent = new global::JALDETO.Protocol.EventLog.V1.DebugEvent();
          }
          DebugEvent.MergeFrom(other.DebugEvent);
          break;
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
            global::JALDETO.Protocol.EventLog.V1.InformationEvent subBuilder = new global::JALDETO.Protocol.EventLog.V1.InformationEvent();
            if (eventTypeCase_ == EventTypeOneofCase.InformationEvent) {
              subBuilder.MergeFrom(InformationEvent);
            }
            input.ReadMessage(subBuilder);
            InformationEvent = subBuilder;
            break;
          }
          case 18: {
            global::JALDETO.Protocol.EventLog.V1.ScalarConfigurationChangeEvent subBuilder = new global::JALDETO.Protocol.EventLog.V1.ScalarConfigurationChangeEvent();
            if (eventTypeCase_ == EventTypeOneofCase.ScalarConfigurationChangeEvent) {
              subBuilder.MergeFrom(ScalarConfigurationChangeEvent);
            }
            input.ReadMessage(subBuilder);
            ScalarConfigurationChangeEvent = subBuilder;
            break;
          }
          case 26: {
            global::JALDETO.Protocol.EventLog.V1.ComplexConfigurationChangeEvent subBuilder = new global::JALDETO.Protocol.EventLog.V1.ComplexConfigurationChangeEvent();
            if (eventTypeCase_ == EventTypeOneofCase.ComplexConfigurationChangeEvent) {
              subBuilder.MergeFrom(ComplexConfigurationChangeEvent);
            }
            input.ReadMessage(subBuilder);
            ComplexConfigurationChangeEvent = subBuilder;
            break;
          }
          case 34: {
            global::JALDETO.Protocol.EventLog.V1.StatusChangeEvent subBuilder = new global::JALDETO.Protocol.EventLog.V1.StatusChangeEvent();
            if (eventTypeCase_ == EventTypeOneofCase.StatusChangeEvent) {
              subBuilder.MergeFrom(StatusChangeEvent);
            }
            input.ReadMessage(subBuilder);
            StatusChangeEvent = subBuilder;
            break;
          }
          case 42: {
            global::JALDETO.Protocol.EventLog.V1.DebugEvent subBuilder = new global::JALDETO.Protocol.EventLog.V1.DebugEvent();
            if (eventTypeCase_ == EventTypeOneofCase.DebugEvent) {
              subBuilder.MergeFrom(DebugEvent);
            }
            input.ReadMessage(subBuilder);
            DebugEvent = subBuilder;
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
            global::JALDETO.Protocol.EventLog.V1.InformationEvent subBuilder = new global::JALDETO.Protocol.EventLog.V1.InformationEvent();
            if (eventTypeCase_ == EventTypeOneofCase.InformationEvent) {
              subBuilder.MergeFrom(InformationEvent);
            }
            input.ReadMessage(subBuilder);
            InformationEvent = subBuilder;
            break;
          }
          case 18: {
            global::JALDETO.Protocol.EventLog.V1.ScalarConfigurationChangeEvent subBuilder = new global::JALDETO.Protocol.EventLog.V1.ScalarConfigurationChangeEvent();
            if (eventTypeCase_ == EventTypeOneofCase.ScalarConfigurationChangeEvent) {
              subBuilder.MergeFrom(ScalarConfigurationChangeEvent);
            }
            input.ReadMessage(subBuilder);
            ScalarConfigurationChangeEvent = subBuilder;
            break;
          }
          case 26: {
            global::JALDETO.Protocol.EventLog.V1.ComplexConfigurationChangeEvent subBuilder = new global::JALDETO.Protocol.EventLog.V1.ComplexConfigurationChangeEvent();
            if (eventTypeCase_ == EventTypeOneofCase.ComplexConfigurationChangeEvent) {
              subBuilder.MergeFrom(ComplexConfigurationChangeEvent);
            }
            input.ReadMessage(subBuilder);
            ComplexConfigurationChangeEvent = subBuilder;
            break;
          }
          case 34: {
            global::JALDETO.Protocol.EventLog.V1.StatusChangeEvent subBuilder = new global::JALDETO.Protocol.EventLog.V1.StatusChangeEvent();
            if (eventTypeCase_ == EventTypeOneofCase.StatusChangeEvent) {
              subBuilder.MergeFrom(StatusChangeEvent);
            }
            input.ReadMessage(subBuilder);
            StatusChangeEvent = subBuilder;
            break;
          }
          case 42: {
            global::JALDETO.Protocol.EventLog.V1.DebugEvent subBuilder = new global::JALDETO.Protocol.EventLog.V1.DebugEvent();
            if (eventTypeCase_ == EventTypeOneofCase.DebugEvent) {
              subBuilder.MergeFrom(DebugEvent);
            }
            input.ReadMessage(subBuilder);
            DebugEvent = subBuilder;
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
