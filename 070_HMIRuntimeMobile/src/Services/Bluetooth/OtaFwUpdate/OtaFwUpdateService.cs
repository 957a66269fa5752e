/*
 * Runs an over-the-air firmware update on a connected Bluetooth device, and reports which firmware
 * images are installed, newer or older. Every device exchange goes through fixed positions in the
 * data manager's OTA parameter struct. InitParameters binds those positions to fields, then reads
 * and writes are issued with completion callbacks that are turned into awaitable
 * TaskCompletionSources, mostly wrapped in a timeout. StartUpdate runs its steps in a strict
 * order: parse the image, read the device version, check versions and bootloader info, prepare the
 * bootloader (possibly reconnecting), stream the image in hex chunks, verify, cold-start,
 * reconnect, reload the model and confirm the new version. Later steps depend on instance fields
 * set by earlier ones, such as the parsed image, the installed version and the image stream.
 */
using DeviceModel;
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.ParameterModel.Interfaces;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.Mobile.Services.Compatibility;
using HMI.Runtime.Mobile.Services.DeviceModel;
using LorroVex.Application.Interfaces;
using LogLibrary;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;


namespace HMI.Runtime.Mobile.Services.Bluetooth.OtaFwUpdate
{
    internal class OtaFwUpdateService : IOtaFwUpdateService
    {
        /// <summary>
        /// Raised by UpdateFirmware before any step runs; OtaUpdateCompleted is raised after
        /// StartUpdate returns, whether it returned success or an error code.
        /// </summary>
        public event EventHandler OtaUpdateStarted;

        public event EventHandler OtaUpdateCompleted;

        /// <summary>
        /// Default timeout in milliseconds (10 s) used by RunTaskWithTimeout and by the per-write
        /// waits in StartImgTransfer.
        /// </summary>
        private const int DEFAULT_DELAY = 10000;

        private const int BTLPREP_DELAY = 10000;
        private const int COLDSTART_DELAY = 10000;
        /// <summary>
        /// Timeout for the whole image transfer: 600000 ms is 10 minutes, because every chunk is a
        /// separate device write.
        /// </summary>
        private const int TRANSFER_DELAY = 600000;
        /// <summary>
        /// Payload bytes per BtlUpdateData write; each chunk is sent as a hex string twice this
        /// length (256 characters).
        /// </summary>
        private readonly uint imgDataChunckSize = 128;

        #region [private fields]

        /// <summary>
        /// Parameter handles bound by InitParameters to fixed indexes of the OTA struct; they must
        /// be rebound after every model reload because the reload replaces the parameter objects.
        /// </summary>
        IParameter SwIdentVersion;
        IParameter SwIdentBuildNumber;

        IParameter BtlInfoImgId;
        IParameter BtlInfoSize;

        IParameter BtlPrepareStartAddress;
        IParameter BtlPrepareImageSize;

        IParameter BtlUpdateData;
        IParameter BtlUpdateVerifyTrigger;
        IParameter BtlUpdateColdStart;
        IParameter BtlAddr;
        IParameter BtlUpdateVerify;

        /// <summary>
        /// Installed build number and version as decoded by ParseFirmwareInfo from the last device
        /// read; CheckVersions and GetCurrentFirmwareInfo rely on them.
        /// </summary>
        string installedBuildnumber;
        ImgVersion installedVersion;
        /// <summary>
        /// Written to the device as the bootloader start address in RunBtlPrep and
        /// StartImgTransfer.
        /// </summary>
        uint imgStartAddress;
        /// <summary>
        /// The image being flashed, parsed by ReadCryptoImgData; its version, build number, image
        /// id and size drive every later check.
        /// </summary>
        IFirmwareImage imgFirmwareInfo;
        /// <summary>
        /// Stream set by StartUpdate and read again from position 0 by StartImgTransfer.
        /// </summary>
        Stream firmwareImgStream;

        /// <summary>
        /// One completion source per chunk write, so that StartImgTransfer can await all pending
        /// writes together.
        /// </summary>
        List<TaskCompletionSource<bool>> imageTransferTCSList;
        #endregion

        #region [private services]

