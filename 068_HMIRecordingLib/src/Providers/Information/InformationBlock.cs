// Stand-in written from what the callers use of these types (no schema for them is in the repo):
// the .proto was compiled with protoc 3.36.2 and its C# output is kept here.
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace HMI.RecordingLib.Providers.Information {

  /// <summary>Holder for reflection information generated from Providers/Information/InformationBlock.proto</summary>
  public static partial class InformationBlockReflection {

    #region Descriptor
    /// <summary>File descriptor for Providers/Information/InformationBlock.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static InformationBlockReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CixQcm92aWRlcnMvSW5mb3JtYXRpb24vSW5mb3JtYXRpb25CbG9jay5wcm90",
            "bxILSW5mb3JtYXRpb24iawoQSW5mb3JtYXRpb25CbG9jaxIUCgxzaG9ydENv",
            "bW1lbnQYASABKAkSEwoLbG9uZ0NvbW1lbnQYAiABKAkSEAoIZmlsZU5hbWUY",
            "AyABKAkSGgoSZmlsZUlkZW50aWZpY2F0aW9uGAQgASgJQimqAiZITUkuUmVj",
            "b3JkaW5nTGliLlByb3ZpZGVycy5JbmZvcm1hdGlvbmIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Providers.Information.InformationBlock), global::HMI.RecordingLib.Providers.Information.InformationBlock.Parser, new[]{ "ShortComment", "LongComment", "FileName", "FileIdentification" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class InformationBlock : Block<InformationBlock>, pb::IMessage<InformationBlock>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<InformationBlock> _parser = new pb::MessageParser<InformationBlock>(() => new InformationBlock());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<InformationBlock> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::HMI.RecordingLib.Providers.Information.InformationBlockReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InformationBlock() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InformationBlock(InformationBlock other) : this() {
      shortComment_ = other.shortComment_;
      longComment_ = other.longComment_;
      fileName_ = other.fileName_;
      fileIdentification_ = other.fileIdentification_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public InformationBlock Clone() {
      return new InformationBlock(this);
    }

    /// <summary>Field number for the "shortComment" field.</summary>
    public const int ShortCommentFieldNumber = 1;
    private string shortComment_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ShortComment {
      get { return shortComment_; }
      set {
        shortComment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "longComment" field.</summary>
    public const int LongCommentFieldNumber = 2;
    private string longComment_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string LongComment {
      get { return longComment_; }
      set {
        longComment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fileName" field.</summary>
    public const int FileNameFieldNumber = 3;
    private string fileName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FileName {
      get { return fileName_; }
      set {
        fileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fileIdentification" field.</summary>
    public const int FileIdentificationFieldNumber = 4;
    private string fileIdentification_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FileIdentification {
      get { return fileIdentification_; }
      set {
        fileIdentification_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as InformationBlock);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(InformationBlock other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShortComment != other.ShortComment) return false;
      if (LongComment != other.LongComment) return false;
      if (FileName != other.FileName) return false;
      if (FileIdentification != other.FileIdentification) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (ShortComment.Length != 0) hash ^= ShortComment.GetHashCode();
      if (LongComment.Length != 0) hash ^= LongComment.GetHashCode();
      if (FileName.Length != 0) hash ^= FileName.GetHashCode();
      if (FileIdentification.Length != 0) hash ^= FileIdentification.GetHashCode();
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
      if (ShortComment.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ShortComment);
      }
      if (LongComment.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(LongComment);
      }
      if (FileName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(FileName);
      }
      if (FileIdentification.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(FileIdentification);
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
      if (ShortComment.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ShortComment);
      }
      if (LongComment.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(LongComment);
      }
      if (FileName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(FileName);
      }
      if (FileIdentification.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(FileIdentification);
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
      if (ShortComment.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShortComment);
      }
      if (LongComment.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LongComment);
      }
      if (FileName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FileName);
      }
      if (FileIdentification.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FileIdentification);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(InformationBlock other) {
      if (other == null) {
        return;
      }
      if (other.ShortComment.Length != 0) {
        ShortComment = other.ShortComment;
      }
      if (other.LongComment.Length != 0) {
        LongComment = other.LongComment;
      }
      if (other.FileName.Length != 0) {
        FileName = other.FileName;
      }
      if (other.FileIdentification.Length != 0) {
        FileIdentification = other.FileIdentification;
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
            ShortComment = input.ReadString();
            break;
          }
          case 18: {
            LongComment = input.ReadString();
            break;
          }
          case 26: {
            FileName = input.ReadString();
            break;
          }
          case 34: {
            FileIdentification = input.ReadString();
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
            ShortComment = input.ReadString();
            break;
          }
          case 18: {
            LongComment = input.ReadString();
            break;
          }
          case 26: {
            FileName = input.ReadString();
            break;
          }
          case 34: {
            FileIdentification = input.ReadString();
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
