/*
 * Holds seven string values that describe a device and its recording file, each read and written
 * through a property that returns or stores the value unchanged. Nothing is validated, so any
 * value may be null or empty, and all stay null until set. RecordingSummary pairs one instance
 * with its block summaries.
 */
using System;

namespace ImportExport.Service.API 
{
    public class DeviceSummary
    {

        /// <summary>
        /// Backing fields for the properties below; each is null until its setter runs.
        /// </summary>
        private String shortComment;
        private String longComment;
        private String fileName;
        private String fileIdentification;
        private String firmwareVersion;
        private String serialNumber;
        private String deviceDescription;

		
		/// <summary>
		/// Sets no values, so a caller fills the fields through the setters after construction.
		/// </summary>
		public DeviceSummary()
		{
		}		
		
        /// <summary>
        /// The setter accepts any string, including null or empty, with no trimming or length
        /// check.
        /// </summary>
        public String ShortComment
        {
          get {
            return shortComment;
          }
          set {
            shortComment = value;
          }
        }
        public String LongComment
        {
            get
            {
                return longComment;
            }
            set
            {
                longComment = value;
            }
        }
        public String FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }
        public String FileIdentification
        {
            get
            {
                return fileIdentification;
            }
            set
            {
                fileIdentification = value;
            }
        }
        public String FirmwareVersion
        {
            get
            {
                return firmwareVersion;
            }
            set
            {
                firmwareVersion = value;
            }
        }
        public String SerialNumber
        {
            get
            {
                return serialNumber;
            }
            set
            {
                serialNumber = value;
            }
        }
        public String DeviceDescription
        {
            get
            {
                return deviceDescription;
            }
            set
            {
                deviceDescription = value;
            }
        }
    }
}
