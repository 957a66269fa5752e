using DeviceMetaInfo;
using DeviceMetaInfo.Interfaces;
using HMI.Core.DeviceMetaInfoEx;
using HMI.Core.HtmlToPdfConverter;
using HMI.Core.Services;
using HMI.Core.Utils;
using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosisService.Contract.Common;
using OpticheckDiagnosisService.Contract.ServiceModel;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace OpticheckDiagnosisService
{
	internal partial class DiagnosisServiceHost : HMI.Core.Services.Service<IOpticheckDiagnosisServiceContract>, IOpticheckDiagnosisService, IService
	{
		public async Task<DeviceParams> GetDeviceParamsAsync()
		{
			DeviceParams deviceParams = new DeviceParams();
			DeviceMetaInfoProvider provider = new DeviceMetaInfoProvider();
			DeviceCommunicationController controller = new DeviceCommunicationController(deviceAccess.DeviceCommunication, Contract.ConnectionEnsurer, Id);
			IFieldDeviceMetaInfo metaInfo = await provider.GetDeviceMetaInformation(controller);
			// On null meta info the returned params stay at their defaults and
			// TestEnvironment.DeviceProtocol is left unchanged.
			if (metaInfo != null)
			{
				deviceParams.ProductName = metaInfo.ProductName;
				deviceParams.SensorName = metaInfo.SensorName;
				deviceParams.DeviceImageId = metaInfo.ImagePath;
				deviceParams.Tag = metaInfo.Tag;
				deviceParams.ConverterSerialNumber = metaInfo.ElectronicSerialNumber;
				deviceParams.ConverterCGNumber = metaInfo.CGNumberProduction;
				deviceParams.ConverterVNumber = metaInfo.ConverterVNumber;
				deviceParams.SensorVNumber = metaInfo.SensorVNumber;
				deviceParams.SystemSerialNumber = metaInfo.SystemSerialNumber;
				deviceParams.ElectronicRevision = metaInfo.ElectronicRevision;
				// Sets shared test state as a side effect, so later verification steps see this
				// device's bus type.
				TestEnvironment.DeviceProtocol = metaInfo.DeviceBusType.ToString();
			}
			else
			{
				Logger.Error(ResourceStrings.GetString(34092), (Exception)null, ResourceStrings.GetString(34269), 195);
			}
			Logger.Debug(deviceParams.ToString(), ResourceStrings.GetString(34269), 198, ResourceStrings.GetString(33884));
			return deviceParams;
		}

		public async Task<string> SaveReportAsync(VerificationReport report, ReportType kind, IHtmlToPdfConverter pdfConverter)
		{
			string html = await GenerateHtmlReport(report, kind);
			// With no converter, or when SaveToPdf reports false, the report falls back to an HTML
			// file with the same content.
			if (pdfConverter != null)
			{
				string pdfPath = CreateReportFilePath(report, kind, ReportFormat.Pdf);
				ThrowIfFileInUse(pdfPath);
				bool saved = await pdfConverter.SaveToPdf(html, pdfPath);
				if (saved)
				{
					return pdfPath;
				}
			}
			string htmlPath = CreateReportFilePath(report, kind, ReportFormat.Html);
			ThrowIfFileInUse(htmlPath);
			// FileMode.Create overwrites an existing report of the same path.
			using (FileStream stream = new FileStream(htmlPath, FileMode.Create))
			{
				using (StreamWriter writer = new StreamWriter(stream))
				{
					writer.Write(html);
					writer.Flush();
					return htmlPath;
				}
			}
		}

		public async Task<bool> CheckConnectionAsync()
		{
			if (!Contract.KeepBLEConnectionAlive)
			{
				return true;
			}
			// A non-null source means a keep-alive loop is already running, so a second call
			// returns at once instead of starting another.
			if (cancellationSource != null)
			{
				return true;
			}
			isRunning = await ReadStatusAsync();
			if (isRunning)
			{
				cancellationSource = new CancellationTokenSource();
				Logger.Info(ResourceStrings.GetString(33879), ResourceStrings.GetString(33815), 95);
				// Blocks this call until the periodic poll ends, so the caller's await lasts as
				// long as keep-alive runs; polls every 60000 ms until cancelled.
				runningTask = PeriodicTask.Run(GetOperationTask, TimeSpan.FromMilliseconds(60000.0), cancellationSource.Token);
				try
				{
					await runningTask;
				}
				catch (TaskCanceledException)
				{
					Logger.Info(ResourceStrings.GetString(33879), ResourceStrings.GetString(33815), 107);
				}
				catch (Exception ex)
				{
					Logger.Error(ResourceStrings.GetString(33942), ex, ResourceStrings.GetString(33815), 111);
				}
				finally
				{
					// Clearing the source after the loop ends lets a later call start keep-alive
					// again.
					cancellationSource.Dispose();
					cancellationSource = null;
				}
			}
			return true;
		}

		public async Task CancelKeepAliveAsync()
		{
			if (!Contract.KeepBLEConnectionAlive)
			{
				return;
			}
			// isRunning is set only by CheckConnectionAsync; if the status read returned false
			// there is no loop to cancel.
			if (!isRunning)
			{
				return;
			}
			if (cancellationSource != null)
			{
				cancellationSource.Cancel();
			}
			try
			{
				// Awaiting the cancelled task here waits for the loop to stop, so after this
				// returns no further poll runs.
				if (runningTask != null)
				{
					await runningTask;
				}
			}
			catch (TaskCanceledException)
			{
				Logger.Info(ResourceStrings.GetString(35693), ResourceStrings.GetString(35629), 145);
			}
			catch (Exception ex)
			{
				Logger.Error(ResourceStrings.GetString(35756), ex, ResourceStrings.GetString(35629), 149);
			}
		}
	}
}