        private readonly ILogger logger;
        private readonly Func<IDataManager> dataManagerResolver;
        private readonly IBleService bleService;
        private readonly IDeviceModelService deviceModelService;
        private readonly ICompatibilityResolver compatibilityResolver;
        private readonly RuntimeManager runtimeManager;
        private readonly IFirmwareProvider firmwareProvider;
        #endregion

        public OtaFwUpdateService(Func<IDataManager> dataManagerResolver, IBleService bleService, IDeviceModelService deviceModelService, ICompatibilityResolver compatibilityResolver, RuntimeManager runtimeManager, IFirmwareProvider firmwareProvider,ILogger logger)
        {
            this.dataManagerResolver = dataManagerResolver ?? throw new ArgumentNullException(nameof(dataManagerResolver));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this.bleService = bleService ?? throw new ArgumentNullException(nameof(bleService));
            this.deviceModelService = deviceModelService ?? throw new ArgumentNullException(nameof(deviceModelService));
            this.compatibilityResolver = compatibilityResolver ?? throw new ArgumentNullException(nameof(compatibilityResolver));
            this.runtimeManager = runtimeManager ?? throw new ArgumentNullException(nameof(runtimeManager));
            this.firmwareProvider = firmwareProvider ?? throw new ArgumentNullException(nameof(firmwareProvider));
        }

        private IEnumerable<IParameter> GetOtaParameters()
        {
            // Casts each struct element to IParameter; elements of other types become null
            // entries, and InitParameters reads them by position.
            return dataManagerResolver().OtaUpdateStruct.Elements.Select(e => e as IParameter).ToList();
        }

        /// <summary>
        /// Returns null, not an exception, when the parameters cannot be bound or the device read
        /// fails or runs longer than the default timeout.
        /// </summary>
        public async Task<IFirmwareImage> GetCurrentFirmwareInfo()
        {
            if (!InitParameters(GetOtaParameters()))
                return null;

            var result = await RunTaskWithTimeout(ReadDeviceImgData()).ConfigureAwait(false);

            if (result != UpdateFirmwareResult.Ok)
                return null;

            return new FirmwareImage
            {
                Version = this.installedVersion,
                BuildNumber = this.installedBuildnumber
            };
        }

        /// <summary>
        /// Lists images that could be flashed to restore an earlier state: each image that loads,
        /// is not identical to the installed one and whose version is not higher. It is an empty
        /// list if the installed firmware cannot be read.
        /// </summary>
        public async Task<IEnumerable<IFirmwareImage>> GetRestoreFirmwareImages()
        {
            var availableImages = new List<IFirmwareImage>();

            var currentFirmware = await this.GetCurrentFirmwareInfo();

            if (currentFirmware == null)
                return availableImages;

            // Load all Firmware image information
            foreach (var imagePath in await this.firmwareProvider.GetFirmwareImagePaths())
            {
                var imageStream = await this.firmwareProvider.GetFirmwareImageStream(imagePath);
                // Images that do not parse return null and are skipped.
                var image = await FirmwareImage.LoadFromStream(imageStream);

                if (image == null)
                    continue;

                if (image.Version == currentFirmware.Version &&
                    image.BuildNumber == currentFirmware.BuildNumber)
                    // Skip, this image is already flashed
                    continue;

                // Newer images belong to GetUpdateFirmware; an image with the same version but
                // another build number is kept here.
                if (image.Version > currentFirmware.Version)
                    continue;

                availableImages.Add(image);
            }

            return availableImages;
        }

