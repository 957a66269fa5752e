/*
 * Defines the protobuf message for a device backup, which holds a repeated list of DeviceObject
 * entries under field 1, along with a reflection class that builds the file descriptor for it and
 * its related types. The reflection class's static constructor decodes the descriptor bytes and
 * registers every listed CLR type with its parser. The message's Descriptor property reads from
 * that registered descriptor. Parsing goes through MergeFrom(CodedInputStream), which appends
 * entries and keeps unrecognised fields, while WriteTo and CalculateSize handle the same two parts
 * so the computed size matches the written bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace De.Jaldeto.DeviceBackup {
  
  /// <summary>
  /// Holds the single file descriptor, built once by the static constructor before Descriptor is
  /// first read.
  /// </summary>
  public static class DeviceBackupReflection {

    static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor { get { return descriptor; } }
    static DeviceBackupReflection() {
      // The Base64 text is joined from the lookups in a fixed order before decoding. Any change to
      // that order yields different descriptor bytes, and invalid Base64 makes FromBase64String
      // throw, which fails type initialization.
      byte[] ad = global::System.Convert.FromBase64String(
          string.Concat(ResourceStrings.LookupString(17121), ResourceStrings.LookupString(17052), ResourceStrings.LookupString(16987), ResourceStrings.LookupString(16918), ResourceStrings.LookupString(17365), 
  ResourceStrings.LookupString(17296), ResourceStrings.LookupString(17231), ResourceStrings.LookupString(17162), ResourceStrings.LookupString(16585), ResourceStrings.LookupString(16516), 
  ResourceStrings.LookupString(16451), ResourceStrings.LookupString(16510), ResourceStrings.LookupString(16445), ResourceStrings.LookupString(16888), ResourceStrings.LookupString(16823), 
  ResourceStrings.LookupString(16754), ResourceStrings.LookupString(16689), ResourceStrings.LookupString(18156), ResourceStrings.LookupString(18091), ResourceStrings.LookupString(18022), 
  ResourceStrings.LookupString(17957), ResourceStrings.LookupString(18400), ResourceStrings.LookupString(18335)));
      // No dependency descriptors are passed. Two enum types and five message types are mapped in
      // this order, and each message entry supplies its parser and property names. DeviceObject's
      // extra array is its oneof names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(ad,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::De.Jaldeto.DeviceBackup.AccessRight), typeof(global::De.Jaldeto.DeviceBackup.ObjTypeText), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::De.Jaldeto.DeviceBackup.DeviceBackup), global::De.Jaldeto.DeviceBackup.DeviceBackup.Parser, new[]{ ResourceStrings.LookupString(18366) }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::De.Jaldeto.DeviceBackup.DeviceObject), global::De.Jaldeto.DeviceBackup.DeviceObject.Parser, new[]{ ResourceStrings.LookupString(18251), ResourceStrings.LookupString(18259), ResourceStrings.LookupString(18271), ResourceStrings.LookupString(18283), ResourceStrings.LookupString(18292), ResourceStrings.LookupString(18300), ResourceStrings.LookupString(18191), ResourceStrings.LookupString(18203), ResourceStrings.LookupString(18218), ResourceStrings.LookupString(18224), ResourceStrings.LookupString(17601) }, new[]{ ResourceStrings.LookupString(17632) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::De.Jaldeto.DeviceBackup.GdcDeviceObjectId), global::De.Jaldeto.DeviceBackup.GdcDeviceObjectId.Parser, new[]{ ResourceStrings.LookupString(17640), ResourceStrings.LookupString(17646) }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::De.Jaldeto.DeviceBackup.DataModelParameterDeviceObjectId), global::De.Jaldeto.DeviceBackup.DataModelParameterDeviceObjectId.Parser, new[]{ ResourceStrings.LookupString(17652) }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::De.Jaldeto.DeviceBackup.Batch), global::De.Jaldeto.DeviceBackup.Batch.Parser, new[]{ ResourceStrings.LookupString(17544), ResourceStrings.LookupString(17551) }, null, null, null)
          }));
    }
    
  }
  #region Messages
  public sealed class DeviceBackup : pb::IMessage<DeviceBackup> {
    private pb::UnknownFieldSet _unknownFields;
    public const int ParametersFieldNumber = 1;
    /// <summary>
    /// The factory yields an empty instance that parsing then merges into.
    /// </summary>
    private static readonly pb::MessageParser<DeviceBackup> _parser = new pb::MessageParser<DeviceBackup>(() => new DeviceBackup());
    private readonly pbc::RepeatedField<global::De.Jaldeto.DeviceBackup.DeviceObject> _parameters = new pbc::RepeatedField<global::De.Jaldeto.DeviceBackup.DeviceObject>();
    /// <summary>
    /// Tag 10 is field number 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::De.Jaldeto.DeviceBackup.DeviceObject> _parametersCodec = pb::FieldCodec.ForMessage(10, global::De.Jaldeto.DeviceBackup.DeviceObject.Parser);

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<DeviceBackup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches DeviceBackup's place as the first message type registered in the
      // reflection class.
      get { return global::De.Jaldeto.DeviceBackup.DeviceBackupReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DeviceBackup() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DeviceBackup(DeviceBackup other) : this() {
      // Both the list and the unknown fields are cloned into new containers, so adding to the
      // copy's Parameters leaves the source's list unchanged.
      _parameters = other._parameters.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DeviceBackup Clone() {
      return new DeviceBackup(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public pbc::RepeatedField<global::De.Jaldeto.DeviceBackup.DeviceObject> Parameters {
      get { return _parameters; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as DeviceBackup);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(DeviceBackup other) {
      // Null never equals an instance, and the same reference short-circuits to true before any
      // list comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and elements in order, so the same entries in a
      // different order are unequal.
      if (!_parameters.Equals(other._parameters)) return false;
      // The static object.Equals handles the case where either unknown-field set is still null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each part, and unknown fields contribute only once any
      // have been parsed or merged.
      int hash = 1;
      hash ^= _parameters.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Parameters are written before unknown fields, so preserved unrecognised data is re-emitted
      // after the known field.
      _parameters.WriteTo(output, _parametersCodec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      // CalculateSize must count exactly what WriteTo emits, including unknown fields only when
      // they are non-null.
      size += _parameters.CalculateSize(_parametersCodec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(DeviceBackup other) {
      if (other == null) {
        return;
      }
      // Merging appends the other message's entries rather than replacing them, so merging a
      // message with 2 entries into one with 3 leaves 5.
      _parameters.Add(other._parameters);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag other than 10 is stored in the unknown-field set instead of being dropped, so
          // it survives a later WriteTo.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Each occurrence of tag 10 adds entries to the list, so repeated occurrences accumulate
          // across the stream.
          _parameters.AddEntriesFrom(input, _parametersCodec);
          break;
        }
      }
      }
    }
  }

  #endregion
  
}

#endregion Designer generated code
