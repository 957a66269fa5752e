/*
 * Public entry point that builds device meta info from four sources: scan response bytes, HART
 * codes, KBL identifiers, or a live communication controller. Each overload gets its result from
 * the matching factory. When the result is a GenericDeviceMetaInfo, it attaches image streams and
 * a path string from the image provider. The parameterless constructor wires the default
 * implementations, and the internal constructor accepts substitutes. GetDeviceImagesByImagePath
 * later turns a stored path string back into streams.
 */
using DeviceMetaInfo.DeviceIdentification;
using DeviceMetaInfo.Devices;
using DeviceMetaInfo.FieldDeviceIdentification;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.HartDeviceIdentification;
using DeviceMetaInfo.Interfaces;
using DeviceMetaInfo.KblDeviceIdentification;
using System;
using System.Text;
using System.Threading.Tasks;

namespace DeviceMetaInfo
{
	public class DeviceMetaInfoProvider : IDeviceMetaInfoProvider
	{
		private readonly IScanResponseDeviceIdentifier deviceIdentifier;
		private readonly IFieldDeviceFactory fieldDeviceFactory;
		private readonly IDeviceMetaInfoFactory deviceMetaInfoFactory;
		private readonly IDeviceImageProvider deviceImageProvider;
		private readonly IHartDeviceFactory hartDeviceFactory;
		private readonly IKblDeviceFactory kblDeviceFactory;


		internal DeviceMetaInfoProvider(IScanResponseDeviceIdentifier deviceIdentifier,
			IDeviceImageProvider deviceImageProvider,
			IDeviceMetaInfoFactory deviceMetaInfoFactory,
			IFieldDeviceFactory fieldDeviceFactory,
			IHartDeviceFactory hartDeviceFactory,
			IKblDeviceFactory kblDeviceFactory)
		{
			this.deviceIdentifier = deviceIdentifier;
			this.deviceImageProvider = deviceImageProvider;
			this.deviceMetaInfoFactory = deviceMetaInfoFactory;
			this.fieldDeviceFactory = fieldDeviceFactory;
			this.hartDeviceFactory = hartDeviceFactory;
			this.kblDeviceFactory = kblDeviceFactory;
		}

		public DeviceMetaInfoProvider() : this(
			new ScanResponseDeviceIdentifier(),
			new DeviceImageProvider(),
			new DeviceMetaInfoFactory(),
			new FieldDeviceIdentification.FieldDeviceFactory(),
			new DeviceIdentification.HartDeviceFactory(),
			new DeviceIdentification.KblDeviceFactory())
		{ }

		/// <summary>
		/// The local name bytes are decoded as UTF-8, and a null argument becomes an empty name.
		/// </summary>
		public IDeviceMetaInfo GetDeviceMetaInformation(byte[] scanResponseData, byte[] shortenedLocalName = null)
		{
			var localName = "";
			if (shortenedLocalName != null)
			{
				localName = Encoding.UTF8.GetString(shortenedLocalName, 0, shortenedLocalName.Length);
			}

			ScanResponse scanResponse;
			// Any exception from identification returns null. That includes the ArgumentException
			// for empty data and parser errors on malformed bytes.
			try
			{
				deviceIdentifier.IdentifyDevice(scanResponseData, out scanResponse);
			}
			catch
			{
				return null;
			}

			IDeviceMetaInfo deviceMetaInfo = deviceMetaInfoFactory.CreateDeviceMetaInfo(scanResponse, localName);

			// UnknownDeviceMetaInfo also passes this test, so unknown devices receive a null image
			// set and an empty path. ProvideImage and ProvideImagePath each resolve resources on
			// their own.
			if (deviceMetaInfo is GenericDeviceMetaInfo)
			{
				(deviceMetaInfo as GenericDeviceMetaInfo).SetDeviceImages(this.deviceImageProvider.ProvideImage(deviceMetaInfo),
					this.deviceImageProvider.ProvideImagePath(deviceMetaInfo));
			}

			return deviceMetaInfo;
		}