        /// <summary>
        /// Picks a single candidate from all loadable images and returns it only if its version is
        /// higher than the installed one; otherwise it returns null.
        /// </summary>
        public async Task<IFirmwareImage> GetUpdateFirmware()
        {
            IFirmwareImage latestFirmware = null;

            var currentFirmware = await this.GetCurrentFirmwareInfo();

            if (currentFirmware == null)
                return null;

            // Load all Firmware image information
            foreach (var imagePath in await this.firmwareProvider.GetFirmwareImagePaths())
            {
                var imageStream = await this.firmwareProvider.GetFirmwareImageStream(imagePath);
                var image = await FirmwareImage.LoadFromStream(imageStream);

                if (image == null)
                    continue;

                // The first loadable image seeds the candidate; the branches below then replace it
                // with a higher version, or with an equal version whose build differs from the
                // installed build.
                if (latestFirmware == null)
                    latestFirmware = image;

                // Example: installed 1.2.0, images 1.1.0 then 1.3.0. 1.1.0 becomes the candidate,
                // 1.3.0 replaces it as higher, and 1.3.0 is returned because it is above 1.2.0.
                if (image.Version == latestFirmware.Version &&
                    image.BuildNumber != currentFirmware.BuildNumber)
                    latestFirmware = image;
                else if (image.Version > latestFirmware.Version)
                    latestFirmware = image;
            }

            if (latestFirmware == null)
                return null;

            // If no Image is available with a greater version, return null
            if (latestFirmware.Version == currentFirmware.Version &&
                latestFirmware.BuildNumber == currentFirmware.BuildNumber)
                return null;

            // A candidate with the installed version and a different build still returns null
            // here, because only a strictly higher version counts as an update.
            if (latestFirmware.Version > currentFirmware.Version)
                return latestFirmware;

            return null;
        }
        /// <summary>
        /// Streams the image's Data through StartUpdate and logs any result other than NoError;
        /// progressAction may be null.
        /// </summary>
        public async Task<OtaFwUpdateResult> UpdateFirmware(IFirmwareImage firmwareImage, Action<UpdateProgress, double> progressAction)
        {
            this.OtaUpdateStarted?.Invoke(this, EventArgs.Empty);

            this.logger.Info("Firmware update started.");
            var result = await this.StartUpdate(firmwareImage.Data, progressAction);

            if (result != OtaFwUpdateResult.NoError)
            {
                this.logger.Error($"Firmware update error: {result}");
            }

            this.OtaUpdateCompleted?.Invoke(this, EventArgs.Empty);

            return result;
        }

