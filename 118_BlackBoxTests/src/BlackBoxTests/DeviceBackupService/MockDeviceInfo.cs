/*
 * Gives tests an IDeviceInfo whose methods return fixed values as already completed tasks. Name,
 * tag, hardware identification, meta info and info items come back identical on every run. Image
 * methods return an empty stream or empty string. No state is kept, so calls can come in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DeviceIdentificationService.Contract;
using DeviceIdentificationService.Contract.ServiceModel;
using HMI.Core.Services;
using HMI.Core.Utils;

namespace BlackBoxTests.DeviceBackupService
{
	// Mock for the DeviceInfo service that provide
	public class MockDeviceInfo : Service<HMI.Core.IHmiContract>, IDeviceInfo
	{
		public IList<IDeviceTypeInfo> DeviceTypes
		{
			get
			{
				throw new NotImplementedException();
			}
		}

		public IDeviceTypeInfo CurrentDeviceType
		{
			get
			{
				throw new NotImplementedException();
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		public bool MultipleDeviceTypesAvailable
		{
			get
			{
				throw new NotImplementedException();
			}
		}

		public string DeviceImageFilePath
		{
			get
			{
				throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Passes null to the base Service constructor; the methods that return values never touch
		/// the base.
		/// </summary>
		public MockDeviceInfo()
			: base(null)
		{
		}

		public Task<System.IO.Stream> GetDeviceImage()
		{
			// Stream.Null reads as empty, so a caller copying the image gets zero bytes.
			return Task.FromResult(System.IO.Stream.Null);
		}

		public Task<string> GetDeviceImageByIdAsBase64()
		{
			return Task.FromResult("");
		}

		public Task<string> GetDeviceImageId()
		{
			return Task.FromResult("");
		}

		public Task<System.IO.Stream> GetDeviceImageById(string imageId)
		{
			return Task.FromResult(System.IO.Stream.Null);
		}

		public Task<string> GetDeviceImageByIdAsBase64(string imageId)
		{
			return Task.FromResult(string.Empty);
		}

		public Task<string> GetDeviceName()
		{
			return Task.FromResult("SITRANS LUT300");
		}

		public Task<(bool, string)> ReadDeviceTag()
		{
			return Task.FromResult((true, "ThisIsTheDeviceTag"));
		}

		public Task<(bool, HwIdentificationData)> ReadHwIdentification()
		{
			// All fields are fixed strings, and the true flag tells callers the read succeeded.
			var hwIdentificationData = new HwIdentificationData { SerialNumber = "1234567890", CGProductionNumber = "1728497", CGRawNumber = "30127618", DataModelVersion = "1.0.0", ERConverterNumber = "1.0.0" };
			return Task.FromResult((true, hwIdentificationData));
		}

		public Task<IMetaInfo> ReadMetaInfo()
		{
			// The cast makes Task.FromResult produce Task<IMetaInfo> rather than
			// Task<DefaultDeviceMetaInfo>, matching the return type.
			return Task.FromResult((IMetaInfo)new DefaultDeviceMetaInfo());
		}

		public Task<(OperationResult, IEnumerable<InfoItem>)> ReadInfo()
		{
			var infoItems = new List<InfoItem>()
			{
				new InfoItem { Name = new TextResources.ResourceManager.DelegateTextResource(() => "HMI Version"), Value = "1.0.0" }
			};
			// The list is cast to IEnumerable<InfoItem> so the tuple's type matches the declared
			// Task result.
			return Task.FromResult((OperationResult.Success(), (IEnumerable<InfoItem>)infoItems));
		}

		/// <summary>
		/// Completes at once with true; squawkDuration is not read and squawkStarted is never
		/// invoked.
		/// </summary>
		public Task<bool> Squawk(TimeSpan squawkDuration, Action squawkStarted = null)
		{
			return Task.FromResult(true);
		}

		public Task<BLEConnection> GetBLEConnection()
		{
			return Task.FromResult((BLEConnection)BLEConnection.ON);
		}
	}
}
