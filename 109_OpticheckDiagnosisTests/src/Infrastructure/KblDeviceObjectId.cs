/*
 * Test device object of type KBL identified by an integer key. Both constructors set the type to
 * KBL, so callers only supply the key; the other IDeviceObject members are plain settable
 * properties.
 */
using HMI.Base.Communication;
using HMI.Core;
using System.Collections.Generic;

namespace OpticheckDiagnosis.Tests.Infrastructure
{
    public class KblDeviceObjectId : IDeviceObject
	{
        public KblDeviceObjectId()
        {
            this.Type = DeviceObjectType.KBL;
		}
        public KblDeviceObjectId(int key)
            : this()
        {
            this.Key = key;
        }
        #region IDeviceObject Members

        public int Key { get; set; }
        public DeviceObjectType Type { get; set; }
        public AccessRole AccessLevel { get; set; }
        public string Category { get; set; }
        public IList<string> CommunicationLinkIds { get; set; }

        public string ValueAsString(byte[] value)
		{
			// Converting raw bytes to text is not offered for this object, so any call throws.
			throw new System.NotSupportedException();
		}
		#endregion

    }
}
