using System;

namespace DeviceModel
{
    /// <summary>
    /// Interface for object number indexing.
    /// </summary>
    public interface IGdcObjectNumber
    {
        /// <value>
        /// Object number.
        /// </value>
        uint ObjNo { get; set; }

        /// <value>
        /// Sub number.
        /// </value>
        uint SubNo { get; set; }
    }
}
