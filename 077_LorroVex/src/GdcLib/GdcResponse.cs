using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GdcLib.SpecificResults;
using Utilities;

namespace GdcLib
{
	/// <summary>
	/// Reply to one unit request: header fields, result state, control byte, delay, payload of at
	/// most 128 bytes and an optional decoded result.
	/// </summary>
	public class GdcResponse
	{
		[Flags]
		public enum GdcErrorType
		{
			None = 0x0000,
			UndefinedObject = 0x0001,
			WrongAccessRight = 0x0002,
			UnitIsBusy = 0x0004,
			OperationNotSupported = 0x0008,
			ErrorInData = 0x0010,
			FatalErrorInDataDescription = 0x0020,
			PendingRequest = 0x0040,
			Timeout = 0x0080,
			DataCheckErrorInData = 0x0100,
			ReadOnlyModeActivated = 0x0200,
			OtherInterfaceLoggedIn = 0x0400,
			WarmstartIsRunning = 0x0800,
			OperationStillPending = 0x1000,
			GdcParserFailed = 0x2000,
			BlockedByFirewall = 0x4000,
			InternalErrorFirewall = 0x8000,

			/// <summary>
			/// Not a single bit: this value overlaps the 0x8000 and 0x2000 flags, so a HasFlag test
			/// on either also matches it.
			/// </summary>
			BroadcastRateExceeded = 0xA000,
			/// <summary>
			/// Not a single bit: this value overlaps the 0x0010 and 0x0002 flags.
			/// </summary>
			WarmstartDeadtime = 0x0012
		}

		public enum StdGdcResponseControlByte
		{
			PendingOperationDelayedResponseNotification = 0x01,
			PendingOperation = 0x02,
			PendingOperationErrorInData = 0x10,
			PendingOperationFatalErrorInDataDescription = 0x20,
			FinalStateOk = 0x41,
			FinalStateErrorInData = 0x50,
			FinalStateFatalErrorInDataDescription = 0x60,
			ErrorStateUndefinedObject = 0x81,
			ErrorStateWrongAccessRight = 0x82,
			ErrorStateUnitIsBusy = 0x84,
			ErrorStateOperationNotSupported = 0x88,
			ErrorStateErrorInData = 0x90,
			ErrorStateFatalErrorInDataDescription = 0xA0,
			CheckStateErrorOccuredCheckResultsInPayload = 0xC1,
			CheckStateErrorInData = 0xD0,
			CheckStateFatalErrorInDataDescription = 0xE0
		}

		public enum GdcResultType
		{
			Success,
			Failure,
			Delayed,
			RestartInitiated,
			RestartSuccess,
			RestartFailure
		}

		byte[] data;
		RequestRestartType restartType;
		RequestBroadcastType broadcastType;
		readonly int errorNumber;

		GdcResultType gdcResult;
		GdcErrorType gdcError;
		ushort objectNumber;
		byte objectSubNumber;
		byte controlByte;
		ushort delay;
		ICustomResult customResult;

		/// <summary>
		/// This property indicates if the response was a restart response.
		/// </summary>
		public bool IsRestartResponse => RestartType != RequestRestartType.None;

		/// <summary>
		/// This property indicates if the response was a broadcast response.
		/// </summary>
		public bool IsBroadcastResponse => BroadcastType != RequestBroadcastType.None;

		/// <summary>
		/// This property indicates what type of restart was executed.
		/// </summary>
		public RequestRestartType RestartType { get => restartType; protected set => restartType = value; }

		/// <summary>
		/// This property indicates what type of broadcast was executed.
		/// </summary>
		public RequestBroadcastType BroadcastType { get => broadcastType; protected set => broadcastType = value; }

		/// <summary>
		/// This property represents the response error number.
		/// </summary>
		public int ErrorNumber => errorNumber;

		/// <summary>
		/// This property represents the GDC specific result type. It indicates
		/// if the response is a failure, success, restart or broadcast response.
		/// </summary>
		public GdcResultType GdcResult { get => gdcResult; set => gdcResult = value; }

