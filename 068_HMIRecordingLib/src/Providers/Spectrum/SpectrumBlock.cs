#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace HMI.RecordingLib.Providers.Spectrum {

  /// <summary>Holder for reflection information generated from Providers/Spectrum/SpectrumBlock.proto</summary>
  public static class SpectrumBlockReflection {
    #region Descriptor
    /// <summary>File descriptor for Providers/Spectrum/SpectrumBlock.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static SpectrumBlockReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZQcm92aWRlcnMvU3BlY3RydW0vU3BlY3RydW1CbG9jay5wcm90byI1Cg5T",
            "cGVjdHJ1bUhlYWRlchIPCgd2ZXJzaW9uGAEgASgJEhIKCnByb3ZpZGVySWQY",
            "AiABKAkiOAoMU3BlY3RydW1Vbml0EgoKAmlkGAEgASgFEgwKBG5hbWUYAiAB",
            "KAkSDgoGc3ltYm9sGAMgASgJIjoKDFNwZWN0cnVtQXhpcxIbCgR1bml0GAEg",
            "ASgLMg0uU3BlY3RydW1Vbml0Eg0KBWxhYmVsGAIgASgJIjQKDVNwZWN0cnVt",
            "UG9pbnQSDQoFaW5kZXgYASABKAUSCQoBeBgCIAEoARIJCgF5GAMgASgBIkgK",
            "GlNwZWN0cnVtQWRpdGlvbmFsUGFyYW1ldGVyEg0KBXZhbHVlGAEgASgJEg0K",
            "BXRpdGxlGAIgASgJEgwKBHVuaXQYAyABKAkihAEKDFNwZWN0cnVtRGF0YRIM",
            "CgR0eXBlGAEgASgJEg0KBXRpdGxlGAIgASgJEh4KBnBvaW50cxgDIAMoCzIO",
            "LlNwZWN0cnVtUG9pbnQSNwoSYWRpdGlvbmFsUGFyYW1ldGVyGAQgAygLMhsu",
            "U3BlY3RydW1BZGl0aW9uYWxQYXJhbWV0ZXIihgEKElNwZWN0cnVtQW5ub3Rh",
            "dGlvbhIMCgR0eXBlGAEgASgJEg0KBXRpdGxlGAIgASgJEg0KBXN0YXJ0GAMg",
            "ASgBEgsKA2VuZBgEIAEoARI3ChJhZGl0aW9uYWxQYXJhbWV0ZXIYBSADKAsy",
            "Gy5TcGVjdHJ1bUFkaXRpb25hbFBhcmFtZXRlciK4AQoNU3BlY3RydW1CbG9j",
            "axIfCgZoZWFkZXIYASABKAsyDy5TcGVjdHJ1bUhlYWRlchIcCgV4QXhpcxgC",
            "IAEoCzINLlNwZWN0cnVtQXhpcxIcCgV5QXhpcxgDIAEoCzINLlNwZWN0cnVt",
            "QXhpcxIgCglzcGVjdHJ1bXMYBCADKAsyDS5TcGVjdHJ1bURhdGESKAoLYW5u",
            "b3RhdGlvbnMYBSADKAsyEy5TcGVjdHJ1bUFubm90YXRpb25CJqoCI0hNSS5S",
            "ZWNvcmRpbmdMaWIuUHJvdmlkZXJzLlNwZWN0cnVtYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Spectrum.SpectrumHeader), global::HMI.RecordingLib.Providers.Spectrum.SpectrumHeader.Parser, new[]{ "Version", "ProviderId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Spectrum.SpectrumUnit), global::HMI.RecordingLib.Providers.Spectrum.SpectrumUnit.Parser, new[]{ "Id", "Name", "Symbol" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Spectrum.SpectrumAxis), global::HMI.RecordingLib.Providers.Spectrum.SpectrumAxis.Parser, new[]{ "Unit", "Label" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Spectrum.SpectrumPoint), global::HMI.RecordingLib.Providers.Spectrum.SpectrumPoint.Parser, new[]{ "Index", "X", "Y" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Spectrum.SpectrumAditionalParameter), global::HMI.RecordingLib.Providers.Spectrum.SpectrumAditionalParameter.Parser, new[]{ "Value", "Title", "Unit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Spectrum.SpectrumData), global::HMI.RecordingLib.Providers.Spectrum.SpectrumData.Parser, new[]{ "Type", "Title", "Points", "AditionalParameter" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Spectrum.SpectrumAnnotation), global::HMI.RecordingLib.Providers.Spectrum.SpectrumAnnotation.Parser, new[]{ "Type", "Title", "Start", "End", "AditionalParameter" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Spectrum.SpectrumBlock), global::HMI.RecordingLib.Providers.Spectrum.SpectrumBlock.Parser, new[]{ "Header", "XAxis", "YAxis", "Spectrums", "Annotations" }, null, null, null)
          }));
    }
    #endregion
  }
}

namespace HMI.RecordingLib.Providers.Spectrum {
  public sealed partial class SpectrumHeader : pb::IMessage<SpectrumHeader> {
    /// <summary>
    /// One shared parser; its factory makes a fresh empty header for every parse.
    /// </summary>
    private static readonly pb::MessageParser<SpectrumHeader> _parser = new pb::MessageParser<SpectrumHeader>(() => new SpectrumHeader());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpectrumHeader> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches SpectrumHeader's position in the descriptor's message list; reordering the
      // schema changes it.
      get { return global::HMI.RecordingLib.Providers.Spectrum.SpectrumBlockReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpectrumHeader() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpectrumHeader(SpectrumHeader other) : this() {
      version_ = other.version_;
      providerId_ = other.providerId_;
      // Unknown fields are cloned so the copy and the source do not share a mutable set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpectrumHeader Clone() {
      return new SpectrumHeader(this);
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 1;
    private string version_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Version {
      get { return version_; }
      set {
        // Null is rejected; an empty string stands for an unset field in proto3.
        version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "providerId" field.</summary>
    public const int ProviderIdFieldNumber = 2;
    private string providerId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProviderId {
      get { return providerId_; }
      set {
        providerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpectrumHeader);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpectrumHeader other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields compare by value, so two distinct headers with equal strings and unknown fields are
      // equal.
      if (Version != other.Version) return false;
      if (ProviderId != other.ProviderId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings add nothing, keeping the hash consistent with empty meaning unset.
      if (Version.Length != 0) hash ^= Version.GetHashCode();
      if (ProviderId.Length != 0) hash ^= ProviderId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Version.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): 1 << 3 | 2.
        output.WriteRawTag(10);
        output.WriteString(Version);
      }
      if (ProviderId.Length != 0) {
        // Tag 18 is field 2, length-delimited: 2 << 3 | 2.
        output.WriteRawTag(18);
        output.WriteString(ProviderId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Version.Length != 0) {
        // The 1 counts the one-byte tag; the helper adds the length prefix and UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Version);
      }
      if (ProviderId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProviderId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpectrumHeader other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so merging a header with an unset field keeps the current
      // value.
      if (other.Version.Length != 0) {
        Version = other.Version;
      }
      if (other.ProviderId.Length != 0) {
        ProviderId = other.ProviderId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A tag of 0 marks the end of input; the loop reads to the end of the stream.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are kept so re-serialization writes them back unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Version = input.ReadString();
            break;
          }
          case 18: {
            ProviderId = input.ReadString();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
