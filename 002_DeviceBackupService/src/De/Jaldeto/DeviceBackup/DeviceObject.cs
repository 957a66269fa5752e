/*
 * Holds one device object as a protocol buffer message: scalar fields for name, type text, sizes,
 * context, write access group and device-specific flag, a repeated category list, an optional
 * Batch submessage, and a "subtype" oneof that carries at most one of two id messages. Data comes
 * in through Parser or MergeFrom(CodedInputStream), which dispatch on wire tags, and goes out
 * through WriteTo. CalculateSize predicts WriteTo's byte count by using the same field conditions.
 * The oneof state lives in the pair subtype_ and subtypeCase_, and the two id setters and
 * ClearSubtype always change them together. Type maps the active oneof case to a
 * DeviceObjectIdType for the IDeviceObjectId interface and falls back to Unknown.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace De.Jaldeto.DeviceBackup {

  /// <summary>
  /// Implements the protobuf message contract and, through the Type property, the IDeviceObjectId
  /// interface.
  /// </summary>
  public sealed class DeviceObject : pb::IMessage<DeviceObject>
      , global::HMI.Base.Communication.IDeviceObjectId
  {
    /// <summary>
    /// One parser is shared by all callers, and its factory makes an empty instance for every
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<DeviceObject> _parser = new pb::MessageParser<DeviceObject>(() => new DeviceObject());
    /// <summary>
    /// Keeps fields whose tags this class does not recognize, so they survive a read and a later
    /// write; it stays null until the first such field is merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>Enum of possible cases for the "subtype" oneof.</summary>
    public enum SubtypeOneofCase {
      None = 0,
      DeviceObjectId = 100,
      DataModelParameterDeviceObjectId = 101,
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeviceObject> Parser {
      get {
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        // Index 1 selects the second message type in the file descriptor's declared order.
        return global::De.Jaldeto.DeviceBackup.DeviceBackupReflection.Descriptor.MessageTypes[1];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceObject() {
    }

    /// <summary>
    /// Makes a deep copy: the category list, Batch and the active oneof message are cloned, so
    /// changing the copy's submessages or list leaves the source unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceObject(DeviceObject other) : this() {
      objName_ = other.objName_;
      objTypeText_ = other.objTypeText_;
      objTypeSize_ = other.objTypeSize_;
      memorySize_ = other.memorySize_;
      context_ = other.context_;
      writeAccessGroup_ = other.writeAccessGroup_;
      aslCategory_ = other.aslCategory_.Clone();
      isDeviceSpecific_ = other.isDeviceSpecific_;
      Batch = other.batch_ != null ? other.Batch.Clone() : null;
      // Only the active case is cloned; when the source has None, nothing is assigned and the copy
      // also stays None.
      switch (other.SubtypeCase) {
        case SubtypeOneofCase.DeviceObjectId:
          DeviceObjectId = other.DeviceObjectId.Clone();
          break;
        case SubtypeOneofCase.DataModelParameterDeviceObjectId:
          DataModelParameterDeviceObjectId = other.DataModelParameterDeviceObjectId.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>Field number for the "obj_name" field.</summary>
    public const int ObjNameFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, and the setter rejects null, so the Length
    /// checks in WriteTo, CalculateSize and GetHashCode never meet null.
    /// </summary>
    private string objName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjName {
      get {
        return objName_;
      }
      set {
        // CheckNotNull throws on null; the argument name for the exception comes from a resource
        // lookup.
        objName_ = pb::ProtoPreconditions.CheckNotNull(value, global::ResourceStrings.LookupString(17558));
      }
    }

    /// <summary>Field number for the "obj_type_text" field.</summary>
    public const int ObjTypeTextFieldNumber = 2;
    private global::De.Jaldeto.DeviceBackup.ObjTypeText objTypeText_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::De.Jaldeto.DeviceBackup.ObjTypeText ObjTypeText {
      get { return objTypeText_; }
      set {
        objTypeText_ = value;
      }
    }

    /// <summary>Field number for the "obj_type_size" field.</summary>
    public const int ObjTypeSizeFieldNumber = 3;
    private uint objTypeSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ObjTypeSize {
      get { return objTypeSize_; }
      set {
        objTypeSize_ = value;
      }
    }

    /// <summary>Field number for the "memory_size" field.</summary>
    public const int MemorySizeFieldNumber = 4;
    private uint memorySize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MemorySize {
      get { return memorySize_; }
      set {
        memorySize_ = value;
      }
    }

    /// <summary>Field number for the "context" field.</summary>
    public const int ContextFieldNumber = 5;
    private string context_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Context {
      get {
        return context_;
      }
      set {
        context_ = pb::ProtoPreconditions.CheckNotNull(value, global::ResourceStrings.LookupString(17564));
      }
    }

    /// <summary>Field number for the "write_access_group" field.</summary>
    public const int WriteAccessGroupFieldNumber = 6;
    /// <summary>
    /// Zero is the default enum value; WriteTo omits it and MergeFrom does not copy it.
    /// </summary>
    private global::De.Jaldeto.DeviceBackup.AccessRight writeAccessGroup_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::De.Jaldeto.DeviceBackup.AccessRight WriteAccessGroup {
      get { return writeAccessGroup_; }
      set {
        writeAccessGroup_ = value;
      }
    }

    /// <summary>Field number for the "asl_category" field.</summary>
    public const int AslCategoryFieldNumber = 7;
    /// <summary>
    /// 58 is (7 &lt;&lt; 3) | 2, the tag for field 7 as a length-delimited value; this codec both
    /// writes and reads every list entry.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_aslCategory_codec
        = pb::FieldCodec.ForString(58);
    /// <summary>
    /// The list is readonly and has no setter, so callers edit it in place, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<string> aslCategory_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> AslCategory {
      get { return aslCategory_; }
    }

    /// <summary>Field number for the "is_device_specific" field.</summary>
    public const int IsDeviceSpecificFieldNumber = 8;
    private bool isDeviceSpecific_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDeviceSpecific {
      get { return isDeviceSpecific_; }
      set {
        isDeviceSpecific_ = value;
      }
    }

    /// <summary>Field number for the "batch" field.</summary>
    public const int BatchFieldNumber = 9;
    /// <summary>
    /// Null means the field is absent, and WriteTo, CalculateSize and GetHashCode skip it.
    /// </summary>
    private global::De.Jaldeto.DeviceBackup.Batch batch_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::De.Jaldeto.DeviceBackup.Batch Batch {
      get { return batch_; }
      set {
        batch_ = value;
      }
    }

    /// <summary>Field number for the "device_object_id" field.</summary>
    public const int DeviceObjectIdFieldNumber = 100;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::De.Jaldeto.DeviceBackup.GdcDeviceObjectId DeviceObjectId {
      // Returns null whenever the other case or no case is active, so a null result does not tell
      // which case is set.
      get { return subtypeCase_ == SubtypeOneofCase.DeviceObjectId ? (global::De.Jaldeto.DeviceBackup.GdcDeviceObjectId) subtype_ : null; }
      set {
        // Assigning a value replaces whatever the oneof held before, including the other id.
        // Assigning null clears the case to None.
        subtype_ = value;
        subtypeCase_ = value == null ? SubtypeOneofCase.None : SubtypeOneofCase.DeviceObjectId;
      }
    }

    /// <summary>Field number for the "data_model_parameter_device_object_id" field.</summary>
    public const int DataModelParameterDeviceObjectIdFieldNumber = 101;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::De.Jaldeto.DeviceBackup.DataModelParameterDeviceObjectId DataModelParameterDeviceObjectId {
      get { return subtypeCase_ == SubtypeOneofCase.DataModelParameterDeviceObjectId ? (global::De.Jaldeto.DeviceBackup.DataModelParameterDeviceObjectId) subtype_ : null; }
      set {
        subtype_ = value;
        subtypeCase_ = value == null ? SubtypeOneofCase.None : SubtypeOneofCase.DataModelParameterDeviceObjectId;
      }
    }

    /// <summary>
    /// Holds whichever id message is active, typed as object; subtypeCase_ tells the getters which
    /// cast is valid.
    /// </summary>
    private object subtype_;
    private SubtypeOneofCase subtypeCase_ = SubtypeOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubtypeOneofCase SubtypeCase {
      get { return subtypeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSubtype() {
      // Resets the case and the value together, so the getters and SubtypeCase stay consistent.
      subtypeCase_ = SubtypeOneofCase.None;
      subtype_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceObject Clone() {
      return new DeviceObject(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DeviceObject);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeviceObject other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the fields in declaration order and stops at the first difference; enums and
      // uints compare by value, and strings compare by content.
      if (ObjName != other.ObjName) return false;
      if (ObjTypeText != other.ObjTypeText) return false;
      if (ObjTypeSize != other.ObjTypeSize) return false;
      if (MemorySize != other.MemorySize) return false;
      if (Context != other.Context) return false;
      if (WriteAccessGroup != other.WriteAccessGroup) return false;
      if(!aslCategory_.Equals(other.aslCategory_)) return false;
      if (IsDeviceSpecific != other.IsDeviceSpecific) return false;
      if (!object.Equals(Batch, other.Batch)) return false;
      // The oneof getters return null for an inactive case. With the case check below, two
      // messages are equal only when they have the same case and equal messages in it.
      if (!object.Equals(DeviceObjectId, other.DeviceObjectId)) return false;
      if (!object.Equals(DataModelParameterDeviceObjectId, other.DataModelParameterDeviceObjectId)) return false;
      if (SubtypeCase != other.SubtypeCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default-valued fields add nothing to the hash, so two messages that Equals treats as equal
      // get the same hash.
      int hash = 1;
      if (ObjName.Length != 0) hash ^= ObjName.GetHashCode();
      if (objTypeText_ != 0) hash ^= ObjTypeText.GetHashCode();
      if (ObjTypeSize != 0) hash ^= ObjTypeSize.GetHashCode();
      if (MemorySize != 0) hash ^= MemorySize.GetHashCode();
      if (Context.Length != 0) hash ^= Context.GetHashCode();
      if (WriteAccessGroup != 0) hash ^= WriteAccessGroup.GetHashCode();
      hash ^= aslCategory_.GetHashCode();
      if (IsDeviceSpecific != false) hash ^= IsDeviceSpecific.GetHashCode();
      if (batch_ != null) hash ^= Batch.GetHashCode();
      if (subtypeCase_ == SubtypeOneofCase.DeviceObjectId) hash ^= DeviceObjectId.GetHashCode();
      if (subtypeCase_ == SubtypeOneofCase.DataModelParameterDeviceObjectId) hash ^= DataModelParameterDeviceObjectId.GetHashCode();
      // Mixes in the case number so that two messages with different cases are less likely to
      // share a hash.
      hash ^= (int) subtypeCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields that hold their default (empty string, zero, false, null) are not written. Tag 10
      // is (1 << 3) | 2: field 1, length-delimited.
      if (ObjName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ObjName);
      }
      if (objTypeText_ != 0) {
        // 16 is (2 << 3) | 0: field 2 as a varint. The enum goes out as its integer value.
        output.WriteRawTag(16);
        output.WriteEnum((int) ObjTypeText);
      }
      if (ObjTypeSize != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ObjTypeSize);
      }
      if (MemorySize != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(MemorySize);
      }
      if (Context.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Context);
      }
      if (WriteAccessGroup != 0) {
        output.WriteRawTag(48);
        output.WriteEnum((int) WriteAccessGroup);
      }
      // Writes each entry under tag 58; an empty list writes nothing.
      aslCategory_.WriteTo(output, _repeated_aslCategory_codec);
      if (IsDeviceSpecific != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsDeviceSpecific);
      }
      if (batch_ != null) {
        // 74 is (9 << 3) | 2; WriteMessage puts a length prefix before the Batch bytes.
        output.WriteRawTag(74);
        output.WriteMessage(Batch);
      }
      if (subtypeCase_ == SubtypeOneofCase.DeviceObjectId) {
        // Field 100 with wire type 2 gives tag 802, which needs two varint bytes: 802 & 0x7F = 34,
        // OR 0x80 gives 162, and 802 >> 7 = 6.
        output.WriteRawTag(162, 6);
        output.WriteMessage(DeviceObjectId);
      }
      if (subtypeCase_ == SubtypeOneofCase.DataModelParameterDeviceObjectId) {
        // Field 101 gives tag 810: 810 & 0x7F = 42, OR 0x80 gives 170, and 810 >> 7 = 6.
        output.WriteRawTag(170, 6);
        output.WriteMessage(DataModelParameterDeviceObjectId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to follow WriteTo field by field. Tags for fields 1 to 9 are below 128, so each costs
      // one byte.
      int size = 0;
      if (ObjName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ObjName);
      }
      if (objTypeText_ != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ObjTypeText);
      }
      if (ObjTypeSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ObjTypeSize);
      }
      if (MemorySize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MemorySize);
      }
      if (Context.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Context);
      }
      if (WriteAccessGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WriteAccessGroup);
      }
      size += aslCategory_.CalculateSize(_repeated_aslCategory_codec);
      if (IsDeviceSpecific != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (batch_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Batch);
      }
      if (subtypeCase_ == SubtypeOneofCase.DeviceObjectId) {
        // Fields 100 and 101 have two-byte tags, as the raw tags in WriteTo show.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DeviceObjectId);
      }
      if (subtypeCase_ == SubtypeOneofCase.DataModelParameterDeviceObjectId) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DataModelParameterDeviceObjectId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeviceObject other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge never resets a field; for example,
      // other.ObjTypeSize = 0 keeps this ObjTypeSize as it is.
      if (other.ObjName.Length != 0) {
        ObjName = other.ObjName;
      }
      if (other.ObjTypeText != 0) {
        ObjTypeText = other.ObjTypeText;
      }
      if (other.ObjTypeSize != 0) {
        ObjTypeSize = other.ObjTypeSize;
      }
      if (other.MemorySize != 0) {
        MemorySize = other.MemorySize;
      }
      if (other.Context.Length != 0) {
        Context = other.Context;
      }
      if (other.WriteAccessGroup != 0) {
        WriteAccessGroup = other.WriteAccessGroup;
      }
      // Entries are appended to the existing list, not substituted for it.
      aslCategory_.Add(other.aslCategory_);
      if (other.IsDeviceSpecific != false) {
        IsDeviceSpecific = other.IsDeviceSpecific;
      }
      // Batch is merged field by field into the existing one; an empty Batch is made first when
      // this message has none.
      if (other.batch_ != null) {
        if (batch_ == null) {
          batch_ = new global::De.Jaldeto.DeviceBackup.Batch();
        }
        Batch.MergeFrom(other.Batch);
      }
      // If this message holds the other case, the getter returns null, so a new instance is
      // assigned. That switches the case and drops the old value before the merge.
      switch (other.SubtypeCase) {
        case SubtypeOneofCase.DeviceObjectId:
          if (DeviceObjectId == null) {
            DeviceObjectId = new global::De.Jaldeto.DeviceBackup.GdcDeviceObjectId();
          }
          DeviceObjectId.MergeFrom(other.DeviceObjectId);
          break;
        case SubtypeOneofCase.DataModelParameterDeviceObjectId:
          if (DataModelParameterDeviceObjectId == null) {
            DataModelParameterDeviceObjectId = new global::De.Jaldeto.DeviceBackup.DataModelParameterDeviceObjectId();
          }
          DataModelParameterDeviceObjectId.MergeFrom(other.DataModelParameterDeviceObjectId);
          break;
      }

      // Combines both sets of unknown fields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Putting default first does not affect matching; tags not listed below are stored in
          // _unknownFields.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            ObjName = input.ReadString();
            break;
          }
          case 16: {
            // Assigns the field directly. A number with no named ObjTypeText member is still kept
            // as the cast value.
            objTypeText_ = (global::De.Jaldeto.DeviceBackup.ObjTypeText) input.ReadEnum();
            break;
          }
          case 24: {
            ObjTypeSize = input.ReadUInt32();
            break;
          }
          case 32: {
            MemorySize = input.ReadUInt32();
            break;
          }
          case 42: {
            Context = input.ReadString();
            break;
          }
          case 48: {
            writeAccessGroup_ = (global::De.Jaldeto.DeviceBackup.AccessRight) input.ReadEnum();
            break;
          }
          case 58: {
            // AddEntriesFrom appends entries, so repeated occurrences of field 7 add up.
            aslCategory_.AddEntriesFrom(input, _repeated_aslCategory_codec);
            break;
          }
          case 64: {
            IsDeviceSpecific = input.ReadBool();
            break;
          }
          case 74: {
            // If field 9 occurs more than once, each later occurrence is merged into the same
            // Batch rather than replacing it.
            if (batch_ == null) {
              batch_ = new global::De.Jaldeto.DeviceBackup.Batch();
            }
            input.ReadMessage(batch_);
            break;
          }
          case 802: {
            // Starts a new message and copies in the current one if the same case is active, so
            // repeated occurrences merge. Assigning through the setter then sets the case and
            // replaces any value of the other case.
            global::De.Jaldeto.DeviceBackup.GdcDeviceObjectId subBuilder = new global::De.Jaldeto.DeviceBackup.GdcDeviceObjectId();
            if (subtypeCase_ == SubtypeOneofCase.DeviceObjectId) {
              subBuilder.MergeFrom(DeviceObjectId);
            }
            input.ReadMessage(subBuilder);
            DeviceObjectId = subBuilder;
            break;
          }
          case 810: {
            global::De.Jaldeto.DeviceBackup.DataModelParameterDeviceObjectId subBuilder = new global::De.Jaldeto.DeviceBackup.DataModelParameterDeviceObjectId();
            if (subtypeCase_ == SubtypeOneofCase.DataModelParameterDeviceObjectId) {
              subBuilder.MergeFrom(DataModelParameterDeviceObjectId);
            }
            input.ReadMessage(subBuilder);
            DataModelParameterDeviceObjectId = subBuilder;
            break;
          }
        }
      }
    }

    /// <summary>
    /// Gives the CLR type of the active id message, or null when the case is None.
    /// </summary>
    private global::System.Type GetSubtypeType() {
      switch (SubtypeCase) {
        case SubtypeOneofCase.DataModelParameterDeviceObjectId:
          return typeof (global::De.Jaldeto.DeviceBackup.DataModelParameterDeviceObjectId);
        case SubtypeOneofCase.DeviceObjectId:
          return typeof (global::De.Jaldeto.DeviceBackup.GdcDeviceObjectId);
        default:
          return null;
      }
    }

    /// <summary>
    /// Each DeviceObject instance builds its own copy of this map from id message type to
    /// DeviceObjectIdType.
    /// </summary>
    private scg::Dictionary<global::System.Type, global::HMI.Base.Communication.DeviceObjectIdType> idTypeToClass = new scg::Dictionary<global::System.Type, global::HMI.Base.Communication.DeviceObjectIdType>
    {
      { typeof(global::De.Jaldeto.DeviceBackup.GdcDeviceObjectId), global::HMI.Base.Communication.DeviceObjectIdType.Gdc },
      { typeof(global::De.Jaldeto.DeviceBackup.DataModelParameterDeviceObjectId), global::HMI.Base.Communication.DeviceObjectIdType.DataModelParameter }
    };

    /// <summary>
    /// The device object id type.
    /// </summary>
    public global::HMI.Base.Communication.DeviceObjectIdType Type {
      get {
        // Calls GetSubtypeType up to three times. With case None it returns null, so the result is
        // Unknown; with DeviceObjectId the result is Gdc.
        return GetSubtypeType() != null && idTypeToClass.ContainsKey(GetSubtypeType()) ? idTypeToClass[GetSubtypeType()] : global::HMI.Base.Communication.DeviceObjectIdType.Unknown;
      }
    }
  }

}

#endregion Designer generated code
