/*
 * Holds the header of a report: strings for device identity, application and DTM type, a company
 * URL, and two image streams. Every property passes the value straight to its field without
 * checks.
 */
namespace HMI.Core.Services.Reporting
{
	using System.IO;
	
	using HMI.Core.Services.ModelInfo;

	public class ReportHeader
	{		
		/// <summary>
		/// The date and time are kept as a ready-made string and are neither parsed nor validated
		/// here.
		/// </summary>
		string reportDateTime;

		string deviceSerialNumber;

		string deviceName;

		string deviceTag;

		string applicationName;

		string dtmType;

		string companyUrl;

		/// <summary>
		/// Both streams are stored only by reference; nothing here opens, rewinds or disposes them.
		/// </summary>
		Stream companyLogo;

		Stream deviceImage;
		
		public string ReportDateTime
		{
			get => reportDateTime;
			set => reportDateTime = value;
		}

		public string DeviceSerialNumber
		{
			get => deviceSerialNumber;
			set => deviceSerialNumber = value;
		}

		public string DeviceName
		{
			get => deviceName;
			set => deviceName = value;
		}

		public  string DeviceTag
		{
			get => deviceTag;
			set => deviceTag = value;
		}			

		public string ApplicationName
		{
			get => applicationName;
			set => applicationName = value;
		}

		public string DtmType
		{
			get => dtmType;
			set => dtmType = value;
		}
		
		public string CompanyUrl
		{
			get => companyUrl;
			set => companyUrl = value;
		}

		public Stream CompanyLogo
		{
			get => companyLogo;
			set => companyLogo = value;
		}

		public Stream DeviceImage
		{
			get => deviceImage;
			set => deviceImage = value;
		}
	}
}