        /// <summary>
        /// Each step maps its failure to a distinct OtaFwUpdateResult and returns at once, so the
        /// first failing step decides the code the caller sees.
        /// </summary>
        private async Task<OtaFwUpdateResult> StartUpdate(Stream firmwareImageStream, Action<UpdateProgress, double> progressAction)
        {
            this.firmwareImgStream = firmwareImageStream;
            progressAction?.Invoke(UpdateProgress.Initializing, 0);

            // ----------------------------------------------------------------
            // --- Initialize Parameters
            if (!InitParameters(GetOtaParameters()))
                return OtaFwUpdateResult.InitParameters;

            // ----------------------------------------------------------------
            // --- REad from crypto image.
            var cryptoImageResult = await RunTaskWithTimeout(ReadCryptoImgData(firmwareImageStream)).ConfigureAwait(false);

            // The image must parse before the device read, because CheckVersions compares its
            // fields with the installed values.
            if (cryptoImageResult != UpdateFirmwareResult.Ok)
                return OtaFwUpdateResult.ReadCryptoImage;

            // ----------------------------------------------------------------
            // --- Read device image
            var deviceImageResult = await RunTaskWithTimeout(ReadDeviceImgData()).ConfigureAwait(false);

            if (deviceImageResult != UpdateFirmwareResult.Ok)
                return OtaFwUpdateResult.ReadDeviceImage;

            // ----------------------------------------------------------------
            // --- Compare Version of cryptoimage with device image
            if (CheckVersions() != UpdateFirmwareResult.Ok)
                return OtaFwUpdateResult.Version;

            // ----------------------------------------------------------------
            // --- Check Btl info
            if (CheckBtlInfo() != UpdateFirmwareResult.Ok)
                return OtaFwUpdateResult.BtlInfo;

            // ----------------------------------------------------------------
            // --- Run Btl Prep
            var btlPrepResult = await RunTaskWithTimeout(RunBtlPrep()).ConfigureAwait(false);

            // The device is captured here and passed to both reconnects, since the BLE service's
            // connected device changes when it disconnects.
            var connectedDevice = this.bleService.ConnectedDevice;

            // Delay after Btl Prep is neccessary
            if (btlPrepResult.Item1 == UpdateFirmwareResult.Delay)
            {
                await Task.Delay(btlPrepResult.Item2);

                var deviceReconnected = await this.ReconnectDevice(connectedDevice);
                
                if (!deviceReconnected)
                    return OtaFwUpdateResult.BtlPrepareDelay;

                var modelLoaded = await this.ReloadModel(connectedDevice);
                if (!modelLoaded)
                    return OtaFwUpdateResult.BtlPrepareDelay;

                if (!InitParameters(GetOtaParameters()))
                    return OtaFwUpdateResult.BtlPrepareDelay;

                // Read device image again
                var readDevPostPrepResult = await RunTaskWithTimeout(ReadDeviceImgData());

                if (readDevPostPrepResult != UpdateFirmwareResult.Ok)
                    return OtaFwUpdateResult.BtlPrepareDelay;
            }
            else if (btlPrepResult.Item1 == UpdateFirmwareResult.Stop)
                return OtaFwUpdateResult.BtlPrepare;

            // ----------------------------------------------------------------
            // --- Image Transfer
            var imageTransferResult = await RunTaskWithTimeout(this.StartImgTransfer(progressAction), TRANSFER_DELAY).ConfigureAwait(false);
            if (imageTransferResult != UpdateFirmwareResult.Ok)
                return OtaFwUpdateResult.ImageTransfer;

            progressAction?.Invoke(UpdateProgress.Validating, 0);
            
            // ----------------------------------------------------------------
            // --- Check Image Transfer
            var ImageVerifyResult = await RunTaskWithTimeout(CheckImgTransfer()).ConfigureAwait(false);
            if (ImageVerifyResult != UpdateFirmwareResult.Ok)
                return OtaFwUpdateResult.CheckImgTransfer;
            
            progressAction?.Invoke(UpdateProgress.Restarting, 0);
            
            // ---------------------------------------------------------------- 
            // --- Restart into Cold Start Mode
            var coldStartResult = await RunTaskWithTimeout(RunColdStart()).ConfigureAwait(false);
            if (coldStartResult != UpdateFirmwareResult.Ok)
                return OtaFwUpdateResult.ColdStart;

            var deviceReconnectedPost = await this.ReconnectDevice(connectedDevice);
            if (!deviceReconnectedPost)
                return OtaFwUpdateResult.ReconnectDevice;

            var modelLoadedPost = await this.ReloadModel(connectedDevice);
            if (!modelLoadedPost)
                return OtaFwUpdateResult.LoadModel;

            if (!InitParameters(GetOtaParameters()))
                return OtaFwUpdateResult.InitParameters;

            var readDevResult = await RunTaskWithTimeout(ReadDeviceImgData()).ConfigureAwait(false);

            if (readDevResult != UpdateFirmwareResult.Ok)
                return OtaFwUpdateResult.ReadDeviceImage;

            // Compares the freshly read device version and build with the flashed image to confirm
            // the update took effect.
            if (!CheckUpdatedSuccessful())
                return OtaFwUpdateResult.FinalCheck;

            return OtaFwUpdateResult.NoError;
        }

        /// <summary>
        /// Races the task against a delay; on timeout it returns Stop, but the original task is not
        /// cancelled and keeps running. With the 10000 ms default, a read taking 12 s is reported
        /// as Stop.
        /// </summary>
        private async Task<UpdateFirmwareResult> RunTaskWithTimeout(Task<UpdateFirmwareResult> tsk, int timeout = DEFAULT_DELAY)
        {
            var timeOutTask = await Task.WhenAny(tsk, Task.Delay(timeout)).ConfigureAwait(false);

            if (timeOutTask != tsk)
                return UpdateFirmwareResult.Stop;

            // At this point the task has finished, so Result does not block; if the task faulted,
            // Result rethrows its exception wrapped in an AggregateException.
            return tsk.Result;
        }

        /// <summary>
        /// Same timeout race for tasks that also carry a delay; on timeout the delay is 0, so
        /// StartUpdate reports BtlPrepare.
        /// </summary>
        private async Task<Tuple<UpdateFirmwareResult, int>> RunTaskWithTimeout(Task<Tuple<UpdateFirmwareResult, int>> tsk, int timeout = DEFAULT_DELAY)
        {
            var timeOutTask = await Task.WhenAny(tsk, Task.Delay(timeout)).ConfigureAwait(false);

            if (timeOutTask != tsk)
                return new Tuple<UpdateFirmwareResult, int>(UpdateFirmwareResult.Stop, 0);

            return tsk.Result;
        }