		/// <summary>
		/// This property represents the GDC specific error code.
		/// </summary>
		public GdcErrorType GdcError
		{
			get => gdcError;
			protected set
			{
				// Update the result to the correct value
				if (gdcError != value)
				{
					gdcError = value;
					// Setting the error also overwrites the result, so a Delayed or restart result
					// set earlier is replaced by Success or Failure. Setting the same value again
					// leaves the result unchanged.
					GdcResult = (gdcError == GdcErrorType.None) ? GdcResultType.Success : GdcResultType.Failure;
				}
			}
		}

		/// <summary>
		/// This property represents the GDC object specific object number.
		/// </summary>
		public ushort ObjectNumber { get => objectNumber; protected set => objectNumber = value; }

		/// <summary>
		/// This property represents the GDC object specific subnumber.
		/// </summary>
		public byte ObjectSubNumber { get => objectSubNumber; protected set => objectSubNumber = value; }

		/// <summary>
		/// This property represents the GDC object specific control
		/// byte.
		/// </summary>
		public byte ControlByte { get => controlByte; protected set => controlByte = value; }

		/// <summary>
		/// This property represents the GDC object specific response
		/// delay.
		/// </summary>
		public ushort Delay { get => delay; protected set => delay = value; }

		/// <summary>
		/// This property represents the GDC object specific result data
		/// received.
		/// </summary>
		public byte[] Data
		{
			get => data;
			// A null value or one longer than 128 bytes is ignored silently and the previous
			// payload is kept.
			set => data = (value != null && value.Length <= 128) ? value : data;
		}

		/// <summary>
		/// This property represents the attached ICustomResult 
		/// object. If an ICustomResult object was created, it
		/// represents a "decoded" response.
		/// </summary>
		public ICustomResult CustomResult { get => customResult; protected set => customResult = value; }

		/// <summary>
		/// This property represents a string representation of the
		/// response. If the content could not be decoded, the hex-string 
		/// representation will be returned instead.
		/// </summary>
		public virtual string Text
		{
			get
			{
				switch (GdcResult)
				{
					case GdcResultType.Success:
						if (IsRestartResponse)
						{
                            return "Response to: " + RestartType;
						}

						// A Success reply with no restart is shown as its header plus payload hex.
						return AsciiHexString();
					case GdcResultType.Delayed:
						return string.Format(
							"Response to: 0x{0}:{1}, Delayed by: {2} seconds.",
							ObjectNumber,
							ObjectSubNumber,
							Delay);
			        case GdcResultType.Failure:
			            return "Response to: " + (IsRestartResponse ? RestartType.ToString() : string.Empty) + ".\n" +
			                   string.Format("Error Number: {0}", ErrorNumber) +
			                   string.Format("Error Code: {0}", GdcError) + " (" + AsciiHexString();
			        case GdcResultType.RestartInitiated:
						return string.Format("Restart Initiated Response: {0}", RestartType);
					default:
						return string.Format("Unknown response type: {0}", GdcResult);
				}
			}
		}

		private string AsciiHexString()
		{
			var gdcResponseContents = new StringBuilder();
			var valueFormatConverterUtils = new ValueFormatConverterUtils();
			gdcResponseContents.AppendFormat(
				"Response to: 0x{0}, Object: 0x{1}, ControlByte: 0x{2}, Bytes: 0x{3}",
				ObjectNumber,
				ObjectSubNumber,
				ControlByte,
				(this.data != null) ? (8 + this.data.Length) : 8);
			gdcResponseContents.AppendFormat("\nHex: " + ((this.Data == null || this.Data.Length == 0) ? "(NO DATA)" : valueFormatConverterUtils.ByteArrayToHexString(this.Data)) + "\n");
			return gdcResponseContents.ToString();
		}

