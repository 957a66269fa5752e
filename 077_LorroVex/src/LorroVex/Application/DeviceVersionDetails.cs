/*
 * Parses raw byte buffers reported by a device into version details. The outer constructor reads a
 * 32-bit interface type and a four-byte interface version, then hands each revision buffer to
 * SoftwareRevision, which decodes a fixed byte layout into article, hardware, date, serial and
 * build fields. Multi-byte fields are read with BitConverter, so they follow the host machine's
 * byte order.
 */
using System;
using System.Text;

namespace LorroVex.Application
{
	public class DeviceVersionDetails
	{
		public uint InterfaceType { get; private set; }
		public string InterfaceVersion { get; private set; }

		public SoftwareRevision ElectronicRevision { get; private set; }
		public SoftwareRevision DatabaseRevision { get; private set; }

		public DeviceVersionDetails(byte[] interfaceType, byte[] interfaceVersion,
								    byte[] electronicRevision, byte[] databaseRevision)
		{
			InterfaceType = BitConverter.ToUInt32(interfaceType, 0);
			// Three numeric bytes are joined by dots and the fourth byte is appended as one ASCII
			// character, so bytes 1, 2, 3 and the code of 'a' give "1.2.3a".
			InterfaceVersion = $"{interfaceVersion[0]}.{interfaceVersion[1]}.{interfaceVersion[2]}{Encoding.ASCII.GetString(new[] { interfaceVersion[3] })}";
			ElectronicRevision = new SoftwareRevision(electronicRevision);
			DatabaseRevision = new SoftwareRevision(databaseRevision);
		}

		public class SoftwareRevision
		{
			private readonly byte[] mValue;

			public VersionInformation VersionInfo { get; private set; }
			public uint ArticleNumber { get; private set; }
			public string ArticleIndex { get; private set; }
			public byte HardwareId { get; private set; }
			public DateTime? ProductionDate { get; private set; }
			public DateTime? CalibrationDate { get; private set; }
			public uint SerialNumber { get; private set; }

			public SoftwareRevision(byte[] value)
			{
				mValue = value;
				CreateFromByteBuffer(value);
			}

			/// <summary>
			/// The buffer needs at least 30 bytes: offsets 0 to 21 hold the numeric and date fields
			/// and offsets 22 to 29 an eight-character ASCII build number, so a shorter buffer
			/// throws.
			/// </summary>
			private void CreateFromByteBuffer(byte[] v_pbyValueSource)
			{
				string versionString = null;
				ArticleNumber = BitConverter.ToUInt32(v_pbyValueSource, 0);
				ArticleIndex = Encoding.ASCII.GetString(new[] { v_pbyValueSource[4] });
				HardwareId = v_pbyValueSource[5];
				versionString = $"{v_pbyValueSource[6]}.{v_pbyValueSource[7]}.{v_pbyValueSource[8]}{Encoding.ASCII.GetString(new byte[] { v_pbyValueSource[9] })}";
				var year = BitConverter.ToUInt16(v_pbyValueSource, 10);
				var month = v_pbyValueSource[12];
				var day = v_pbyValueSource[13];
				// A zero or out-of-range month or day makes DateTime throw, which leaves the date
				// null instead of failing the whole parse.
				try
				{
					ProductionDate = new DateTime(year, month, day);
				}
				catch (Exception e)
				{
					ProductionDate = null;
				}
				year = BitConverter.ToUInt16(v_pbyValueSource, 14);
				month = v_pbyValueSource[16];
				day = v_pbyValueSource[17];
				try
				{
					CalibrationDate = new DateTime(year, month, day);
				}
				catch (Exception e)
				{
					CalibrationDate = null;
				}
				SerialNumber = BitConverter.ToUInt32(v_pbyValueSource, 18);
				var buildNumber = Encoding.ASCII.GetString(v_pbyValueSource, 22, 8);
				VersionInfo = new VersionInformation(buildNumber, versionString);
			}

			public class VersionInformation
			{
				public string BuildNumber { get; }
				public string Version { get; }

				public VersionInformation(string buildNumber, string version)
				{
					BuildNumber = buildNumber;
					Version = version;
				}
			}
		}
	}

}