        /// <summary>
        /// Decodes the SwIdentVersion hex string the same way ParseFirmwareInfo does: bytes 0 to 2
        /// become v1 to v3 and byte 3 the char. For example "01020341" gives 1, 2, 3 and 'A'.
        /// </summary>
        private bool CheckUpdatedSuccessful()
        {
            var bSwIdentVersion = StringToByteArray(SwIdentVersion.GetValue());

            var version = new ImgVersion();
            version.v1 = Convert.ToUInt16(bSwIdentVersion[0]);
            version.v2 = Convert.ToUInt16(bSwIdentVersion[1]);
            version.v3 = Convert.ToUInt16(bSwIdentVersion[2]);
            version.c = Convert.ToChar(bSwIdentVersion[3]);

            // The build number is hex-decoded and then turned into text with Encoding.Default, so
            // it compares as a string with the image's BuildNumber.
            var bSwIdentBuildNumber = Encoding.Default.GetString(StringToByteArray(SwIdentBuildNumber.GetValue()));

            // Check the deice version
            if (imgFirmwareInfo.Version != version)
                return false;

            // Check the device build number
            if (imgFirmwareInfo.BuildNumber != bSwIdentBuildNumber)
                return false;

            return true;
        }

        /// <summary>
        /// Waits 5 s between disconnect and reconnect, and reports success only when Connect
        /// returns NoError.
        /// </summary>
        private async Task<bool> ReconnectDevice(IKBleDevice device)
        {
            await this.bleService.Disconnect();
            await Task.Delay(5000);

            var connectionResult = await this.bleService.Connect(device);
            return connectionResult == ConnectionError.NoError;
        }

        private async Task<bool> ReloadModel(IKBleDevice device)
        {
            // The resolver is loaded for the device first, because the contracts path and model
            // stream read below come from it.
            var compResult = this.compatibilityResolver.LoadDevice(device);

            // set contracts path
            this.runtimeManager.ContractsNamespace = this.compatibilityResolver.DeviceContractsPath;

            // Get Model Stream
            var modelStream = compatibilityResolver.GetDeviceModelStream();

            // Load DeviceModel
            var loadResult = await this.deviceModelService.LoadModel(modelStream, device, null);

            // Handle Result
            return loadResult == LoadError.NoError;
        }

        /// <summary>
        /// Binds the update parameters by position in the OTA struct. A list shorter than 27 items
        /// makes the indexer throw, which is caught here and turned into false, so a mismatched
        /// model fails the step instead of crashing.
        /// </summary>
        private bool InitParameters(IEnumerable<IParameter> items)
        {
            try
            {
                var itemList = items.ToList();

                SwIdentVersion = itemList[3];
                SwIdentBuildNumber = itemList[7];

                BtlInfoSize = itemList[16];
                BtlInfoImgId = itemList[19];

                BtlPrepareStartAddress = itemList[20];
                BtlPrepareImageSize = itemList[21];

                BtlUpdateData = itemList[22];

                BtlUpdateVerifyTrigger = itemList[24];
                // Verify is index 23 and its trigger index 24, so the assignment order here does
                // not follow index order.
                BtlUpdateVerify = itemList[23];

                BtlUpdateColdStart = itemList[25];
                BtlAddr = itemList[26];
            }
            catch
            {
                return false;
            }
            return true;
        }

        private async Task<UpdateFirmwareResult> ReadCryptoImgData(Stream firmware)
        {
            // Stores the parsed image in imgFirmwareInfo as a side effect; a null parse result
            // stops the update.
            if ((imgFirmwareInfo = await FirmwareImage.LoadFromStream(firmware)) != null)
            {
                return UpdateFirmwareResult.Ok;
            }
            else
            {
                return UpdateFirmwareResult.Stop;
            }
        }

