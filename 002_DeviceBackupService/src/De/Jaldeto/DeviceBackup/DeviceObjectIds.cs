// Stand-in: the messages of the device backup definition that DeviceObject names (its two
// identifiers and its batch) and whose schema is not in the repo, written in the style of the
// generated DeviceObject from the fields the callers use. Their field numbers are this build's own.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace De.Jaldeto.DeviceBackup {

  /// <summary>
  /// A message that names a device object by two unsigned numbers, ObjNo as field 1 and SubNo as
  /// field 2, both encoded as varints; a value of 0 counts as unset in every member below.
  /// </summary>
  public sealed class GdcDeviceObjectId : pb::IMessage<GdcDeviceObjectId> {
    /// <summary>
    /// One shared parser whose factory yields an empty instance; the parser fills that instance
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GdcDeviceObjectId> _parser = new pb::MessageParser<GdcDeviceObjectId>(() => new GdcDeviceObjectId());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GdcDeviceObjectId> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection finds this message by its position in DeviceBackupReflection's message list, so
      // this index must stay in step with that list or the descriptor describes another message.
      get { return global::De.Jaldeto.DeviceBackup.DeviceBackupReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcDeviceObjectId() {
    }

    /// <summary>
    /// Copies both numbers and the unknown fields, so a clone writes the same bytes as its source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcDeviceObjectId(GdcDeviceObjectId other) : this() {
      objNo_ = other.objNo_;
      subNo_ = other.subNo_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GdcDeviceObjectId Clone() {
      return new GdcDeviceObjectId(this);
    }

    /// <summary>Field number for the "obj_no" field.</summary>
    public const int ObjNoFieldNumber = 1;
    private uint objNo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ObjNo {
      get { return objNo_; }
      set { objNo_ = value; }
    }

    /// <summary>Field number for the "sub_no" field.</summary>
    public const int SubNoFieldNumber = 2;
    private uint subNo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SubNo {
      get { return subNo_; }
      set { subNo_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a GdcDeviceObjectId becomes null through the cast and so compares
      // unequal.
      return Equals(other as GdcDeviceObjectId);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GdcDeviceObjectId other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ObjNo != other.ObjNo) return false;
      if (SubNo != other.SubNo) return false;
      // Unknown fields take part in equality, so two ids with equal numbers but different unread
      // fields are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of the non-zero fields onto a seed of 1, so an id of 0.0 with no unknown
      // fields hashes to 1.
      int hash = 1;
      if (ObjNo != 0) hash ^= ObjNo.GetHashCode();
      if (SubNo != 0) hash ^= SubNo.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Joins the two numbers with a dot, e.g. ObjNo 5 and SubNo 2 give "5.2".
      return ObjNo + "." + SubNo;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero field is not written at all; reading it back leaves the default 0, so the value
      // survives the round trip.
      if (ObjNo != 0) {
        // Tag 8 is field number 1 shifted left by three with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteUInt32(ObjNo);
      }
      if (SubNo != 0) {
        // Tag 16 is field number 2 with wire type 0: (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteUInt32(SubNo);
      }
      if (_unknownFields != null) {
        // Fields this type does not know are written back after the known ones, so a
        // read-then-write keeps them.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ObjNo != 0) {
        // One byte for the tag plus the varint length of the value, e.g. ObjNo 300 needs two
        // varint bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ObjNo);
      }
      if (SubNo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SubNo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GdcDeviceObjectId other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging can never reset a field back to 0.
      if (other.ObjNo != 0) {
        ObjNo = other.ObjNo;
      }
      if (other.SubNo != 0) {
        SubNo = other.SubNo;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags that match no known field, including a known field number with another wire
            // type, are kept in the unknown field set instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            ObjNo = input.ReadUInt32();
            break;
          }
          case 16: {
            SubNo = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A message that names a device object by one text field, CommunicationLinkId as field 1.
  /// </summary>
  public sealed class DataModelParameterDeviceObjectId : pb::IMessage<DataModelParameterDeviceObjectId> {
    private static readonly pb::MessageParser<DataModelParameterDeviceObjectId> _parser = new pb::MessageParser<DataModelParameterDeviceObjectId>(() => new DataModelParameterDeviceObjectId());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DataModelParameterDeviceObjectId> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must match this message's position in DeviceBackupReflection's message list.
      get { return global::De.Jaldeto.DeviceBackup.DeviceBackupReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataModelParameterDeviceObjectId() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataModelParameterDeviceObjectId(DataModelParameterDeviceObjectId other) : this() {
      communicationLinkId_ = other.communicationLinkId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataModelParameterDeviceObjectId Clone() {
      return new DataModelParameterDeviceObjectId(this);
    }

    /// <summary>Field number for the "communication_link_id" field.</summary>
    public const int CommunicationLinkIdFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, so the Length checks below need no null test.
    /// </summary>
    private string communicationLinkId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CommunicationLinkId {
      get { return communicationLinkId_; }
      set {
        // A null value throws here, which keeps the field non-null at all times.
        communicationLinkId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DataModelParameterDeviceObjectId);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DataModelParameterDeviceObjectId other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CommunicationLinkId != other.CommunicationLinkId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The empty string counts as unset and adds nothing to the hash, so an empty id hashes to 1.
      if (CommunicationLinkId.Length != 0) hash ^= CommunicationLinkId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the link id alone, so an unset id prints as an empty string.
      return CommunicationLinkId;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CommunicationLinkId.Length != 0) {
        // Tag 10 is field number 1 with wire type 2 (length-delimited): (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteString(CommunicationLinkId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CommunicationLinkId.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, e.g. "abc" takes 1 + 3,
        // and with the tag byte the field takes 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CommunicationLinkId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DataModelParameterDeviceObjectId other) {
      if (other == null) {
        return;
      }
      // An empty link id in the source leaves this one unchanged.
      if (other.CommunicationLinkId.Length != 0) {
        CommunicationLinkId = other.CommunicationLinkId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            CommunicationLinkId = input.ReadString();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// A message pairing a name (field 1, text) with an unsigned priority (field 2, varint).
  /// </summary>
  public sealed class Batch : pb::IMessage<Batch> {
    private static readonly pb::MessageParser<Batch> _parser = new pb::MessageParser<Batch>(() => new Batch());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Batch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must match this message's position in DeviceBackupReflection's message list.
      get { return global::De.Jaldeto.DeviceBackup.DeviceBackupReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Batch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Batch(Batch other) : this() {
      name_ = other.name_;
      priority_ = other.priority_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Batch Clone() {
      return new Batch(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Empty by default and never null, since the setter rejects null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // A null name throws here instead of being stored.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "priority" field.</summary>
    public const int PriorityFieldNumber = 2;
    private uint priority_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Priority {
      get { return priority_; }
      set { priority_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Batch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Batch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Name and Priority must both match; the name comparison is ordinal string equality.
      if (Name != other.Name) return false;
      if (Priority != other.Priority) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-empty name and a non-zero priority add to the hash, which starts from 1.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Priority != 0) hash ^= Priority.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Prints the priority first, e.g. priority 3 and name "A" give "[3: A]".
      return "[" + Priority + ": " + Name + "]";
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        // Tag 10 marks field 1 as length-delimited text.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (Priority != 0) {
        // Tag 16 marks field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteUInt32(Priority);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Priority != 0) {
        // One tag byte plus the varint size, e.g. priority 1 takes 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Priority);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Batch other) {
      if (other == null) {
        return;
      }
      // Empty names and zero priorities in the source are skipped, so merging can only set fields,
      // not clear them.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Priority != 0) {
        Priority = other.Priority;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the end of the input; a repeated tag overwrites the earlier value, so the last
      // one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 16: {
            Priority = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
