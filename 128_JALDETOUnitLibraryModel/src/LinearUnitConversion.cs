/*
 * Models linear unit conversions as Protocol Buffers messages: a static reflection class builds
 * one file descriptor from embedded bytes, and two sealed message classes describe a conversion
 * from an initial unit and a conversion to a target unit. Each message holds two string
 * identifiers, a repeated list of KindOfQuantity messages and an optional ConversionInfo message.
 * It exposes them both as protobuf properties and through ILinearUnitConversionFrom or
 * ILinearUnitConversionTo. Serialization runs through CalculateSize and WriteTo, and parsing
 * through the static Parser, which creates an empty instance and fills it with
 * MergeFrom(CodedInputStream). Both messages find their MessageDescriptor by position in the
 * shared file descriptor, so that descriptor has to exist before any Descriptor property is read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace JALDETO.UnitLibrary.Model {

    /// <summary>Holder for reflection information generated from UnitDefinitions.proto</summary>
    public static class UnitDefinitionsReflection {
        #region Descriptor

        /// <summary>
        /// Assigned once, in the static constructor, and afterwards only read; every message
        /// Descriptor property below reaches it through the Descriptor getter.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>File descriptor for UnitDefinitions.proto</summary>
        public static pbr::FileDescriptor Descriptor {
            get { return descriptor; }
        }

        /// <summary>
        /// The runtime runs this before the first access to the class. Reading Descriptor from a
        /// message therefore always sees a fully built descriptor, never null.
        /// </summary>
        static UnitDefinitionsReflection() {
            // The concatenated pieces form one Base64 text that decodes to the serialized
            // descriptor bytes, so the pieces must stay in their present order.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "ChVVbml0RGVmaW5pdGlvbnMucHJvdG8SC1VuaXRMaWJyYXJ5Il4KDFVuaXRD",
                  "b2RlSW5mbxIKCgJpZBgBIAEoCRIMCgRjb2RlGAIgASgJEhAKCHN1YkNvZGVz",
                  "GAMgAygJEiIKBHR5cGUYBCABKA4yFC5Vbml0TGlicmFyeS5CdXNUeXBlInQK",
                  "DkNvbnZlcnNpb25JbmZvEg8KB2lzRXhhY3QYASABKAgSFQoNaW5pdGlhbEFk",
                  "ZGVuZBgCIAEoCRIUCgxtdWx0aXBsaWNhbmQYAyABKAkSDwoHZGl2aXNvchgE",
                  "IAEoCRITCgtmaW5hbEFkZGVuZBgFIAEoCSKxAQoYTGluZWFyVW5pdENvbnZl",
                  "cnNpb25Gcm9tEhUKDWluaXRpYWxVbml0SWQYASABKAkSCgoCaWQYAiABKAkS",
                  "PQoYa2luZE9mUXVhbnRpdHlDb252ZXJzaW9uGAQgAygLMhsuVW5pdExpYnJh",
                  "cnkuS2luZE9mUXVhbnRpdHkSMwoOY29udmVyc2lvbkluZm8YAyABKAsyGy5V",
                  "bml0TGlicmFyeS5Db252ZXJzaW9uSW5mbyKuAQoWTGluZWFyVW5pdENvbnZl",
                  "cnNpb25UbxIUCgx0YXJnZXRVbml0SWQYASABKAkSCgoCaWQYAiABKAkSPQoY",
                  "a2luZE9mUXVhbnRpdHlDb252ZXJzaW9uGAQgAygLMhsuVW5pdExpYnJhcnku",
                  "S2luZE9mUXVhbnRpdHkSMwoOY29udmVyc2lvbkluZm8YAyABKAsyGy5Vbml0",
                  "TGlicmFyeS5Db252ZXJzaW9uSW5mbyJbCg5LaW5kT2ZRdWFudGl0eRIKCgJp",
                  "ZBgBIAEoCRISCgpiYXNlVW5pdElkGAIgASgJEhgKEGNvbW1vbkJhc2VVbml0",
                  "SWQYBCABKAkSDwoHdW5pdElkcxgDIAMoCSLtAgoOVW5pdERlZmluaXRpb24S",
                  "CgoCaWQYASABKAkSDAoEbmFtZRgCIAEoCRIOCgZzeW1ib2wYAyABKAkSDgoG",
                  "cmVtYXJrGAQgASgJEhIKCnVuaXRTeXN0ZW0YBSABKAkSFQoNaXNVc2VyRGVm",
                  "aW5lZBgJIAEoCBIpCglkaW1lbnNpb24YCiABKAsyFi5Vbml0TGlicmFyeS5E",
                  "aW1lbnNpb24SGQoRa2luZE9mUXVhbnRpdHlJZHMYCyADKAkSQgoTdW5pdENv",
                  "bnZlcnNpb25zRnJvbRgGIAMoCzIlLlVuaXRMaWJyYXJ5LkxpbmVhclVuaXRD",
                  "b252ZXJzaW9uRnJvbRI+ChF1bml0Q29udmVyc2lvbnNUbxgHIAMoCzIjLlVu",
                  "aXRMaWJyYXJ5LkxpbmVhclVuaXRDb252ZXJzaW9uVG8SLAoJdW5pdENvZGVz",
                  "GAggAygLMhkuVW5pdExpYnJhcnkuVW5pdENvZGVJbmZvIlYKBkZhY3RvchIK",
                  "CgJpZBgBIAEoCRIOCgZzeW1ib2wYAiABKAkSFgoOcG93ZXJOdW1lcmF0b3IY",
                  "AyABKAkSGAoQcG93ZXJEZW5vbWluYXRvchgEIAEoCSJsCglEaW1lbnNpb24S",
                  "FwoPaXNEZW1lbnNpb25MZXNzGAEgASgJEhAKCGlzU2lCYXNlGAIgASgJEg4K",
                  "BnJlbWFyaxgDIAEoCRIkCgdmYWN0b3JzGAQgAygLMhMuVW5pdExpYnJhcnku",
                  "RmFjdG9yIosDCg9Vbml0RGVmaW5pdGlvbnMSSgoPdW5pdERlZmluaXRpb25z",
                  "GAMgAygLMjEuVW5pdExpYnJhcnkuVW5pdERlZmluaXRpb25zLlVuaXREZWZp",
                  "bml0aW9uc0VudHJ5EkwKEGtpbmRPZlF1YW50aXRpZXMYBCADKAsyMi5Vbml0",
                  "TGlicmFyeS5Vbml0RGVmaW5pdGlvbnMuS2luZE9mUXVhbnRpdGllc0VudHJ5",
                  "EjMKDklkZW50aWZpY2F0aW9uGAUgASgLMhsuVW5pdExpYnJhcnkuSWRlbnRp",
                  "ZmljYXRpb24aUwoUVW5pdERlZmluaXRpb25zRW50cnkSCwoDa2V5GAEgASgJ",
                  "EioKBXZhbHVlGAIgASgLMhsuVW5pdExpYnJhcnkuVW5pdERlZmluaXRpb246",
                  "AjgBGlQKFUtpbmRPZlF1YW50aXRpZXNFbnRyeRILCgNrZXkYASABKAkSKgoF",
                  "dmFsdWUYAiABKAsyGy5Vbml0TGlicmFyeS5LaW5kT2ZRdWFudGl0eToCOAEi",
                  "awoOSWRlbnRpZmljYXRpb24SDgoGc291cmNlGAEgASgJEhQKDGNyZWF0aW9u",
                  "RGF0ZRgCIAEoCRIXCg90cmFuc2Zvcm1lclR5cGUYAyABKAkSGgoSdHJhbnNm",
                  "b3JtZXJWZXJzaW9uGAQgASgJKkcKB0J1c1R5cGUSCAoESEFSVBAAEgwKCFBS",
                  "T0ZJQlVTEAESFgoSRm91bmRhdGlvbkZpZWxkYnVzEAISDAoIU3RhbmRhcmQQ",
                  "A0IbqgIYS1JPSE5FLlVuaXRMaWJyYXJ5Lk1vZGVsYgZwcm90bzM="));
            // Builds the descriptor with no dependency files and registers BusType as the one
            // enum. Each message type is paired with its parser and property names, matched by
            // position with the messages in the descriptor data. LinearUnitConversionFrom is third
            // (index 2) and LinearUnitConversionTo is fourth (index 3), the same indexes their
            // Descriptor properties read. Reordering this list without the data would mismatch
            // types and descriptors.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(new[] {typeof(global::JALDETO.UnitLibrary.Model.BusType), }, null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.UnitLibrary.Model.UnitCodeInfo), global::JALDETO.UnitLibrary.Model.UnitCodeInfo.Parser, new[]{ "Id", "Code", "SubCodes", "Type" }, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.UnitLibrary.Model.ConversionInfo), global::JALDETO.UnitLibrary.Model.ConversionInfo.Parser, new[]{ "IsExact", "InitialAddend", "Multiplicand", "Divisor", "FinalAddend" }, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.UnitLibrary.Model.LinearUnitConversionFrom), global::JALDETO.UnitLibrary.Model.LinearUnitConversionFrom.Parser, new[]{ "InitialUnitId", "Id", "KindOfQuantityConversion", "ConversionInfo" }, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.UnitLibrary.Model.LinearUnitConversionTo), global::JALDETO.UnitLibrary.Model.LinearUnitConversionTo.Parser, new[]{ "TargetUnitId", "Id", "KindOfQuantityConversion", "ConversionInfo" }, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.UnitLibrary.Model.KindOfQuantity), global::JALDETO.UnitLibrary.Model.KindOfQuantity.Parser, new[]{ "Id", "BaseUnitId", "CommonBaseUnitId", "UnitIds" }, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.UnitLibrary.Model.UnitDefinition), global::JALDETO.UnitLibrary.Model.UnitDefinition.Parser, new[]{ "Id", "Name", "Symbol", "Remark", "UnitSystem", "IsUserDefined", "Dimension", "KindOfQuantityIds", "UnitConversionsFrom", "UnitConversionsTo", "UnitCodes" }, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.UnitLibrary.Model.Factor), global::JALDETO.UnitLibrary.Model.Factor.Parser, new[]{ "Id", "Symbol", "PowerNumerator", "PowerDenominator" }, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.UnitLibrary.Model.Dimension), global::JALDETO.UnitLibrary.Model.Dimension.Parser, new[]{ "IsDemensionLess", "IsSiBase", "Remark", "Factors" }, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.UnitLibrary.Model.UnitDefinitions), global::JALDETO.UnitLibrary.Model.UnitDefinitions.Parser, new[]{ "UnitDefinitions_", "KindOfQuantities", "Identification" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, }),
                    new pbr::GeneratedClrTypeInfo(typeof(global::JALDETO.UnitLibrary.Model.Identification), global::JALDETO.UnitLibrary.Model.Identification.Parser, new[]{ "Source", "CreationDate", "TransformerType", "TransformerVersion" }, null, null, null, null)
                }));
        }

        #endregion

    }
    #region Messages

    /// <summary>
    /// Describes a linear conversion that starts from the unit named by InitialUnitId, carrying the
    /// applicable kinds of quantity and the arithmetic in ConversionInfo.
    /// </summary>
    public sealed class LinearUnitConversionFrom : ILinearUnitConversionFrom, pb::IMessage<LinearUnitConversionFrom>
    {
        /// <summary>
        /// Holds wire fields whose tags this class does not handle, so that Equals, GetHashCode,
        /// CalculateSize and WriteTo carry them along instead of dropping them.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// Shared parser; it builds an empty instance through the factory in _parser and then
        /// merges the input into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<LinearUnitConversionFrom> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 2 is this message's position in the file descriptor; reading it triggers the
            // reflection class's static constructor if it has not run yet.
            get { return global::JALDETO.UnitLibrary.Model.UnitDefinitionsReflection.Descriptor.MessageTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// The factory passed to the parser; each parse starts from a fresh instance with default
        /// field values.
        /// </summary>
        private static readonly pb::MessageParser<LinearUnitConversionFrom> _parser = new pb::MessageParser<LinearUnitConversionFrom>(() => new LinearUnitConversionFrom());
        /// <summary>
        /// The empty string is the default for both ids, and empty ids are never written. An empty
        /// id and a missing one therefore read back the same.
        /// </summary>
        private string initialUnitId_ = "";
        private string id_ = "";
        /// <summary>
        /// Never null and never replaced after construction (the copy constructor aside); callers
        /// change its contents, not the reference.
        /// </summary>
        private readonly pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.KindOfQuantity> kindOfQuantityConversion_ = new pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.KindOfQuantity>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LinearUnitConversionFrom() {
        }

        /// <summary>
        /// Makes a deep copy: the repeated list and ConversionInfo are cloned, so edits to the copy
        /// do not reach other; strings are shared because they are immutable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LinearUnitConversionFrom(LinearUnitConversionFrom other) : this() {
            initialUnitId_ = other.initialUnitId_;
            id_ = other.id_;
            kindOfQuantityConversion_ = other.kindOfQuantityConversion_.Clone();
            conversionInfo_ = other.conversionInfo_ != null ? other.conversionInfo_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LinearUnitConversionFrom Clone() {
            return new LinearUnitConversionFrom(this);
        }

        /// <summary>Field number for the "initialUnitId" field.</summary>
        public const int InitialUnitIdFieldNumber = 1;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string InitialUnitId {
            get { return initialUnitId_; }
            set {
                // A null value throws ArgumentNullException. Clearing the field means assigning
                // "".
                initialUnitId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Id {
            get { return id_; }
            set {
                id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "kindOfQuantityConversion" field.</summary>
        public const int KindOfQuantityConversionFieldNumber = 4;
        /// <summary>
        /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2 = 34), the length-delimited form in
        /// which each KindOfQuantity element is written and read.
        /// </summary>
        private static readonly pb::FieldCodec<global::JALDETO.UnitLibrary.Model.KindOfQuantity> _repeated_kindOfQuantityConversion_codec
            = pb::FieldCodec.ForMessage(34, global::JALDETO.UnitLibrary.Model.KindOfQuantity.Parser);
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.KindOfQuantity> KindOfQuantityConversion {
            // Getter only: the list object is fixed, and callers add or remove elements on it
            // directly.
            get { return kindOfQuantityConversion_; }
        }
        #region ILinearUnitConversionFrom

        /// <summary>
        /// Field number for the "conversionInfo" field.
        /// </summary>
        public const int ConversionInfoFieldNumber = 3;

        /// <summary>
        /// Null means the field is absent. WriteTo and CalculateSize then skip it, and both
        /// MergeFrom overloads create it on demand.
        /// </summary>
        private global::JALDETO.UnitLibrary.Model.ConversionInfo conversionInfo_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        System.Collections.Generic.IList<IKindOfQuantity> ILinearUnitConversionFrom.KindOfQuantityConversion {
            get {
                // Builds a new list on every call. Adding to or removing from the returned list
                // does not change this message, though the KindOfQuantity elements themselves are
                // the same objects.
                var result = new System.Collections.Generic.List<IKindOfQuantity>();
                foreach (var kindOfQuantity in this.KindOfQuantityConversion)
                {
                    result.Add(kindOfQuantity);
                }

                return result;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::JALDETO.UnitLibrary.Model.ConversionInfo ConversionInfo {
            get { return conversionInfo_; }
            set {
                // Unlike the string setters, null is accepted here and marks the field as absent.
                conversionInfo_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        IConversionInfo ILinearUnitConversionFrom.ConversionInfo {
            // Hands out the same ConversionInfo instance, or null, typed as IConversionInfo;
            // changes made through it affect this message.
            get { return this.ConversionInfo; }
        }

        #endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // The as cast yields null for any other type, and the typed overload answers false for
            // null.
            return Equals(other as LinearUnitConversionFrom);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(LinearUnitConversionFrom other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares field by field: strings by value, the repeated field element by element in
            // order, and ConversionInfo through object.Equals, so two nulls count as equal.
            if (InitialUnitId != other.InitialUnitId) return false;
            if (Id != other.Id) return false;
            if(!kindOfQuantityConversion_.Equals(other.kindOfQuantityConversion_)) return false;
            if (!object.Equals(ConversionInfo, other.ConversionInfo)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starts at 1 and XORs in each field's hash. Empty strings and a null ConversionInfo
            // add nothing, which keeps equal messages on equal hashes.
            int hash = 1;
            if (InitialUnitId.Length != 0) hash ^= InitialUnitId.GetHashCode();
            if (Id.Length != 0) hash ^= Id.GetHashCode();
            hash ^= kindOfQuantityConversion_.GetHashCode();
            if (conversionInfo_ != null) hash ^= ConversionInfo.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Returns a JSON rendering meant for diagnostics, not for storage or parsing.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tag 10 is field 1 with wire type 2 (1 << 3 | 2). Fields go out in order 1, 2, 3,
            // then the repeated field 4, and empty strings are skipped entirely.
            if (InitialUnitId.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(InitialUnitId);
            }
            if (Id.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(Id);
            }
            if (conversionInfo_ != null) {
                // Tag 26 is field 3, length-delimited; WriteMessage writes the nested message's
                // size before its bytes.
                output.WriteRawTag(26);
                output.WriteMessage(ConversionInfo);
            }
            // Writes each element with tag 34; an empty list writes nothing.
            kindOfQuantityConversion_.WriteTo(output, _repeated_kindOfQuantityConversion_codec);
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // Follows the same conditions as WriteTo, so the result matches the bytes written.
            // Each present field costs one tag byte because field numbers 1 to 4 fit in a
            // single-byte tag. For example, Id "km" adds 1 + (1 length byte + 2) = 4.
            int size = 0;
            if (InitialUnitId.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(InitialUnitId);
            }
            if (Id.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
            }
            // Includes the tag and length prefix of every element, and 0 for an empty list.
            size += kindOfQuantityConversion_.CalculateSize(_repeated_kindOfQuantityConversion_codec);
            if (conversionInfo_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConversionInfo);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(LinearUnitConversionFrom other) {
            // A null source leaves this instance unchanged.
            if (other == null) {
                return;
            }
            // Only non-empty strings overwrite, so merging a message with empty ids keeps this
            // instance's values.
            if (other.InitialUnitId.Length != 0) {
                InitialUnitId = other.InitialUnitId;
            }
            if (other.Id.Length != 0) {
                Id = other.Id;
            }
            // Appends rather than replaces. Merging the same source twice therefore doubles its
            // KindOfQuantity entries.
            kindOfQuantityConversion_.Add(other.kindOfQuantityConversion_);
            if (other.conversionInfo_ != null) {
                // An existing ConversionInfo is merged into field by field rather than replaced by
                // the source instance, so both messages keep separate objects.
                if (conversionInfo_ == null) {
                    ConversionInfo = new global::JALDETO.UnitLibrary.Model.ConversionInfo();
                }
                ConversionInfo.MergeFrom(other.ConversionInfo);
            }
            // Combines both sets of unknown fields so that neither side's unhandled data is lost.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which is the only way this loop ends
            // normally.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unrecognized tags are stored rather than skipped, so a read followed by
                        // a write reproduces them.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        // A repeated occurrence of field 1 overwrites the earlier value.
                        InitialUnitId = input.ReadString();
                        break;
                    }
                    case 18: {
                        Id = input.ReadString();
                        break;
                    }
                    case 26: {
                        // A second occurrence of field 3 merges into the same ConversionInfo
                        // instead of replacing it.
                        if (conversionInfo_ == null) {
                            ConversionInfo = new global::JALDETO.UnitLibrary.Model.ConversionInfo();
                        }
                        input.ReadMessage(ConversionInfo);
                        break;
                    }
                    case 34: {
                        // Reads one element for this tag occurrence and appends it after those
                        // already present.
                        kindOfQuantityConversion_.AddEntriesFrom(input, _repeated_kindOfQuantityConversion_codec);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Mirrors LinearUnitConversionFrom field for field and tag for tag, with TargetUnitId in field
    /// 1 in place of InitialUnitId and ILinearUnitConversionTo as its interface.
    /// </summary>
    public sealed class LinearUnitConversionTo : ILinearUnitConversionTo, pb::IMessage<LinearUnitConversionTo>
    {
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<LinearUnitConversionTo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 3 is this message's position in the shared file descriptor, one after
            // LinearUnitConversionFrom.
            get { return global::JALDETO.UnitLibrary.Model.UnitDefinitionsReflection.Descriptor.MessageTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        private static readonly pb::MessageParser<LinearUnitConversionTo> _parser = new pb::MessageParser<LinearUnitConversionTo>(() => new LinearUnitConversionTo());
        /// <summary>
        /// An empty TargetUnitId is the default and is left out on the wire, just like an empty Id.
        /// </summary>
        private string targetUnitId_ = "";
        private string id_ = "";
        private readonly pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.KindOfQuantity> kindOfQuantityConversion_ = new pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.KindOfQuantity>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LinearUnitConversionTo() {
        }

        /// <summary>
        /// Deep copy as in LinearUnitConversionFrom: the list and ConversionInfo are cloned and the
        /// unknown fields copied, so the two instances share no mutable state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LinearUnitConversionTo(LinearUnitConversionTo other) : this() {
            targetUnitId_ = other.targetUnitId_;
            id_ = other.id_;
            kindOfQuantityConversion_ = other.kindOfQuantityConversion_.Clone();
            conversionInfo_ = other.conversionInfo_ != null ? other.conversionInfo_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LinearUnitConversionTo Clone() {
            return new LinearUnitConversionTo(this);
        }

        /// <summary>Field number for the "targetUnitId" field.</summary>
        public const int TargetUnitIdFieldNumber = 1;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string TargetUnitId {
            get { return targetUnitId_; }
            set {
                // A null value throws ArgumentNullException; "" clears the field.
                targetUnitId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Id {
            get { return id_; }
            set {
                id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "kindOfQuantityConversion" field.</summary>
        public const int KindOfQuantityConversionFieldNumber = 4;
        /// <summary>
        /// Same tag 34 as in LinearUnitConversionFrom, since kindOfQuantityConversion is field 4 in
        /// both messages.
        /// </summary>
        private static readonly pb::FieldCodec<global::JALDETO.UnitLibrary.Model.KindOfQuantity> _repeated_kindOfQuantityConversion_codec
            = pb::FieldCodec.ForMessage(34, global::JALDETO.UnitLibrary.Model.KindOfQuantity.Parser);
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::JALDETO.UnitLibrary.Model.KindOfQuantity> KindOfQuantityConversion {
            get { return kindOfQuantityConversion_; }
        }
        #region ILinearUnitConversionTo

        /// <summary>
        /// Field number for the "conversionInfo" field.
        /// </summary>
        public const int ConversionInfoFieldNumber = 3;

        private global::JALDETO.UnitLibrary.Model.ConversionInfo conversionInfo_;

        /// <summary>
        /// This interface member is typed as a concrete List. Each call still builds a fresh list,
        /// so edits to it are not seen by the message.
        /// </summary>
        System.Collections.Generic.List<IKindOfQuantity> ILinearUnitConversionTo.KindOfQuantityConversion {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get
            {
                var result = new System.Collections.Generic.List<IKindOfQuantity>();
                foreach (var kindOfQuantity in this.KindOfQuantityConversion)
                {
                    result.Add(kindOfQuantity);
                }

                return result;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::JALDETO.UnitLibrary.Model.ConversionInfo ConversionInfo {
            get { return conversionInfo_; }
            set {
                // Null is accepted here and leaves field 3 absent.
                conversionInfo_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        IConversionInfo ILinearUnitConversionTo.ConversionInfo {
            get { return this.ConversionInfo; }
        }

        #endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as LinearUnitConversionTo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(LinearUnitConversionTo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Equality requires every field, the unknown fields included, to match; the element
            // order of the repeated field matters.
            if (TargetUnitId != other.TargetUnitId) return false;
            if (Id != other.Id) return false;
            if(!kindOfQuantityConversion_.Equals(other.kindOfQuantityConversion_)) return false;
            if (!object.Equals(ConversionInfo, other.ConversionInfo)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Fields at their defaults add nothing to the hash, so this stays in step with Equals.
            int hash = 1;
            if (TargetUnitId.Length != 0) hash ^= TargetUnitId.GetHashCode();
            if (Id.Length != 0) hash ^= Id.GetHashCode();
            hash ^= kindOfQuantityConversion_.GetHashCode();
            if (conversionInfo_ != null) hash ^= ConversionInfo.GetHashCode();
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
            // Writes TargetUnitId under tag 10 only when non-empty; the other fields follow in
            // number order as in LinearUnitConversionFrom.
            if (TargetUnitId.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(TargetUnitId);
            }
            if (Id.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(Id);
            }
            if (conversionInfo_ != null) {
                output.WriteRawTag(26);
                output.WriteMessage(ConversionInfo);
            }
            // The repeated field is written last, after ConversionInfo, even though ConversionInfo
            // has the lower-numbered tag declared later in the class.
            kindOfQuantityConversion_.WriteTo(output, _repeated_kindOfQuantityConversion_codec);
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // Must stay in step with WriteTo. For example, TargetUnitId "m" and no other fields
            // give 1 + (1 + 1) = 3 bytes.
            int size = 0;
            if (TargetUnitId.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetUnitId);
            }
            if (Id.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
            }
            size += kindOfQuantityConversion_.CalculateSize(_repeated_kindOfQuantityConversion_codec);
            if (conversionInfo_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConversionInfo);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(LinearUnitConversionTo other) {
            // A null source leaves this instance unchanged, as in the other MergeFrom overload.
            if (other == null) {
                return;
            }
            // Only non-empty source strings overwrite; merging an all-default message changes
            // nothing but the unknown fields.
            if (other.TargetUnitId.Length != 0) {
                TargetUnitId = other.TargetUnitId;
            }
            if (other.Id.Length != 0) {
                Id = other.Id;
            }
            // Appends the source's elements after this instance's own ones.
            kindOfQuantityConversion_.Add(other.kindOfQuantityConversion_);
            if (other.conversionInfo_ != null) {
                // Creates ConversionInfo only when the source has one, and then merges into it.
                if (conversionInfo_ == null) {
                    ConversionInfo = new global::JALDETO.UnitLibrary.Model.ConversionInfo();
                }
                ConversionInfo.MergeFrom(other.ConversionInfo);
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Reads tags until ReadTag reports the end of the input with 0.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unknown tags are kept for round trips, like in LinearUnitConversionFrom.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        TargetUnitId = input.ReadString();
                        break;
                    }
                    case 18: {
                        Id = input.ReadString();
                        break;
                    }
                    case 26: {
                        // Reuses an existing ConversionInfo, so several field 3 occurrences
                        // combine into one message.
                        if (conversionInfo_ == null) {
                            ConversionInfo = new global::JALDETO.UnitLibrary.Model.ConversionInfo();
                        }
                        input.ReadMessage(ConversionInfo);
                        break;
                    }
                    case 34: {
                        // Each occurrence of tag 34 adds one KindOfQuantity to the end of the
                        // list.
                        kindOfQuantityConversion_.AddEntriesFrom(input, _repeated_kindOfQuantityConversion_codec);
                        break;
                    }
                }
            }
        }
    }

    #endregion
}

#endregion Designer generated code
