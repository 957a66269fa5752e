/*
 * Describes device parameters as keyed objects tagged with a DeviceObjectType, an access role, a
 * category and link ids. Sub-interfaces add per-protocol addressing: object and sub numbers for
 * one, request and data type codes for another, and a single link id for data model parameters.
 * ValueAsString takes a raw byte buffer and gives back text, so each implementation owns how its
 * bytes are decoded.
 */
using System.Collections.Generic;
using System.Linq;
using HMI.Core;

namespace HMI.Base.Communication
{
    public enum DeviceObjectType
    {
        Unknown,
        Gdc,
        DataModelParameter,
        KBL
    }

    public interface IDeviceObject
    {
        //General elements for parameter

        int Key { get; set; }
        DeviceObjectType Type { get; set; }
        AccessRole AccessLevel { get; set; }
        string Category { get; set; }
        IList<string> CommunicationLinkIds { get; set; }

        string ValueAsString(byte[] value);
    }

    /// <summary>
    /// Parameter specific for GDC communication
    /// </summary>
    public interface IGdcDeviceObjectId : IDeviceObject
    {
        uint ObjNo { get; set; }
        uint SubNo { get; set; }
        IList<string> AslCategory { get; set; }
    }

    /// <summary>
    /// Parameter specific for KBL (incl. GDC) communication
    /// </summary>
    public interface IKblDeviceObjectId : IDeviceObject
    {
        /// <summary>
        /// The new get-only Key hides the settable base Key, so code holding an IKblDeviceObjectId
        /// can only read it, while the same object seen as IDeviceObject still exposes the setter;
        /// an implementer must satisfy both declarations.
        /// </summary>
        new int Key { get; }
        KblRequestType RequestType { get; }
        KblDataType DataType { get; }

    }
    public interface IDataModelParameterDeviceObjectId : IDeviceObject
    {
        string CommunicationLinkId { get; set; }
    }

    /// <summary>
    /// Named values start at 2, so default(KblRequestType), which is 0, matches no named member.
    /// </summary>
    public enum KblRequestType
    {
        /* skipping value 0 - unused */
        Identification = 2,
        MeasurementVariableComplex = 3,
        MeasurementVariablesScalar = 4,
        ProcessVariablesScalar = 5,
        Parameter = 6,
        Function = 7,
        StatusSignals = 8,
        StatusDetails = 9,
        TimeSync = 10,
    }

    /// <summary>
    /// Values 14 to 20 are left unnamed, so the numbers are not contiguous; keep existing numbers
    /// fixed when adding members.
    /// </summary>
    public enum KblDataType
    {
        /* skipping value 0 - unused */
        Boolean = 1,
        Int8 = 2,
        UIint8 = 3,
        Int16 = 4,
        UInt16 = 5,
        Int32 = 6,
        UInt32 = 7,
        Int64 = 8,
        UInt64 = 9,
        Float32 = 10,
        Float64 = 11,
        Character = 12,
        Enumeration = 13,
        /* skipping deprecated values from 14 to 19 - unused */
        /* skipping deprecated value 20 - Structure */
        Text = 21,
        ByteArray = 22
    }
}
