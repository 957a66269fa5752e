/*
 * Defines device object identifiers that are serialized with protobuf-net and also exposed through
 * the IDeviceObject interface. The base class holds the shared type and write access level. It
 * leaves AslCategory, Batch and AsString to two subclasses: one addressed by a number pair written
 * as "number.subnumber", and one addressed by a communication link id. BatchInfo names a batch
 * with a priority and can create default batches whose priorities rise from a static counter.
 */
using System;
using System.Collections.Generic;
using HMI.Base.Communication;
using HMI.Core;
using ProtoBuf;

namespace Communication
{
    /// <summary>
    /// Reference tracking is on, so an instance reached twice in one object graph is written once
    /// and restored as one shared object. The ProtoInclude numbers 60 and 80 tag the subtype on the
    /// wire and must stay stable and distinct from the base member numbers 51 and 52.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    [ProtoInclude(60, typeof(GdcDeviceObjectId))]
    [ProtoInclude(80, typeof(DataModelParameterDeviceObjectId))]
    public abstract class BaseDeviceObjectId : IDeviceObjectId, IDeviceObject
    {

        DeviceObjectIdType type;
        [ProtoMember(51)]
        public DeviceObjectIdType Type
        {
            get { return type; }
            set { type = value; }
        }

        AccessRole writeAccessLevel;
        [ProtoMember(52)]
        public AccessRole WriteAccessLevel
        {
            get { return writeAccessLevel; }
            set { writeAccessLevel = value; }
        }

        public abstract IList<String> AslCategory { get; set; }
        public abstract BatchInfo Batch { get; set; }

        public abstract string AsString();

        /// <summary>
        /// Key, Category and CommunicationLinkIds carry no ProtoMember attribute, so they are not
        /// part of the serialized form.
        /// </summary>
        public int Key { get; set; }

        DeviceObjectType IDeviceObject.Type
        {
            // This is a plain numeric cast in both directions, so DeviceObjectIdType and
            // DeviceObjectType must keep matching values member for member.
            get { return (DeviceObjectType)Type; }
            set { Type = (DeviceObjectIdType)value; }
        }

        /// <summary>
        /// The interface's access level is the same storage as WriteAccessLevel, so setting either
        /// sets both.
        /// </summary>
        AccessRole IDeviceObject.AccessLevel
        {
            get { return WriteAccessLevel; }
            set { WriteAccessLevel = value; }
        }

        public string Category { get; set; }

        public IList<String> CommunicationLinkIds { get; set; }

        public string ValueAsString(byte[] value)
        {
            throw new NotSupportedException();
        }
    }

    public class BatchInfo
    {
        /// <summary>
        /// The first default priority is uint.MaxValue - 1000000 = 4293967295. The static counter
        /// below is added to it and grows by one per NewDefault call across all instances.
        /// </summary>
        private static readonly uint defaultPrio = uint.MaxValue - 1000000;
        private static uint defaultPrioserialisationDecrement = 0;
        private const string defaultBatch = "Default";

        private string name;
        private uint priority;

        public string Name
        {
            get { return name; }
            private set { name = value; }
        }

        public uint Priority
        {
            get { return priority; }
            private set { priority = value; }
        }

        public BatchInfo(string name, uint priority)
        {
            Name = name;
            Priority = priority;
        }

        public override String ToString()
        {
            return "[" + Priority + ",Default-Info: " + Name + "]";
        }

        public static BatchInfo NewDefault
        {
            get
            {
                // Post-increment means the first call uses 4293967295 + 0 and names the batch
                // "Default4293967295", and the next call gets 4293967296. Each default batch
                // therefore gets its own name and priority.
                uint tmpPriority = defaultPrio + defaultPrioserialisationDecrement++;
                return new BatchInfo(defaultBatch + tmpPriority, tmpPriority);
            }
        }

        public static bool IsNullOrDefault(BatchInfo batch)
        {
            // Returns true for any batch whose Name starts with "Default", not only those built by
            // NewDefault; a non-null batch must have a non-null Name.
            return batch == null || batch.Name.StartsWith(defaultBatch);
        }
    }

    [ProtoContract(AsReferenceDefault = true)]
    public class DataModelParameterDeviceObjectId: BaseDeviceObjectId, IDataModelParameterDeviceObjectId
    {
        public DataModelParameterDeviceObjectId()
        {
            Type = DeviceObjectIdType.DataModelParameter;
        }


        String communicationLinkId;
        [ProtoMember(80)]
        public String CommunicationLinkId
        {
            get { return communicationLinkId; }
            set { communicationLinkId = value; }
        }

        private IList<String> aslCategory;

        [ProtoMember(81)]
        public override IList<String> AslCategory
        {
            get { return aslCategory; }
            set { aslCategory = value; }
        }

        private BatchInfo batch;

        [ProtoMember(82)]
        public override BatchInfo Batch
        {
            get { return batch; }
            set { batch = value; }
        }

        /// <summary>
        /// AsString and ToString both return the link id itself, which is null until
        /// CommunicationLinkId is set.
        /// </summary>
        public override string AsString()
        {
            return CommunicationLinkId;
        }

        public override string ToString()
        {
            return CommunicationLinkId;
        }
    }

    [ProtoContract(AsReferenceDefault = true)]
    public class GdcDeviceObjectId : BaseDeviceObjectId, IGdcDeviceObjectId
    {
        public GdcDeviceObjectId()
        {
            Type = DeviceObjectIdType.Gdc;
        }

        public GdcDeviceObjectId(uint number, uint subNumber) : this()
        {
            ObjNo = number;
            SubNo = subNumber;
        }

        /// <summary>
        /// Parses "number.subnumber": "12.3" gives ObjNo 12 and SubNo 3. "12" or "1.2.3" fails the
        /// part count, and "a.3", "-1.3" or a part too large for uint fails uint.Parse. Both cases
        /// surface as the same ArgumentException.
        /// </summary>
        public GdcDeviceObjectId(string address) : this()
        {
            string[] gdcSplit = address.Split('.');
            if (gdcSplit.Length != 2)
            {
                throw new ArgumentException("Wrong format of GDC ID. Expected format is: 'number'.'subnumber'.");
            }
            try
            {
                ObjNo = uint.Parse(gdcSplit[0]);
                SubNo = uint.Parse(gdcSplit[1]);
            }
            catch (Exception)
            {
                throw new ArgumentException("Wrong format of GDC ID. Expected format is: 'number'.'subnumber'.");
            }
        }

        uint number;
        [ProtoMember(61)]
        public uint ObjNo
        {
            get { return number; }
            set { number = value; }
        }

        uint subNumber;

        [ProtoMember(62)]
        public uint SubNo
        {
            get { return subNumber; }
            set { subNumber = value; }
        }

        private IList<String> aslCategory;

        [ProtoMember(63)]
        public override IList<String> AslCategory
        {
            get { return aslCategory; }
            set { aslCategory = value; }
        }

        private BatchInfo batch;

        [ProtoMember(64)]
        public override BatchInfo Batch
        {
            get { return batch; }
            set { batch = value; }
        }

        public override String ToString()
        {
            // With Type Gdc, ObjNo 12 and SubNo 3, this gives "Gdc: 12.3", while AsString gives
            // just "12.3", the form the string constructor accepts.
            return Type.ToString() + ": " + ObjNo + "." + SubNo;
        }

        public override string AsString()
        {
            return ObjNo + "." + SubNo;
        }
    }
}