	    /// <summary>
	    /// This property returns hex-representation of response.
	    /// </summary>
		public string HexString
		{
			get
			{
				var gdcResponseContents = new StringBuilder();
				var valueFormatConverterUtils = new ValueFormatConverterUtils();
				gdcResponseContents.AppendFormat("\nResponse to: 0x{0}, Object: 0x{1}, ControlByte: 0x{2}, Bytes: 0x{3}",
					ObjectNumber,
					ObjectSubNumber,
					ControlByte,
					(data == null) ? 0 : data.Length);

				if (this.data != null && this.data.Length > 0)
				{
					gdcResponseContents.Append(valueFormatConverterUtils.ByteArrayToHexString(this.data));
				}

				return gdcResponseContents.ToString();
			}
		}

		protected GdcResponse()
		{

		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="objectNumber">Response object number.</param>
		/// <param name="objectSubNumber">Response object sub-number.</param>
		/// <param name="data">Response data.</param>
		/// <param name="resultType">Response GDC result type.</param>
		public GdcResponse(ushort objectNumber, byte objectSubNumber, byte[] data, GdcResultType resultType = GdcResultType.Success)
		{
			this.GdcResult = resultType;
			this.broadcastType = RequestBroadcastType.None;
			this.ObjectNumber = objectNumber;
			this.delay = 0;
			this.restartType = RequestRestartType.None;
			// A reply built from fields is always marked with the final-state-ok control byte,
			// whatever resultType says.
			this.controlByte = (byte)StdGdcResponseControlByte.FinalStateOk;
			this.data = data;
			this.ObjectSubNumber = objectSubNumber;
			// Call this last, because the decoder reads the object number, sub-number and payload
			// set above.
			this.UpdateCustomResult();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="bytes">Response byte array. Used to construct data.</param>
		public GdcResponse(byte[] bytes)
		{
			// Get the size of the response payload, limited to the bytes actually received
			var dataSize = Math.Min(bytes[1] - 4, bytes.Length - 6);
	        switch (dataSize)
			{
				case 0:
					this.data = null;
                    break;
				default:
					{
						if (dataSize >= 1)
						{
							// Update the data variable
							this.data = new byte[dataSize];
							Array.Copy(bytes, 6, this.data, 0, dataSize);
							break;
						}
						break;
					}
			}

			// Update the object sub-number
			this.ObjectSubNumber = bytes[2];

		    // Only 0x41 counts as success and only 0x01 as delayed. Every other control byte,
		    // including the pending and check states, becomes Failure.
		    switch (bytes[5])
			{
				case (byte)StdGdcResponseControlByte.FinalStateOk:
					this.GdcResult = GdcResultType.Success;
					break;
				case (byte)StdGdcResponseControlByte.PendingOperationDelayedResponseNotification:
					this.GdcResult = GdcResultType.Delayed;
					break;
				default:
					this.GdcResult = GdcResultType.Failure;
					break;
			}

			// Update the control byte
			this.ControlByte = bytes[5];

			// Create the object number
			this.ObjectNumber = (ushort)(bytes[3] | bytes[4] << 8);

			// Since this is a normal response, indicate no restart or
			// broadcast.
			this.RestartType = RequestRestartType.None;
			this.BroadcastType = RequestBroadcastType.None;

			// Attempt to update the custom result
			this.UpdateCustomResult();
		}

		public GdcResponse(ushort objectNumber, byte subNumber, byte controlByte, ushort delay, int dataCount, byte[] data, GdcResultType result)
		{
			this.GdcResult = result;

			// Update the other response info
			this.ObjectNumber = objectNumber;
			this.ObjectSubNumber = subNumber;
			this.ControlByte = controlByte;
			this.Delay = delay;

			// Check to make sure the array size doesn't exceed payload size
			if (dataCount > 128)
			{
				// If dataCount is over 128, the constructor stops here, so data and CustomResult
				// stay null.
				return;
			}

			// Copy in the response data
			this.data = new byte[dataCount];
			// dataCount must not exceed data.Length, otherwise Array.Copy throws.
			Array.Copy(data, this.data, dataCount);

			// Attempt to update the custom result
			this.UpdateCustomResult();
		}

		/// <summary>
		/// Checks for, and attempts to update, the CustomResult(GdcResultCreator class)
		/// based on the ObjectNumber and ObjectSubNumber.
		/// </summary>
		protected void UpdateCustomResult()
		{
			// Use the result interpreter to create the custom result
			this.CustomResult = new GdcResultCreator(this.ObjectNumber, this.ObjectSubNumber, this.data).Result;
		}

		/// <summary>
		/// Method responsible for converting the GDC response into its
		/// byte array representation.
		/// </summary>
		/// <returns>The byte element representation of the GDC response.</returns>
		public byte[] ToByteArray()
		{
			var respnseContents = new List<byte>();

			// Add the error
			var error = BitConverter.GetBytes(ErrorNumber);
			respnseContents.Add(error[0]);
			respnseContents.Add(error[1]);
			respnseContents.Add(error[2]);
			respnseContents.Add(error[3]);
			var gdcErrorBytes = BitConverter.GetBytes((int)GdcError);
			respnseContents.Add(gdcErrorBytes[0]);
			respnseContents.Add(gdcErrorBytes[1]);
			respnseContents.Add(gdcErrorBytes[2]);
			respnseContents.Add(gdcErrorBytes[3]);

			// Add the delay
			var responseDelay = BitConverter.GetBytes(Delay);
			respnseContents.Add(responseDelay[0]);
			respnseContents.Add(responseDelay[1]);

			// Add the object number
			var objectNumber = BitConverter.GetBytes(ObjectNumber);
			respnseContents.Add(objectNumber[0]);
			respnseContents.Add(objectNumber[1]);

			// Add the object sub-number
			respnseContents.Add(ObjectSubNumber);

			// Add the control byte
			respnseContents.Add(ControlByte);

			// Add the response size
			respnseContents.Insert(0, (byte)(respnseContents.Count + 1));

			// Add the data to the byte array
			var dataBytes = Data;
			if (dataBytes != null)
			{
				foreach (var dataByte in dataBytes)
				{
					respnseContents.Add(dataByte);
				}
			}

			// Convert and return the byte[]
			return respnseContents.ToArray();
		}

		/// <summary>
		/// Static method responsible for converting a GDC response from byte
		/// format into a GdcResponse object.
		/// </summary>
		/// <param name="array">GDC response in byte[] format.</param>
		/// <returns>Returns a GdcResponse object that represents the byte[].</returns>
		public static GdcResponse FromByteArray(byte[] array)
		{
			// Attempt to convert only valid responses
			if (array == null)
			{
				return null;
			}

			// Get the response size
			var size = array[0];

			// These offsets and widths follow the layout written by ToByteArray. The error number
			// at offset 1 is not carried over.
			var errorWord = System.BitConverter.ToInt32(array, 5);
			var delay = System.BitConverter.ToUInt16(array, 9);
			var objectNumber = System.BitConverter.ToUInt16(array, 11);
			var subNumber = array[13];
			var controlByte = array[14];
			// The result type is not stored, so it is derived from the control byte. The
			// constructor is called with named arguments, so their order here does not matter.
			var resultType = (controlByte == (byte)StdGdcResponseControlByte.FinalStateOk) ? GdcResultType.Success
				: (controlByte == (byte)StdGdcResponseControlByte.PendingOperationDelayedResponseNotification) ? GdcResultType.Delayed
				: GdcResultType.Failure;

			// Determine if there are additional data bytes to copy
			byte[] data = new byte[0];
			// Any bytes past the declared size become the payload. If there are none, the payload
			// is an empty array, not null.
			if (array.Length > size)
			{
				data = new byte[array.Length - size];
				System.Array.Copy(array, size, data, 0, array.Length - size);
			}

			// Create the new GDC response
			var gdcResponse = new GdcResponse(
				(ushort)objectNumber,
				(byte)subNumber,
				controlByte,
				result: (GdcResultType)resultType,
				delay: delay,
				dataCount: ((data != null) ? data.Length : 0),
				data: data)
			{
				// Setting GdcError here replaces the result type derived from the control byte with
				// Success or Failure, unless the error word equals the default None.
				GdcError = (GdcErrorType)errorWord
			};

			return gdcResponse;
		}
	}
}
