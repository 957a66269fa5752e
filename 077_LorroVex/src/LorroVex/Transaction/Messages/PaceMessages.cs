/*
 * Defines four protobuf message types for the PaceAES128 steps: an encrypted random secret, a
 * first public key, a second public key with a nonce, and a confirmation holding a CMAC value.
 * Each class wraps one or two ByteString fields and serializes them by hand. WriteTo and
 * CalculateSize emit a field only when it is non-empty, and MergeFrom(CodedInputStream) reads tags
 * until the input ends. Equals, GetHashCode, Clone and MergeFrom(other) all treat an empty
 * ByteString as an unset field. Each static Descriptor is looked up by position in
 * SecurityReflection's message list, and those indices tie each class to its schema entry.
 */
namespace LorroVex.Transaction.Messages
{
    using Google.Protobuf;
    using Google.Protobuf.Reflection;
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Message with one bytes field, number 1. An empty value counts as unset, so a fresh instance
    /// serializes to zero bytes and equals any other empty instance.
    /// </summary>
    public sealed class PaceAES128EncryptedRandomSecret : IMessage<PaceAES128EncryptedRandomSecret>, IMessage, IEquatable<PaceAES128EncryptedRandomSecret>, IDeepCloneable<PaceAES128EncryptedRandomSecret>
    {
        /// <summary>
        /// Shared parser whose factory gives each parse a new empty instance, which
        /// MergeFrom(CodedInputStream) then fills from the input.
        /// </summary>
        private static readonly MessageParser<PaceAES128EncryptedRandomSecret> _parser = new MessageParser<PaceAES128EncryptedRandomSecret>(() => new PaceAES128EncryptedRandomSecret());
        public const int EncryptedRandomSecretFieldNumber = 1;
        /// <summary>
        /// Starts as ByteString.Empty rather than null, so every Length check below works on a
        /// fresh instance, and the setter keeps it non-null afterwards.
        /// </summary>
        private ByteString encryptedRandomSecret_ = ByteString.Empty;
        [DebuggerNonUserCode]
        public PaceAES128EncryptedRandomSecret()
        {
        }

        [DebuggerNonUserCode]
        public PaceAES128EncryptedRandomSecret(PaceAES128EncryptedRandomSecret other) : this()
        {
            // Copies the reference only. ByteString is immutable, so neither the clone nor the
            // source can change the other through this field.
            this.encryptedRandomSecret_ = other.encryptedRandomSecret_;
        }

        [DebuggerNonUserCode]
        public PaceAES128EncryptedRandomSecret Clone()
        {
            return new PaceAES128EncryptedRandomSecret(this);
        }

