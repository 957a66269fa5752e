using System;
using System.Collections.Generic;

using DeviceModel.LocalizationModel;
using DeviceModel.Interfaces;

namespace DeviceModel
{
	/// <summary>
	/// Takes care of creating new device errors.
	/// This includes generating a new error ID.
	/// </summary>
	public class DeviceErrorFactory : IDeviceErrorFactory
	{
		/// <summary>
		/// Creates a new device error with the given error code.
		/// </summary>
		/// <param name="errorCode">The error code to describe the error.</param>
		/// <param name="errorMessage">The message describing the error.</param>
		/// <param name="transactionId">The id of which transaction that triggered the error.</param>
		public DeviceErrorInformation CreateDeviceError(int errorCode, string errorMessage, int transactionId)
		{	
			// The device reports a single message, so both language keys carry the same text; a
			// lookup in either language finds it unchanged.
			var textDictionary = new Dictionary<string, string>
			{
				{ "en", errorMessage },
				{ "sv", errorMessage }
			};

			// A fresh identifier per call, so two errors with identical code and message still get
			// separate text entries.
			Guid errorId = Guid.NewGuid();
			// The message is stored only under the label text type.
			TextProvider textProvider =  new TextProvider(errorId.ToString(), new Dictionary<TextType, Dictionary<string, string>>()
			{
				{TextType.LABEL, textDictionary}
			});

			return new DeviceErrorInformation(textProvider, errorCode, transactionId);
		}
	}
}
