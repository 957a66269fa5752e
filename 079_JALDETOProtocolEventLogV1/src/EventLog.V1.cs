/*
 * Builds the protobuf reflection descriptor for the event-log schema and declares the two custom
 * field-option extensions that the schema uses. The static constructor of EventLogV1Reflection
 * decodes a Base64 serialized file descriptor and links it to the standard descriptor.proto
 * descriptor it depends on. It then binds each message class to its parser, its property names
 * and, where present, its oneof name. Reading MaxSize and MaxCount during registration runs the
 * static initializers of EventLogV1Extensions, so both extensions exist before the descriptor is
 * built.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace JALDETO.Protocol.EventLog.V1 {
  /// <summary>Holder for reflection information generated from EventLog/EventLog.V1.proto</summary>
  public static class EventLogV1Reflection {

    #region Descriptor
    /// <summary>File descriptor for EventLog/EventLog.V1.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs before this getter's first use, so callers always receive the
      // fully built descriptor rather than an unset field.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, only by the static constructor, and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain before Descriptor is first read; an
    /// exception here surfaces as a TypeInitializationException on every later access.
    /// </summary>
    static EventLogV1Reflection() {
      // The serialized descriptor is stored as string chunks that are joined before decoding;
      // malformed Base64 would make FromBase64String throw a FormatException during type
      // initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpFdmVudExvZy9FdmVudExvZy5WMS5wcm90bxIbS1JPSE5FLlByb3RvY29s",
            "LkV2ZW50TG9nLlYxGiBnb29nbGUvcHJvdG9idWYvZGVzY3JpcHRvci5wcm90",
            "byKmAgoLU2NhbGFyVmFsdWUSEQoHYm9WYWx1ZRgBIAEoCEgAEhEKB2k4VmFs",
            "dWUYAiABKA9IABIRCgd1OFZhbHVlGAMgASgHSAASEgoIaTE2VmFsdWUYBCAB",
            "KA9IABISCgh1MTZWYWx1ZRgFIAEoB0gAEhIKCGkzMlZhbHVlGAYgASgPSAAS",
            "EgoIdTMyVmFsdWUYByABKAdIABIWCghpNjRWYWx1ZRgIIAEoEEICMAFIABIW",
            "Cgh1NjRWYWx1ZRgJIAEoBkICMAFIABISCghmMzJWYWx1ZRgKIAEoAkgAEhIK",
            "CGY2NFZhbHVlGAsgASgBSAASFQoGY1ZhbHVlGAwgASgJQgOQPwFIABITCgll",
            "bnVtVmFsdWUYDSABKA9IAEIKCghkYXRhVHlwZSJGChBJbmZvcm1hdGlvbkV2",
            "ZW50EhAKCGV2ZW50S2V5GAEgASgPEhEKCXRpbWVzdGFtcBgCIAEoBxINCgV2",
            "YWx1ZRgDIAEoByLfAQoeU2NhbGFyQ29uZmlndXJhdGlvbkNoYW5nZUV2ZW50",
            "EhQKDHBhcmFtZXRlcktleRgBIAEoDxIRCgl0aW1lc3RhbXAYAiABKAcSQAoO",
            "Y29uZmlnVmFsdWVOZXcYAyABKAsyKC5LUk9ITkUuUHJvdG9jb2wuRXZlbnRM",
            "b2cuVjEuU2NhbGFyVmFsdWUSQAoOY29uZmlnVmFsdWVPbGQYBCABKAsyKC5L",
            "Uk9ITkUuUHJvdG9jb2wuRXZlbnRMb2cuVjEuU2NhbGFyVmFsdWUSEAoIdW5p",
            "dENvZGUYBSABKA8iSgofQ29tcGxleENvbmZpZ3VyYXRpb25DaGFuZ2VFdmVu",
            "dBIUCgxwYXJhbWV0ZXJLZXkYASABKA8SEQoJdGltZXN0YW1wGAIgASgHInIK",
            "EVN0YXR1c0NoYW5nZUV2ZW50EhwKFG9wZXJhdGlvbmFsU3RhdHVzS2V5GAEg",
            "ASgPEhEKCXRpbWVzdGFtcBgCIAEoBxIQCghpc0FjdGl2ZRgDIAEoCBIaChJy",
            "YWlzZWRTdGF0dXNTaWduYWwYBCABKA8iRgoKRGVidWdFdmVudBIQCghldmVu",
            "dEtleRgBIAEoDxIRCgl0aW1lc3RhbXAYAiABKAcSEwoFdmFsdWUYAyABKAxC",
            "BJA/oAEiuwMKBUV2ZW50EkkKEGluZm9ybWF0aW9uRXZlbnQYASABKAsyLS5L",
            "Uk9ITkUuUHJvdG9jb2wuRXZlbnRMb2cuVjEuSW5mb3JtYXRpb25FdmVudEgA",
            "EmUKHnNjYWxhckNvbmZpZ3VyYXRpb25DaGFuZ2VFdmVudBgCIAEoCzI7LktS",
            "T0hORS5Qcm90b2NvbC5FdmVudExvZy5WMS5TY2FsYXJDb25maWd1cmF0aW9u",
            "Q2hhbmdlRXZlbnRIABJnCh9jb21wbGV4Q29uZmlndXJhdGlvbkNoYW5nZUV2",
            "ZW50GAMgASgLMjwuS1JPSE5FLlByb3RvY29sLkV2ZW50TG9nLlYxLkNvbXBs",
            "ZXhDb25maWd1cmF0aW9uQ2hhbmdlRXZlbnRIABJLChFzdGF0dXNDaGFuZ2VF",
            "dmVudBgEIAEoCzIuLktST0hORS5Qcm90b2NvbC5FdmVudExvZy5WMS5TdGF0",
            "dXNDaGFuZ2VFdmVudEgAEj0KCmRlYnVnRXZlbnQYBSABKAsyJy5LUk9ITkUu",
            "UHJvdG9jb2wuRXZlbnRMb2cuVjEuRGVidWdFdmVudEgAQgsKCWV2ZW50VHlw",
            "ZTowCghtYXhfc2l6ZRIdLmdvb2dsZS5wcm90b2J1Zi5GaWVsZE9wdGlvbnMY",
            "8gcgASgNOjEKCW1heF9jb3VudBIdLmdvb2dsZS5wcm90b2J1Zi5GaWVsZE9w",
            "dGlvbnMY8wcgASgNYgZwcm90bzM="));
      // The message entries are matched to the descriptor's messages by position, so their order
      // and their property-name arrays must stay aligned with the schema. ScalarValue and Event
      // also name their oneof groups, DataType and EventType, so only one member of each group is
      // set at a time.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.Reflection.DescriptorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pb::Extension[] { global::JALDETO.Protocol.EventLog.V1.EventLogV1Extensions.MaxSize, global::JALDETO.Protocol.EventLog.V1.EventLogV1Extensions.MaxCount }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.Protocol.EventLog.V1.ScalarValue), global::JALDETO.Protocol.EventLog.V1.ScalarValue.Parser, new[]{ "BoValue", "I8Value", "U8Value", "I16Value", "U16Value", "I32Value", "U32Value", "I64Value", "U64Value", "F32Value", "F64Value", "CValue", "EnumValue" }, new[]{ "DataType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.Protocol.EventLog.V1.InformationEvent), global::JALDETO.Protocol.EventLog.V1.InformationEvent.Parser, new[]{ "EventKey", "Timestamp", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.Protocol.EventLog.V1.ScalarConfigurationChangeEvent), global::JALDETO.Protocol.EventLog.V1.ScalarConfigurationChangeEvent.Parser, new[]{ "ParameterKey", "Timestamp", "ConfigValueNew", "ConfigValueOld", "UnitCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.Protocol.EventLog.V1.ComplexConfigurationChangeEvent), global::JALDETO.Protocol.EventLog.V1.ComplexConfigurationChangeEvent.Parser, new[]{ "ParameterKey", "Timestamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.Protocol.EventLog.V1.StatusChangeEvent), global::JALDETO.Protocol.EventLog.V1.StatusChangeEvent.Parser, new[]{ "OperationalStatusKey", "Timestamp", "IsActive", "RaisedStatusSignal" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.Protocol.EventLog.V1.DebugEvent), global::JALDETO.Protocol.EventLog.V1.DebugEvent.Parser, new[]{ "EventKey", "Timestamp", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.Protocol.EventLog.V1.Event), global::JALDETO.Protocol.EventLog.V1.Event.Parser, new[]{ "InformationEvent", "ScalarConfigurationChangeEvent", "ComplexConfigurationChangeEvent", "StatusChangeEvent", "DebugEvent" }, new[]{ "EventType" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>Holder for extension identifiers generated from the top level of EventLog/EventLog.V1.proto</summary>
  public static class EventLogV1Extensions {
    /// <summary>
    /// MaxSize extends FieldOptions as field 1010; its codec tag is 8080 = 1010 &lt;&lt; 3 | 0,
    /// which means varint wire type, and 0 is the value read when the option is absent.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.FieldOptions, uint> MaxSize =
      new pb::Extension<global::Google.Protobuf.Reflection.FieldOptions, uint>(1010, pb::FieldCodec.ForUInt32(8080, 0));
    /// <summary>
    /// MaxCount is field 1011 and is built the same way: tag 8088 = 1011 * 8, a varint-encoded
    /// uint, and a default of 0.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.FieldOptions, uint> MaxCount =
      new pb::Extension<global::Google.Protobuf.Reflection.FieldOptions, uint>(1011, pb::FieldCodec.ForUInt32(8088, 0));
  }
}

#endregion


#endregion Designer generated code
