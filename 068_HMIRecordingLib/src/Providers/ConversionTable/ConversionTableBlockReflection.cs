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
}

#endregion Designer generated code
