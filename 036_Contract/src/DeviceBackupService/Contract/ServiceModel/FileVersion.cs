/*
 * Represents a three-part version number that protobuf-net can serialize and that supports value
 * equality and ordering. The equality operators go through object.Equals, which lands in the typed
 * Equals. The ordering operators compare Major, then Minor, then Revision, and the first part that
 * differs decides the result. Clone and ToString give a copy and the dotted text form.
 */
namespace DeviceBackupService.Contract.ServiceModel
{
    using System;

    using ProtoBuf;

    [ProtoContract(AsReferenceDefault = true)]
    public class FileVersion : IEquatable<FileVersion>
    {
        /// <summary>
        /// The protobuf field numbers 11 to 13 are what go on the wire, so changing them breaks
        /// reading of data that is already stored.
        /// </summary>
        [ProtoMember(11)]
        public int Major { get; set; }

        [ProtoMember(12)]
        public int Minor { get; set; }

        [ProtoMember(13)]
        public int Revision { get; set; }

        public FileVersion()
        {
        }

        public FileVersion(int major, int minor, int revision)
        {
            this.Major = major;
            this.Minor = minor;
            this.Revision = revision;
        }

        public bool Equals(FileVersion other)
        {
            return this.Major == other.Major
                   && this.Minor == other.Minor
                   && this.Revision == other.Revision;
        }

        public static bool operator !=(
            FileVersion first,
            FileVersion second)
        {
            // object.Equals treats two nulls as equal and a single null as unequal, and otherwise
            // calls the overridden Equals.
            return !object.Equals(first, second);
        }

        public static bool operator ==(
            FileVersion first,
            FileVersion second)
        {
            return object.Equals(first, second);
        }

        /// <summary>
        /// For example, 1.2.9 &lt; 1.3.0 is true because Minor differs first, and the Revision
        /// values are never compared.
        /// </summary>
        public static bool operator <(
            FileVersion first,
            FileVersion second)
        {
            if (first.Major != second.Major)
            {
                return first.Major < second.Major;
            }

            if (first.Minor != second.Minor)
            {
                return first.Minor < second.Minor;
            }

            if (first.Revision != second.Revision)
            {
                return first.Revision < second.Revision;
            }

            // All three parts are equal, so neither operand is strictly less.
            return false;
        }

        public static bool operator >(
            FileVersion first,
            FileVersion second)
        {
            if (first.Major != second.Major)
            {
                return first.Major > second.Major;
            }

            if (first.Minor != second.Minor)
            {
                return first.Minor > second.Minor;
            }

            if (first.Revision != second.Revision)
            {
                return first.Revision > second.Revision;
            }

            return false;
        }

        public static bool operator <=(
            FileVersion first,
            FileVersion second)
        {
            // Equal versions are not greater, so this is true for them as well as for smaller
            // ones.
            return !(first > second);
        }

        public static bool operator >=(
            FileVersion first,
            FileVersion second)
        {
            return !(first < second);
        }

        public override bool Equals(object obj)
        {
            try
            {
                // A null or non-FileVersion argument makes the cast or the typed Equals throw, and
                // the catch turns that into false.
                return this.Equals((FileVersion)obj);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The unchecked block lets the multiplications wrap on overflow. For 1.2.3, 397 ^
                // 2 = 399, then 399 * 397 = 158403, and 158403 ^ 3 = 158400.
                return (((this.Major * 397) ^ this.Minor) * 397) ^ this.Revision;
            }
        }

        /// <summary>
        /// Because the properties are settable, a copy keeps later changes from reaching the source
        /// instance.
        /// </summary>
        public FileVersion Clone() =>
            new FileVersion(this.Major, this.Minor, this.Revision);

        public override string ToString() =>
            string.Format("{0}.{1}.{2}", this.Major, this.Minor, this.Revision);
    }
}
