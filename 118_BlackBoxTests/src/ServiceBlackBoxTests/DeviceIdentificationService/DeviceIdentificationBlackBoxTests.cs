/*
 * Four black-box checks of a device-identification service, each following the same pattern: get
 * an IDeviceInfo from the inherited service manager, await one read call, and assert that the
 * result came back. Hardware identification data and the device tag are read as success/value
 * tuples. Image and name come from a metadata object. A ServiceManagerException from getting or
 * using the service becomes a failed assertion with a shared "not available" message.
 */
namespace ServiceBlackBoxTests.DeviceIdentificationService
{
	using global::DeviceIdentificationService.Contract.ServiceModel;
	using HMI.Core.BlackBoxTests;
	using HMI.Core.Services;
	using System;
	using System.IO;
	using System.Threading.Tasks;

	[BlackBoxTestClass(typeof(IDeviceInfo))]
	public class DeviceIdentificationBlackBoxTests : Test
	{
		#region Tests

		[BlackBoxTest]
		public async Task ReadHardwareIdentificationDataTest()
		{
			IDeviceInfo deviceInfo = null;

			try
			{
				// The using statement disposes whatever Get returns when the block exits, even if
				// the await or the assertion throws. The service itself comes back through the out
				// parameter.
				using (this.serviceManager.Get<IDeviceInfo>(out deviceInfo))
				{
					(bool success, HwIdentificationData hwIdData) = await deviceInfo?.ReadHwIdentification();

					// A true success flag with a null payload still fails.
					BlackBoxAssert.True(success && hwIdData != null,
											BlackBox.DeviceIdentificationService.Resources.DeviceIdentificationService_HwIdentificationData);
				}
			}
			catch (ServiceManagerException)
			{
				// Only ServiceManagerException is converted into an assertion. Any other exception
				// leaves the test unhandled.
				BlackBoxAssert.True(false, BlackBox.DeviceIdentificationService.Resources.DeviceIdentificationService_NotAvailable);
			}
		}

		[BlackBoxTest]
		public async Task ReadDeviceTag()
		{
			IDeviceInfo deviceInfo = null;

			try
			{
				using (this.serviceManager.Get<IDeviceInfo>(out deviceInfo))
				{
					(bool success, string deviceTag) = await deviceInfo.ReadDeviceTag();

					BlackBoxAssert.True(success && deviceTag != null,
											BlackBox.DeviceIdentificationService.Resources.DeviceIdentificationService_ReadDeviceTag);
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, BlackBox.DeviceIdentificationService.Resources.DeviceIdentificationService_NotAvailable);
			}
		}

		[BlackBoxTest]
		public async Task GetDeviceImage()
		{
			IDeviceInfo deviceInfo = null;

			try
			{
				using (this.serviceManager.Get<IDeviceInfo>(out deviceInfo))
				{
					// The image and name tests each call ReadMetaInfo separately, so each one does
					// its own read.
					IMetaInfo metaInfo = await deviceInfo.ReadMetaInfo();

					Stream deviceImage = metaInfo.Image;

					BlackBoxAssert.True(deviceImage != null,
											BlackBox.DeviceIdentificationService.Resources.DeviceIdentificationService_ReadDeviceImage);
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, BlackBox.DeviceIdentificationService.Resources.DeviceIdentificationService_NotAvailable);
			}
		}

		[BlackBoxTest]
		public async Task GetDeviceName()
		{
			IDeviceInfo deviceInfo = null;

			try
			{
				using (this.serviceManager.Get<IDeviceInfo>(out deviceInfo))
				{
					IMetaInfo metaInfo = await deviceInfo.ReadMetaInfo();

					string deviceName = metaInfo.Name;

					// Only null fails, so an empty name passes.
					BlackBoxAssert.True((deviceName != null),
											BlackBox.DeviceIdentificationService.Resources.DeviceIdentificationService_GetDevice);
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, BlackBox.DeviceIdentificationService.Resources.DeviceIdentificationService_NotAvailable);
			}
		}

		#endregion
	}
}
