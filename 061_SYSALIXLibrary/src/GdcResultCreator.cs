using System;
using System.Linq;
using SYSALIX.Library.SpecificResults;

namespace SYSALIX.Library
{
    public class GdcResultCreator
    {
        public ICustomResult Result;

        /// <summary>
        /// initialize having objects with metadata
        /// </summary>
        /// <param name="objectNumber"></param>
        /// <param name="objectSubNumber"></param>
        /// <param name="plainResult"></param>
        public GdcResultCreator(UInt16 objectNumber, byte objectSubNumber, byte[] plainResult)
        {
            Initialize(objectNumber, objectSubNumber, plainResult);
        }

        /// <summary>
        /// Create the gdc result object with help from plain result data 
        /// </summary>
        /// <param name="objectNumber"></param>
        /// <param name="objectSubNumber"></param>
        /// <param name="plainResult"></param>
        private void Initialize(UInt16 objectNumber, byte objectSubNumber, byte[] plainResult)
        {
            // Only object 0x6730 with sub-number 0x1D (the firmware-version object) gets a decoded
            // result. For every other address Result stays null.
            if ((objectNumber == 0x6730) && (objectSubNumber == 0x1D))
            {
                this.Result = new BleFirmwareVersion(plainResult);
            }
        }
    }
}
