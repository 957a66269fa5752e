/*
 * Builds the protobuf file descriptor for the recording schema once and exposes it through a
 * static property. The descriptor comes from embedded serialized bytes. It is linked to the
 * ProtoDateTimeOffset descriptor it depends on. It is also linked to the generated
 * RecordingHeader, ProviderHeader and DataBlock classes, with their parsers and property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace HMI.RecordingLib.Recording {

  /// <summary>Holder for reflection information generated from Recording/RecordingParts.proto</summary>
  public static class RecordingPartsReflection {
    #region Descriptor
    /// <summary>File descriptor for Recording/RecordingParts.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so the returned descriptor is
      // always built.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs once, before the first use of the class. This gives every caller
    /// the same descriptor instance.
    /// </summary>
    static RecordingPartsReflection() {
      // The serialized descriptor is kept as Base64 text split into pieces. The pieces are joined
      // and then decoded to bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5SZWNvcmRpbmcvUmVjb3JkaW5nUGFydHMucHJvdG8aIENvbW1vbi9Qcm90",
            "b0RhdGVUaW1lT2Zmc2V0LnByb3RvIskBCg9SZWNvcmRpbmdIZWFkZXISDwoH",
            "dmVyc2lvbhgBIAEoCRIYChBiYXNlX2RldmljZV90eXBlGAIgASgJEjcKDGJs",
            "b2Nrc19jb3VudBgDIAMoCzIhLlJlY29yZGluZ0hlYWRlci5CbG9ja3NDb3Vu",
            "dEVudHJ5Eh4KFmNvbW11bmljYXRpb25fcHJvdG9jb2wYBCABKAkaMgoQQmxv",
            "Y2tzQ291bnRFbnRyeRILCgNrZXkYASABKAkSDQoFdmFsdWUYAiABKAU6AjgB",
            "IlMKDlByb3ZpZGVySGVhZGVyEgoKAmlkGAEgASgJEhMKC2Rlc2NyaXB0aW9u",
            "GAIgASgJEg8KB3ZlcnNpb24YAyABKAkSDwoHZGV0YWlscxgEIAEoCSJNCglE",
            "YXRhQmxvY2sSJwoJdGltZXN0YW1wGAEgASgLMhQuUHJvdG9EYXRlVGltZU9m",
            "ZnNldBIXCg9zZXJpYWxpemVkX2RhdGEYAiABKAlCHaoCGkhNSS5SZWNvcmRp",
            "bmdMaWIuUmVjb3JkaW5nYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and resolves the dependency array. It binds each
      // message to its CLR type, parser and property names. The entries must stay in the same
      // order as the messages in the schema. RecordingHeader lists one nested-type slot, left
      // null.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::HMI.RecordingLib.Common.ProtoDateTimeOffsetReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Recording.RecordingHeader), global::HMI.RecordingLib.Recording.RecordingHeader.Parser, new[]{ "Version", "BaseDeviceType", "BlocksCount", "CommunicationProtocol" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Recording.ProviderHeader), global::HMI.RecordingLib.Recording.ProviderHeader.Parser, new[]{ "Id", "Description", "Version", "Details" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::HMI.RecordingLib.Recording.DataBlock), global::HMI.RecordingLib.Recording.DataBlock.Parser, new[]{ "Timestamp", "SerializedData" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
