/*
 * Decodes a 32-byte response payload into two version strings. The constructor rejects any other
 * length and then calls Initialize, which builds ShortVersion from bytes 6 to 9 and then
 * CompleteVersion by appending the ASCII text of bytes 22 to 29.
 */
using System;

namespace GdcLib.SpecificResults
{
	public class BleFirmwareVersion : ICustomResult
	{
		readonly byte[] responseData;

		private string shortVersion;
		public string ShortVersion
		{
			get => this.shortVersion;
			private set => this.shortVersion = value;
		}

		private string completeVersion;
		public string CompleteVersion
		{
			get => this.completeVersion;
			private set => this.completeVersion = value;
		}

		public BleFirmwareVersion(byte[] data)
		{
			this.responseData = data;

			// Checking the length before Initialize keeps every index read in bounds; the highest
			// index read is 29.
			if (data.Length != 32)
			{
				throw new Exception($"{nameof(BleFirmwareVersion)} reponse data must always be 32 bytes. Instead there were: {data.Length} bytes.");
			}
			Initialize();
		}

		public void Initialize()
		{
			// Bytes 6 to 8 print as decimal numbers and byte 9 as a character, so 1, 2, 3, 0x61
			// give "1.2.3.a".
			this.ShortVersion = this.responseData[6].ToString() + "." +
				this.responseData[7].ToString() + "." +
				this.responseData[8].ToString() + "." +
				Convert.ToChar(this.responseData[9]).ToString();

			byte[] individualPatchAscii = new byte[8];
			Array.Copy(this.responseData, 22, individualPatchAscii, 0, 8);

			Utilities.ValueFormatConverterUtils valueFormatConverterUtils = new Utilities.ValueFormatConverterUtils();

			this.CompleteVersion = this.ShortVersion + ";" + valueFormatConverterUtils.ByteArrayToAsciiString(individualPatchAscii);
		}
	}
}