		/// <summary>
		/// The HART factory decides the device class. Images are attached only if the result
		/// derives from GenericDeviceMetaInfo.
		/// </summary>
		public IDeviceMetaInfo GetDeviceMetaInformation(uint deviceTypeCode, uint deviceTypeSubCode, uint deviceRevision, uint manufacturerId, bool silAvailable)
		{
			var deviceMetaInfo = this.hartDeviceFactory.Create(new HartArgumentsContainer
			{
				DeviceTypeCode = deviceTypeCode,
				DeviceTypeSubCode = deviceTypeSubCode,
				DeviceRevision = deviceRevision,
				ManufacturerId = manufacturerId,
				SilAvailable = silAvailable
			});

			if (deviceMetaInfo is GenericDeviceMetaInfo)
			{
				(deviceMetaInfo as GenericDeviceMetaInfo).SetDeviceImages(this.deviceImageProvider.ProvideImage(deviceMetaInfo),
					this.deviceImageProvider.ProvideImagePath(deviceMetaInfo));
			}

			return deviceMetaInfo;
		}

		/// <summary>
		/// The same image attachment is applied to whatever the KBL factory returns.
		/// </summary>
		public IDeviceMetaInfo GetDeviceMetaInformation(string identifierConverterType, string identifierSensorType, string systemSerialNumber, uint manufacturerId)
		{
			var deviceMetaInfo = this.kblDeviceFactory.Create(new KblArgumentsContainer
			{
				IdentifierConverterType = identifierConverterType,
				IdentifierSensorType = identifierSensorType,
				SystemSerialNumber = systemSerialNumber,
				ManufacturerId = manufacturerId
			});

			if (deviceMetaInfo is GenericDeviceMetaInfo)
			{
				(deviceMetaInfo as GenericDeviceMetaInfo).SetDeviceImages(this.deviceImageProvider.ProvideImage(deviceMetaInfo),
					this.deviceImageProvider.ProvideImagePath(deviceMetaInfo));
			}

			return deviceMetaInfo;
		}

		/// <summary>
		/// Only the two device exceptions below turn into null; any other exception reaches the
		/// caller. The factory result is wrapped in FieldDeviceMetaInfo before images are attached.
		/// </summary>
		public async Task<IFieldDeviceMetaInfo> GetDeviceMetaInformation(IDeviceCommunicationController communicationController)
		{
			try
			{
				IFieldDeviceMetaInfo deviceMetaInfo = new FieldDeviceMetaInfo(await fieldDeviceFactory.Create(communicationController));

				if (deviceMetaInfo is GenericDeviceMetaInfo)
				{
					(deviceMetaInfo as GenericDeviceMetaInfo).SetDeviceImages(this.deviceImageProvider.ProvideImage(deviceMetaInfo),
						this.deviceImageProvider.ProvideImagePath(deviceMetaInfo));
				}

				return deviceMetaInfo;
			}
			catch (UnknownDeviceException)
			{
				return null;
			}
			catch (DeviceCommunicationException)
			{
				return null;
			}
		}

		/// <summary>
		/// A null or empty path returns null; this matches the empty path stored for unknown
		/// devices. Any other string goes to ProvideImage(string), which throws on an unrecognised
		/// prefix.
		/// </summary>
		public DeviceImages GetDeviceImagesByImagePath(string imagePath)
		{
			if (string.IsNullOrEmpty(imagePath))
			{
				return null;
			}
			return this.deviceImageProvider.ProvideImage(imagePath);
		}

		/// <summary>
		/// Follows the same rules as the field device overload: the two device exceptions give
		/// null.
		/// </summary>
		public async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceMetaInformation(IDeviceCommunicationController communicationController, DeviceType deviceType)
		{
			try
			{
				return await fieldDeviceFactory.GetAdditionalDeviceInformation(communicationController, deviceType);
			}
			catch (UnknownDeviceException)
			{
				return null;
			}
			catch (DeviceCommunicationException)
			{
				return null;
			}
		}
	}
}