        /// <summary>
        /// Starts both reads at once, then awaits the software ident read first and the bootloader
        /// info read only if that one succeeded. Neither wait has its own timeout, so callers wrap
        /// this method in RunTaskWithTimeout.
        /// </summary>
        private async Task<UpdateFirmwareResult> ReadDeviceImgData()
        {
            var swIdentTask = new TaskCompletionSource<bool>();
            var infoTask = new TaskCompletionSource<bool>();

            this.dataManagerResolver().ReadDeviceData(new List<ITransmittable>() { this.SwIdentVersion, this.SwIdentBuildNumber },
            false,
            result =>
            {
                // TrySetResult ignores any repeated callback after the first result.
                swIdentTask.TrySetResult(result.Success);
            },
            (progress) => { });

            this.dataManagerResolver().ReadDeviceData(new List<ITransmittable>() { this.BtlInfoSize, this.BtlInfoImgId },
            false,
            result =>
            {
                infoTask.TrySetResult(result.Success);
            },
            (progress) => { });

            // Check all results
            var swIdentResult = await swIdentTask.Task;
            
            if (swIdentResult)
                swIdentResult = await infoTask.Task;

            if (swIdentResult)
                return ParseFirmwareInfo();
            else
                return UpdateFirmwareResult.Stop;
        }

        /// <summary>
        /// A hex string shorter than 8 characters or with non-hex digits throws while decoding, and
        /// the catch turns that into Stop.
        /// </summary>
        private UpdateFirmwareResult ParseFirmwareInfo()
        {
            try
            {
                var bSwIdentVersion = StringToByteArray(SwIdentVersion.GetValue());

                this.installedVersion = new ImgVersion();
                this.installedVersion.v1 = Convert.ToUInt16(bSwIdentVersion[0]);
                this.installedVersion.v2 = Convert.ToUInt16(bSwIdentVersion[1]);
                this.installedVersion.v3 = Convert.ToUInt16(bSwIdentVersion[2]);
                this.installedVersion.c = Convert.ToChar(bSwIdentVersion[3]);

                this.installedBuildnumber = Encoding.Default.GetString(StringToByteArray(SwIdentBuildNumber.GetValue()));
            }
            catch
            {
                return UpdateFirmwareResult.Stop;
            }

            return UpdateFirmwareResult.Ok;
        }

        /// <summary>
        /// Refuses to reflash the identical version and build, and refuses a lower version unless
        /// the image allows a downgrade. Example: installed 2.1.5, image 2.0.9 stops on the v2
        /// check; image 2.1.5 with another build passes. The version's char is not part of the
        /// downgrade checks.
        /// </summary>
        private UpdateFirmwareResult CheckVersions()
        {
            if (this.imgFirmwareInfo.Version == this.installedVersion && this.imgFirmwareInfo.BuildNumber == this.installedBuildnumber)
                return UpdateFirmwareResult.Stop;

            if (imgFirmwareInfo.Version.v1 < installedVersion.v1 && !imgFirmwareInfo.AllowDowngrade)
                return UpdateFirmwareResult.Stop;

            if ((imgFirmwareInfo.Version.v1 == installedVersion.v1 && imgFirmwareInfo.Version.v2 < installedVersion.v2) && !imgFirmwareInfo.AllowDowngrade)
                return UpdateFirmwareResult.Stop;

            if ((imgFirmwareInfo.Version.v1 == installedVersion.v1 && imgFirmwareInfo.Version.v2 == installedVersion.v2 && imgFirmwareInfo.Version.v3 < installedVersion.v3) && !imgFirmwareInfo.AllowDowngrade)
                return UpdateFirmwareResult.Stop;

            return UpdateFirmwareResult.Ok;
        }

        private UpdateFirmwareResult CheckBtlInfo()
        {
            try
            {
                // ID muss übereinstimmen
                var imgId = uint.Parse(BtlInfoImgId.GetValue());
                if (imgFirmwareInfo.ImgId != imgId)
                {
                    return UpdateFirmwareResult.Stop;
                }

                // Backup Bereich muss gross genug sein
                var imgSize = uint.Parse(BtlInfoSize.GetValue());
                if (imgSize < imgFirmwareInfo.ImgSize)
                {
                    return UpdateFirmwareResult.Stop;
                }

                return UpdateFirmwareResult.Ok;
            }
            catch
            {
                return UpdateFirmwareResult.Stop;
            }
        }

