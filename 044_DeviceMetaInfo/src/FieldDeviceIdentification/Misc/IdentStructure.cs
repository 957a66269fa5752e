/*
 * Decodes a fixed binary identification payload into article number, hardware index and id, serial
 * number, software version, and production and calibration dates. SoftwareVersion is the holder
 * that the constructor fills through its setters.
 */
using System;
using System.Text;

namespace DeviceMetaInfo.FieldDeviceIdentification.Misc
{
	// Payloaddefinition IP - Field_Device_Identification_V1_1_DE.pdf
	public class IdentStructure
	{
		public IdentStructure(byte[] payload)
		{
			Payload = payload;
			// Bytes 0 to 29 are read, with the eight-character extension ending at index 29. A
			// null or shorter payload therefore leaves every property except Payload at its
			// default.
			if (payload == null || payload.Length < 30)
				return;

			// Multi-byte fields go through BitConverter and so follow the machine's byte order.
			ArticleNumber = BitConverter.ToUInt32(payload, 0);
			HardwareIndex = Encoding.ASCII.GetString(payload, 4, 1);
			HardwareId = payload[5];
			SerialNumber = BitConverter.ToUInt32(payload, 18);
			SoftwareVersion = new SoftwareVersion();
			SoftwareVersion.SetMajor(payload[6]);
			SoftwareVersion.SetMinor(payload[7]);
			SoftwareVersion.SetRevision(payload[8]);
			SoftwareVersion.SetSuffix(Encoding.ASCII.GetString(payload, 9, 1));
			SoftwareVersion.SetExtension(Encoding.ASCII.GetString(payload, 22, 8));
			// Four zero bytes mean no date, and the property keeps its default; otherwise bytes 10
			// and 11 are the year, 12 the month and 13 the day.
			if (BitConverter.ToUInt32(payload, 10) != 0u)
			{
				uint year = BitConverter.ToUInt16(payload, 10);
				byte month = payload[12];
				byte day = payload[13];
				// An impossible date such as month 13 makes the DateTime constructor throw, and
				// the date becomes DateTime.MinValue.
				try
				{
					ProductionDate = new DateTime((int)year, month, day);
				}
				catch (Exception)
				{
					ProductionDate = DateTime.MinValue;
				}
			}
			if (BitConverter.ToUInt32(payload, 14) != 0u)
			{
				uint year = BitConverter.ToUInt16(payload, 14);
				byte month = payload[16];
				byte day = payload[17];
				try
				{
					CalibrationDate = new DateTime((int)year, month, day);
				}
				catch (Exception)
				{
					CalibrationDate = DateTime.MinValue;
				}
			}
		}

		public uint ArticleNumber { get; private set; }
		public string HardwareIndex { get; private set; }
		public uint HardwareId { get; private set; }
		public uint SerialNumber { get; private set; }
		public SoftwareVersion SoftwareVersion { get; private set; }
		public DateTime ProductionDate { get; private set; }
		public DateTime CalibrationDate { get; private set; }
		public byte[] Payload { get; private set; }
	}

	public class SoftwareVersion
	{
		public byte Major { get; private set; }
		public byte Minor { get; private set; }
		public byte Revision { get; private set; }
		public string Suffix { get; private set; }
		public string Extension { get; private set; }

		public void SetMajor(byte major)
		{
			Major = major;
		}
		public void SetMinor(byte minor)
		{
			Minor = minor;
		}
		public void SetRevision(byte revision)
		{
			Revision = revision;
		}
		public void SetSuffix(string suffix)
		{
			Suffix = suffix;
		}
		public void SetExtension(string extension)
		{
			Extension = extension;
		}
	}
}
