/*
 * Protocol Buffers message that describes a data provider by four strings: Id, Description,
 * Version and Details. It supplies the parse, serialize, merge, equality and cloning members that
 * the Google.Protobuf runtime calls through IMessage. Recording writes each header as base64 of
 * its binary form, and the parser rebuilds it with Parser.ParseFrom. Shared static headers name
 * the known providers, and ToJson wraps the diagnostic JSON for the recording's JSON export.
 */
using System;
using System.Collections.Generic;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace HMI.RecordingLib.Recording
{
    public sealed class ProviderHeader : pb::IMessage<ProviderHeader>
    {
        /// <summary>
        /// Parser shared by all callers; each ParseFrom creates a fresh ProviderHeader from the
        /// factory and fills it through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<ProviderHeader> _parser = new pb::MessageParser<ProviderHeader>(() => new ProviderHeader());
        /// <summary>
        /// Holds fields whose tags this class doesn't know, so they survive a parse-then-write
        /// round trip. It stays null until such a field is read.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ProviderHeader> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Looks up this message's descriptor by its position in the reflection file's message
            // list.
            get { return RecordingPartsReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ProviderHeader()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ProviderHeader(ProviderHeader other) : this()
        {
            id_ = other.id_;
            description_ = other.description_;
            version_ = other.version_;
            details_ = other.details_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ProviderHeader Clone()
        {
            return new ProviderHeader(this);
        }

        /// <summary>Field number for the "Id" field.</summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// The empty string is the proto3 default, and the setters reject null. So these fields are
        /// never null, which Equals, GetHashCode, WriteTo and CalculateSize rely on when they read
        /// Length.
        /// </summary>
        private string id_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Id
        {
            get { return id_; }
            set
            {
                // CheckNotNull throws ArgumentNullException for null and otherwise returns the
                // value.
                id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "Description" field.</summary>
        public const int DescriptionFieldNumber = 2;
        private string description_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Description
        {
            get { return description_; }
            set
            {
                description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "Version" field.</summary>
        public const int VersionFieldNumber = 3;
        private string version_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Version
        {
            get { return version_; }
            set
            {
                version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "Details" field.</summary>
        public const int DetailsFieldNumber = 4;
        private string details_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Details
        {
            get { return details_; }
            set
            {
                details_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            // Any argument that isn't a ProviderHeader becomes null and so compares unequal.
            return Equals(other as ProviderHeader);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ProviderHeader other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Compares the fields one by one as ordinal strings; the unknown fields must then
            // match too.
            if (Id != other.Id) return false;
            if (Description != other.Description) return false;
            if (Version != other.Version) return false;
            if (Details != other.Details) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // Empty fields are skipped, so a default instance hashes to 1.
            int hash = 1;
            if (Id.Length != 0) hash ^= Id.GetHashCode();
            if (Description.Length != 0) hash ^= Description.GetHashCode();
            if (Version.Length != 0) hash ^= Version.GetHashCode();
            if (Details.Length != 0) hash ^= Details.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Each tag byte is the field number shifted left three bits, ORed with wire type 2
            // (length-delimited): field 1 gives 10, field 2 gives 18, field 3 gives 26 and field 4
            // gives 34. Empty strings are not written at all.
            if (Id.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(Id);
            }
            if (Description.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(Description);
            }
            if (Version.Length != 0)
            {
                output.WriteRawTag(26);
                output.WriteString(Version);
            }
            if (Details.Length != 0)
            {
                output.WriteRawTag(34);
                output.WriteString(Details);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            // Must match WriteTo byte for byte. Each non-empty field costs one tag byte plus its
            // varint length and its UTF-8 bytes; for example, Id "Spectrum" takes 1 + 1 + 8 = 10
            // bytes.
            int size = 0;
            if (Id.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
            }
            if (Description.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
            }
            if (Version.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Version);
            }
            if (Details.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Details);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ProviderHeader other)
        {
            // Merging null does nothing. Otherwise, the non-empty fields of other overwrite these,
            // and its empty fields leave the current values.
            if (other == null)
            {
                return;
            }
            if (other.Id.Length != 0)
            {
                Id = other.Id;
            }
            if (other.Description.Length != 0)
            {
                Description = other.Description;
            }
            if (other.Version.Length != 0)
            {
                Version = other.Version;
            }
            if (other.Details.Length != 0)
            {
                Details = other.Details;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop. The tags are the
            // ones WriteTo emits, and any other tag is stored in the unknown-field set rather than
            // dropped.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10:
                        {
                            Id = input.ReadString();
                            break;
                        }
                    case 18:
                        {
                            Description = input.ReadString();
                            break;
                        }
                    case 26:
                        {
                            Version = input.ReadString();
                            break;
                        }
                    case 34:
                        {
                            Details = input.ReadString();
                            break;
                        }
                }
            }
        }

        #region hacks

        /// <summary>
        /// These are single shared objects, so assigning a property on one changes it for every
        /// user. Only Id and Version are set; Description and Details stay empty.
        /// </summary>
        public static ProviderHeader Identification = new ProviderHeader()
        {
            Id = "Identification",
            Version = "1.0.0",
        };

        public static ProviderHeader Information = new ProviderHeader()
        {
            Id = "Information",
            Version = "1.0.0"
        };

        public static ProviderHeader Configuration = new ProviderHeader()
        {
            Id = "Configuration",
            Version = "1.0.0"
        };

        public static ProviderHeader ConversionTable = new ProviderHeader()
        {
            Id = "ConversionTable",
            Version = "1.0.0",
        };

        public static ProviderHeader Measurements = new ProviderHeader()
        {
            Id = "Measurements",
            Version = "1.0.0"
        };

        public static ProviderHeader Spectrum = new ProviderHeader()
        {
            Id = "Spectrum",
            Version = "1.0.0",
        };

        /// <summary>
        /// Holds the Ids of Identification, Information, Configuration, ConversionTable and
        /// Measurements, which Options.All uses for its parse and load lists. Static fields
        /// initialize in textual order, so the headers above already exist when this list reads
        /// their Ids.
        /// </summary>
        public static IEnumerable<string> AllProvidersEverDefinedIds = new List<string>()
    {
        Identification.Id,
        Information.Id,
        Configuration.Id,
        ConversionTable.Id,
        Measurements.Id,
    };

        #endregion

        /// <summary>
        /// Produces "Header" : followed by the JsonFormatter diagnostic JSON of this message, which
        /// omits empty fields.
        /// </summary>
        public string ToJson()
        {
            var result = string.Empty;

            result += "\"Header\" : ";
            result += ToString();

            return result;
        }
    }
}