        /// <summary>
        /// Writes the start address and image size to prepare the bootloader. The value of the
        /// first transmitted element is read back as a delay in milliseconds: above 0 means Delay,
        /// 0 means Ok, and an empty transmission means Stop.
        /// </summary>
        private async Task<Tuple<UpdateFirmwareResult, int>> RunBtlPrep()
        {
            var btlPrepTask = new TaskCompletionSource<CommunicationResultEventArgs>();
            BtlPrepareStartAddress.SetParameterValue(this.imgStartAddress.ToString());
            BtlPrepareImageSize.SetParameterValue(this.imgFirmwareInfo.ImgSize.ToString());

            this.dataManagerResolver().WriteDeviceData(new List<ITransmittable>() { BtlPrepareStartAddress, BtlPrepareImageSize },
            false,
            result =>
            {
                btlPrepTask.SetResult(result);
            },
            (progress) => { });

            var btlPrepResult = await btlPrepTask.Task;

            var transmittedElements = btlPrepResult.TransmittedElements;
            if (!transmittedElements.Any()) // Failed
                return new Tuple<UpdateFirmwareResult, int>(UpdateFirmwareResult.Stop, 0);

            // int.Parse throws on a non-numeric value; the exception faults this task and surfaces
            // through RunTaskWithTimeout's Result.
            int delay = int.Parse(transmittedElements.FirstOrDefault().GetValue());

            if (delay > 0)
                return new Tuple<UpdateFirmwareResult, int>(UpdateFirmwareResult.Delay, delay);

            return new Tuple<UpdateFirmwareResult, int>(UpdateFirmwareResult.Ok, 0);
        }

        /// <summary>
        /// Sets the write address, then sends the image as full chunks followed by one remainder
        /// chunk. Example: ImgSize 1000 with 128-byte chunks gives 7 full writes (896 bytes) and a
        /// 104-byte remainder.
        /// </summary>
        private async Task<UpdateFirmwareResult> StartImgTransfer(Action<UpdateProgress, double> progressAction)
        {
            var tcsSetStartAddress = new TaskCompletionSource<bool>();

            BtlAddr.SetParameterValue(this.imgStartAddress.ToString());

            this.dataManagerResolver().WriteDeviceData(new List<ITransmittable>() { BtlAddr },
            false,
            result =>
            {
                tcsSetStartAddress.TrySetResult(result.Success);
            },
            (progress) => { });

            // The address write gets its own 10 s limit and must both finish and succeed before
            // any data is sent.
            var timeOutTask = await Task.WhenAny(tcsSetStartAddress.Task, Task.Delay(DEFAULT_DELAY));

            if (timeOutTask != tcsSetStartAddress.Task)
                return UpdateFirmwareResult.Stop;

            if (!tcsSetStartAddress.Task.Result)
                return UpdateFirmwareResult.Stop;

            var dataSize = this.imgDataChunckSize;
            var dataCount = this.imgFirmwareInfo.ImgSize / dataSize;

            // ReadCryptoImgData has already consumed the stream while parsing, so it is rewound
            // before its bytes are sent.
            firmwareImgStream.Seek(0, SeekOrigin.Begin); // reset stream, to the start.

            this.imageTransferTCSList = new List<TaskCompletionSource<bool>>();
            var prog = 0;

            // Chunk writes are issued without awaiting each one; their completions are collected
            // in imageTransferTCSList and awaited together after the loop.
            for (var nTransmits = 0u; nTransmits < dataCount; ++nTransmits)
            {
                var tempTcs = new TaskCompletionSource<bool>();

                // A new buffer is used for each chunk, because earlier writes may still be pending
                // when the next chunk is read.
                var buffer = new byte[dataSize];
                await this.firmwareImgStream.ReadAsync(buffer, 0, (int)dataSize);

                this.BtlUpdateData.SetParameterValue(ByteArrayToString(buffer));
               
                this.dataManagerResolver().WriteDeviceData(new List<ITransmittable>() { this.BtlUpdateData },
                false,
                result =>
                {
                    // Progress is counted as write callbacks arrive, so it reaches 100 when all
                    // full chunks have completed; the remainder chunk is not included in the
                    // percentage.
                    prog++;
                    progressAction?.Invoke(UpdateProgress.Updating, (double)prog /(double)dataCount * 100.0);
                    tempTcs.TrySetResult(result.Success);

                },
                (progress) => { });

                this.imageTransferTCSList.Add(tempTcs);
            }

            // Check if every Tcs was successful
            var result = await Task.WhenAll(this.imageTransferTCSList.Select(t => t.Task));

            if (result.Any(r => !r))
                return UpdateFirmwareResult.Stop;

            var imgModSize = this.imgFirmwareInfo.ImgSize % dataSize;

            // Check and transfer rest bytes
            if (imgModSize != 0)
            {
                // The buffer stays 128 bytes, so the remainder write sends the remaining bytes
                // followed by zero bytes up to the full chunk length.
                var buffer = new byte[dataSize];
                await firmwareImgStream.ReadAsync(buffer, 0, (int)imgModSize);

                this.BtlUpdateData.SetParameterValue(ByteArrayToString(buffer));

                // The address completion source is reused for the remainder write, which gets the
                // same 10 s limit as the address write.
                tcsSetStartAddress = new TaskCompletionSource<bool>();

                this.dataManagerResolver().WriteDeviceData(new List<ITransmittable>() { this.BtlUpdateData },
                false,
                result =>
                {
                    tcsSetStartAddress.TrySetResult(result.Success);

                },
                (progress) => { });

                timeOutTask = await Task.WhenAny(tcsSetStartAddress.Task, Task.Delay(DEFAULT_DELAY));

                if (timeOutTask != tcsSetStartAddress.Task)
                    return UpdateFirmwareResult.Stop;

                if (!tcsSetStartAddress.Task.Result)
                    return UpdateFirmwareResult.Stop;
            }
            return UpdateFirmwareResult.Ok;
        }