        [DebuggerNonUserCode]
        public bool Equals(PaceAES128EncryptedRandomSecret other)
        {
            if (other == null)
            {
                return false;
            }
            // Reference equality is a shortcut; when it fails, the field contents are compared
            // next.
            if (other == this)
            {
                return true;
            }
            // ByteString overloads != to compare byte contents, not references, so two separate
            // instances holding the same bytes are equal.
            if (this.EncryptedRandomSecret != other.EncryptedRandomSecret)
            {
                return false;
            }
            return true;
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as PaceAES128EncryptedRandomSecret);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // The seed 1 is kept when the field is empty, so all empty instances hash alike, which
            // agrees with Equals treating them as equal.
            int hash = 1;
            if (this.EncryptedRandomSecret.Length != 0)
            {
                hash ^= this.EncryptedRandomSecret.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            // Produces proto3 JSON text for logging, in which bytes fields appear base64-encoded.
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (this.EncryptedRandomSecret.Length != 0)
            {
                // Tag 10 is field 1 with wire type 2 (length-delimited), since (1 << 3) | 2 = 10.
                // It must match the tag accepted in MergeFrom(CodedInputStream) and the one tag
                // byte counted in CalculateSize.
                output.WriteRawTag(10);
                output.WriteBytes(this.EncryptedRandomSecret);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (this.EncryptedRandomSecret.Length != 0)
            {
                // Counts one byte for tag 10, plus ComputeBytesSize, which covers the varint
                // length prefix and the bytes themselves. A 32-byte secret gives 1 + 1 + 32 = 34.
                // This must stay in step with WriteTo.
                size += 1 + CodedOutputStream.ComputeBytesSize(this.EncryptedRandomSecret);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(PaceAES128EncryptedRandomSecret other)
        {
            // A null source is ignored. An empty field in the source leaves this field unchanged,
            // because empty means unset, so merging can never clear a value.
            if (other != null)
            {
                if (other.EncryptedRandomSecret.Length != 0)
                {
                    this.EncryptedRandomSecret = other.EncryptedRandomSecret;
                }
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop. If field 1 appears more
            // than once, the last value read wins.
            while ((tag = input.ReadTag()) != 0)
            {
                if (tag == 10)
                {
                    this.EncryptedRandomSecret = input.ReadBytes();
                }
                else
                {
                    // Any other tag is skipped and not stored, including field 1 sent with a
                    // different wire type, so re-serializing drops it.
                    input.SkipLastField();
                }
            }
        }

        [DebuggerNonUserCode]
        public static MessageParser<PaceAES128EncryptedRandomSecret> Parser
        {
            get
            {
                return _parser;
            }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                // Index 2 must match this message's position in the SecurityReflection file
                // descriptor. The four classes here use indices 2 to 5 in declaration order.
                return SecurityReflection.Descriptor.MessageTypes[2];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public ByteString EncryptedRandomSecret
        {
            get
            {
                return this.encryptedRandomSecret_;
            }
            set
            {
                // CheckNotNull throws ArgumentNullException on null, which keeps the field
                // non-null. Assign ByteString.Empty to clear the field instead.
                this.encryptedRandomSecret_ = ProtoPreconditions.CheckNotNull<ByteString>(value, "value");
            }
        }
    }

    /// <summary>
    /// Same wire layout as the encrypted-secret message, with field 1 holding a public key. Only
    /// the descriptor index and the field name differ.
    /// </summary>
    public sealed class PaceAES128PublicKey1 : IMessage<PaceAES128PublicKey1>, IMessage, IEquatable<PaceAES128PublicKey1>, IDeepCloneable<PaceAES128PublicKey1>
    {
        private static readonly MessageParser<PaceAES128PublicKey1> _parser = new MessageParser<PaceAES128PublicKey1>(() => new PaceAES128PublicKey1());
        public const int PublicKeyFieldNumber = 1;
        private ByteString publicKey_ = ByteString.Empty;
        [DebuggerNonUserCode]
        public PaceAES128PublicKey1()
        {
        }

        [DebuggerNonUserCode]
        public PaceAES128PublicKey1(PaceAES128PublicKey1 other) : this()
        {
            this.publicKey_ = other.publicKey_;
        }

        [DebuggerNonUserCode]
        public PaceAES128PublicKey1 Clone()
        {
            return new PaceAES128PublicKey1(this);
        }

        [DebuggerNonUserCode]
        public bool Equals(PaceAES128PublicKey1 other)
        {
            if (other == null)
            {
                return false;
            }
            if (other == this)
            {
                return true;
            }
            // Compares byte contents through ByteString's operator, so keys with equal bytes from
            // different sources are equal.
            if (this.PublicKey != other.PublicKey)
            {
                return false;
            }
            return true;
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as PaceAES128PublicKey1);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // An empty key leaves the hash at the seed 1, the same as a new instance.
            if (this.PublicKey.Length != 0)
            {
                hash ^= this.PublicKey.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (this.PublicKey.Length != 0)
            {
                // Tag 10 again, meaning field 1 length-delimited. A key that is empty is not
                // written at all.
                output.WriteRawTag(10);
                output.WriteBytes(this.PublicKey);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (this.PublicKey.Length != 0)
            {
                // For a 65-byte key the size is 1 tag byte + 1 length byte + 65 = 67. Lengths of
                // 128 bytes or more need a two-byte length prefix.
                size += 1 + CodedOutputStream.ComputeBytesSize(this.PublicKey);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(PaceAES128PublicKey1 other)
        {
            if (other != null)
            {
                if (other.PublicKey.Length != 0)
                {
                    // Only a non-empty key from the source replaces the current one.
                    this.PublicKey = other.PublicKey;
                }
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if (tag == 10)
                {
                    // A repeated field 1 overwrites the earlier value, and other tags fall through
                    // to SkipLastField.
                    this.PublicKey = input.ReadBytes();
                }
                else
                {
                    input.SkipLastField();
                }
            }
        }

        [DebuggerNonUserCode]
        public static MessageParser<PaceAES128PublicKey1> Parser
        {
            get
            {
                return _parser;
            }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                // Index 3 in the SecurityReflection message list; reordering that list would
                // attach the wrong descriptor here.
                return SecurityReflection.Descriptor.MessageTypes[3];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public ByteString PublicKey
        {
            get
            {
                return this.publicKey_;
            }
            set
            {
                // Null is rejected here exactly as in the other message setters.
                this.publicKey_ = ProtoPreconditions.CheckNotNull<ByteString>(value, "value");
            }
        }
    }

    /// <summary>
    /// Two independent bytes fields, the public key as field 1 and the nonce as field 2. Each one
    /// is written, sized, merged and hashed only when it is non-empty.
    /// </summary>
    public sealed class PaceAES128PublicKey2 : IMessage<PaceAES128PublicKey2>, IMessage, IEquatable<PaceAES128PublicKey2>, IDeepCloneable<PaceAES128PublicKey2>
    {
        private static readonly MessageParser<PaceAES128PublicKey2> _parser = new MessageParser<PaceAES128PublicKey2>(() => new PaceAES128PublicKey2());
        public const int PublicKeyFieldNumber = 1;
        private ByteString publicKey_ = ByteString.Empty;
        /// <summary>
        /// Field 2 gives tag 18 on the wire, since (2 &lt;&lt; 3) | 2 = 18.
        /// </summary>
        public const int NonceFieldNumber = 2;
        private ByteString nonce_ = ByteString.Empty;
        [DebuggerNonUserCode]
        public PaceAES128PublicKey2()
        {
        }

        [DebuggerNonUserCode]
        public PaceAES128PublicKey2(PaceAES128PublicKey2 other) : this()
        {
            this.publicKey_ = other.publicKey_;
            // Both references are shared with the source, which is fine because ByteString is
            // immutable.
            this.nonce_ = other.nonce_;
        }

        [DebuggerNonUserCode]
        public PaceAES128PublicKey2 Clone()
        {
            return new PaceAES128PublicKey2(this);
        }

        [DebuggerNonUserCode]
        public bool Equals(PaceAES128PublicKey2 other)
        {
            if (other == null)
            {
                return false;
            }
            if (other == this)
            {
                return true;
            }
            if (this.PublicKey != other.PublicKey)
            {
                return false;
            }
            // Both fields must match in content; a difference in either one makes the messages
            // unequal.
            if (this.Nonce != other.Nonce)
            {
                return false;
            }
            return true;
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as PaceAES128PublicKey2);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // The hash of each non-empty field is XORed into the seed, so a message that has only
            // a nonce still hashes differently from an empty one.
            int hash = 1;
            if (this.PublicKey.Length != 0)
            {
                hash ^= this.PublicKey.GetHashCode();
            }
            if (this.Nonce.Length != 0)
            {
                hash ^= this.Nonce.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (this.PublicKey.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteBytes(this.PublicKey);
            }
            // Fields are written in field-number order: key first, then nonce. Either one may be
            // missing on the wire.
            if (this.Nonce.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteBytes(this.Nonce);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (this.PublicKey.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeBytesSize(this.PublicKey);
            }
            // Each present field adds its own tag byte, length prefix and data. A 32-byte key and
            // a 16-byte nonce give (1 + 1 + 32) + (1 + 1 + 16) = 52.
            if (this.Nonce.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeBytesSize(this.Nonce);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(PaceAES128PublicKey2 other)
        {
            if (other != null)
            {
                // The fields merge independently, so a source holding only a nonce replaces the
                // nonce and keeps this key.
                if (other.PublicKey.Length != 0)
                {
                    this.PublicKey = other.PublicKey;
                }
                if (other.Nonce.Length != 0)
                {
                    this.Nonce = other.Nonce;
                }
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if (tag == 10)
                {
                    this.PublicKey = input.ReadBytes();
                }
                else if (tag == 18)
                {
                    // Tag 18 is the nonce. Fields may arrive in any order, and each one overwrites
                    // only its own value.
                    this.Nonce = input.ReadBytes();
                }
                else
                {
                    input.SkipLastField();
                }
            }
        }

        [DebuggerNonUserCode]
        public static MessageParser<PaceAES128PublicKey2> Parser
        {
            get
            {
                return _parser;
            }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                // Index 4 in the SecurityReflection message list.
                return SecurityReflection.Descriptor.MessageTypes[4];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public ByteString PublicKey
        {
            get
            {
                return this.publicKey_;
            }
            set
            {
                this.publicKey_ = ProtoPreconditions.CheckNotNull<ByteString>(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public ByteString Nonce
        {
            get
            {
                return this.nonce_;
            }
            set
            {
                // Null is rejected here too, so Nonce.Length is always safe to read in the methods
                // above.
                this.nonce_ = ProtoPreconditions.CheckNotNull<ByteString>(value, "value");
            }
        }
    }

    /// <summary>
    /// Single bytes field, number 1, holding the CMAC value. It follows the same empty-means-unset
    /// rules as the other messages in this file.
    /// </summary>
    public sealed class PaceAES128Confirmation : IMessage<PaceAES128Confirmation>, IMessage, IEquatable<PaceAES128Confirmation>, IDeepCloneable<PaceAES128Confirmation>
    {
        private static readonly MessageParser<PaceAES128Confirmation> _parser = new MessageParser<PaceAES128Confirmation>(() => new PaceAES128Confirmation());
        public const int CmacFieldNumber = 1;
        private ByteString cmac_ = ByteString.Empty;
        [DebuggerNonUserCode]
        public PaceAES128Confirmation()
        {
        }

        [DebuggerNonUserCode]
        public PaceAES128Confirmation(PaceAES128Confirmation other) : this()
        {
            this.cmac_ = other.cmac_;
        }

        [DebuggerNonUserCode]
        public PaceAES128Confirmation Clone()
        {
            return new PaceAES128Confirmation(this);
        }

        [DebuggerNonUserCode]
        public bool Equals(PaceAES128Confirmation other)
        {
            if (other == null)
            {
                return false;
            }
            if (other == this)
            {
                return true;
            }
            // The CMAC bytes are compared with ByteString's content operator. This method only
            // compares messages and does not check any CMAC value.
            if (this.Cmac != other.Cmac)
            {
                return false;
            }
            return true;
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as PaceAES128Confirmation);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (this.Cmac.Length != 0)
            {
                hash ^= this.Cmac.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (this.Cmac.Length != 0)
            {
                // Tag 10 is field 1 length-delimited. An empty CMAC produces no output, so an
                // unset confirmation serializes to zero bytes.
                output.WriteRawTag(10);
                output.WriteBytes(this.Cmac);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (this.Cmac.Length != 0)
            {
                // A 16-byte value takes 1 + 1 + 16 = 18 bytes on the wire.
                size += 1 + CodedOutputStream.ComputeBytesSize(this.Cmac);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(PaceAES128Confirmation other)
        {
            if (other != null)
            {
                // An empty CMAC in the source does not overwrite a value already set here.
                if (other.Cmac.Length != 0)
                {
                    this.Cmac = other.Cmac;
                }
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                // The last CMAC field in the input wins, and unrecognised tags are skipped without
                // being kept.
                if (tag == 10)
                {
                    this.Cmac = input.ReadBytes();
                }
                else
                {
                    input.SkipLastField();
                }
            }
        }

        [DebuggerNonUserCode]
        public static MessageParser<PaceAES128Confirmation> Parser
        {
            get
            {
                return _parser;
            }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                // Index 5, the last of the four positions used in this file.
                return SecurityReflection.Descriptor.MessageTypes[5];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public ByteString Cmac
        {
            get
            {
                return this.cmac_;
            }
            set
            {
                // A null value throws; assign an empty ByteString to reset the field.
                this.cmac_ = ProtoPreconditions.CheckNotNull<ByteString>(value, "value");
            }
        }
    }
}
