/*
 * Describes a GDC device object by an object number and a sub number, which can be given as two
 * numbers or parsed from a dotted address string. Every constructor runs the parameterless one
 * first, so Type is always Gdc before any number is set. The values live in private fields behind
 * plain get/set properties, so they can be changed after construction. AslCategory is never
 * assigned by any constructor and stays null until a caller sets it.
 */
using System;
using System.Collections.Generic;
using HMI.Base.Communication;

namespace HMI.Core.DeviceAccess
{
    public class DefaultGdcDeviceObjectId : IGdcDeviceObjectId
    {
        #region Fields
        DeviceObjectType m_Type;
        uint m_ObjNo;
        uint m_SubNo;
        IList<string> m_AslCategory;
        #endregion

        /// <summary>
        /// The constructors taking numbers or an address chain to this one through ": this()", so
        /// the Gdc type is set before they assign ObjNo and SubNo.
        /// </summary>
        public DefaultGdcDeviceObjectId()
        {
            this.Type = DeviceObjectType.Gdc;
        }

        public DefaultGdcDeviceObjectId(uint number, uint subNumber) : this()
        {
            this.ObjNo = number;
            this.SubNo = subNumber;
        }

        /// <summary>
        /// The address must be exactly two dot-separated parts: "12.3" gives ObjNo 12 and SubNo 3,
        /// while "12" or "1.2.3" fails the length check and throws. A null address makes the Split
        /// call throw NullReferenceException.
        /// </summary>
        public DefaultGdcDeviceObjectId(string address) : this()
        {
            var parts = address.Split('.');
            if (parts.Length != 2)
            {
                throw new ArgumentException("Invalid GDC Device Object Address: ");
            }
            // Any parse failure, such as a non-digit part like "a.3", an empty part like "12.", or
            // a number above uint.MaxValue, is turned into the same ArgumentException. The
            // original exception is not attached to it.
            try
            {
                this.ObjNo = uint.Parse(parts[0]);
                this.SubNo = uint.Parse(parts[1]);
            }
            catch (Exception)
            {
                throw new ArgumentException("Invalid GDC Device Object Address: ");
            }
        }

        #region Implementation of IGdcDeviceObjectId

        public DeviceObjectType Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }

        public uint ObjNo
        {
            get
            {
                return m_ObjNo;
            }
            set
            {
                m_ObjNo = value;
            }
        }

        public uint SubNo
        {
            get
            {
                return m_SubNo;
            }
            set
            {
                m_SubNo = value;
            }
        }

        public IList<string> AslCategory
        {
            get
            {
                return m_AslCategory;
            }
            set
            {
                m_AslCategory = value;
            }
        }

        #endregion

        #region Implementation of IDeviceObject

        public int Key
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public AccessRole AccessLevel
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public string Category
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public IList<string> CommunicationLinkIds
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }
        public string ValueAsString(byte[] value)
        {
            throw new System.NotImplementedException();
        }

        #endregion
    }
}