        /// <summary>
        /// Writes the verify trigger, then reads the BtlUpdateVerify parameter's current value; 0
        /// means the device rejected the image, and any other number means it was accepted.
        /// </summary>
        private async Task<UpdateFirmwareResult> CheckImgTransfer()
        {
            var verifyTriggerTask = new TaskCompletionSource<CommunicationResultEventArgs>();

            this.dataManagerResolver().WriteDeviceData(new List<ITransmittable>() { this.BtlUpdateVerifyTrigger },
            false,
            r =>
            {
                verifyTriggerTask.TrySetResult(r);
            },
            (progress) => { });

            var verifyCheck = await verifyTriggerTask.Task;

            if (!verifyCheck.Success)
                return UpdateFirmwareResult.Stop;

            var verify = this.BtlUpdateVerify.GetValue();

            // A non-numeric verify value makes uint.Parse throw and faults this task.
            if (uint.Parse(verify) == 0)
                return UpdateFirmwareResult.Stop;

            return UpdateFirmwareResult.Ok;
        }

        /// <summary>
        /// Writes the cold-start parameter so the device restarts into the new image; only the
        /// write's success flag is checked.
        /// </summary>
        private async Task<UpdateFirmwareResult> RunColdStart()
        {
            var coldStartTask = new TaskCompletionSource<CommunicationResultEventArgs>();

            this.dataManagerResolver().WriteDeviceData(new List<ITransmittable>() { this.BtlUpdateColdStart },
            false,
            r =>
            {
                coldStartTask.SetResult(r);
            },
            (progress) => { });

            var verifyCheck = await coldStartTask.Task;

            if (!verifyCheck.Success)
                return UpdateFirmwareResult.Stop;

            return UpdateFirmwareResult.Ok;
        }

        /// <summary>
        /// Converts each pair of hex characters into one byte, for example "0aff" into 0x0A and
        /// 0xFF; an odd trailing character makes Substring throw.
        /// </summary>
        private static byte[] StringToByteArray(string hex)
        {
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }

        /// <summary>
        /// Produces lowercase two-digit hex for each byte, for example 0x0A and 0xFF into "0aff";
        /// this is the inverse of StringToByteArray.
        /// </summary>
        private static string ByteArrayToString(byte[] ba)
        {
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }
    }
}
