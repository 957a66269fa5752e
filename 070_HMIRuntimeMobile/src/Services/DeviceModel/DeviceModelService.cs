/*
 * Loads a device model for a connected device, brings up the runtime services built from it, and
 * tears them down again on unload. LoadModel runs fixed stages in order: it points the data
 * manager loader at the device, deserializes the model stream, optionally reads critical
 * parameters, then starts the transaction service and loads and starts the model's services. Each
 * stage reports progress, and a failure returns its own LoadError without running later stages or
 * undoing earlier ones. ReadCriticalParameters can also be called on its own through
 * IParameterService.
 */
using DeviceModel.ModelPlugins;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.DeviceModel.Communication;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Contracts;
using HMI.Runtime.Mobile.Services.Bluetooth;
using LorroVex.Application.Interfaces;
using LogLibrary;
using System;
using System.IO;
using System.Threading.Tasks;
using Environment = System.Environment;

namespace HMI.Runtime.Mobile.Services.DeviceModel
{
    internal class DeviceModelService : IDeviceModelService, IParameterService
    {
        private readonly IConnectivitySettings connectivitySettings;

        private readonly IDataManagerLoader dataManagerLoader;
        private readonly IKBleManager lorroVexManager;
        /// <summary>
        /// Started by InitializeServices and stopped first in UnloadModel.
        /// </summary>
        private readonly DeviceTransactionService deviceTransactionService;
        private readonly RuntimeManager runtimeManager;
        private readonly ILogger logger;

        public DeviceModelService(
            IConnectivitySettings connectivitySettings,
            IDataManagerLoader dataManagerLoader,
            IKBleManager lorroVexManager,
            DeviceTransactionService deviceTransactionService,
            RuntimeManager runtimeManager,
            ILogger logger
        )
        {
            this.connectivitySettings = connectivitySettings ?? throw new ArgumentNullException(nameof(connectivitySettings));
            this.dataManagerLoader = dataManagerLoader ?? throw new ArgumentNullException(nameof(dataManagerLoader));
            this.lorroVexManager = lorroVexManager ?? throw new ArgumentNullException(nameof(lorroVexManager));
            this.deviceTransactionService = deviceTransactionService ?? throw new ArgumentNullException(nameof(deviceTransactionService));
            this.runtimeManager = runtimeManager ?? throw new ArgumentNullException(nameof(runtimeManager));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));           
        }

        public async Task<LoadError> LoadModel(Stream stream, IKBleDevice device, Action<LoadProgress> progressAction)
        {
            logger.Info("DeviceModelService: Loading model");

            // Must come first, since every following step reaches the model through
            // dataManagerLoader.DataManager.
            dataManagerLoader.Load(lorroVexManager.LorroVex, device);

            logger.Info("DeviceModelService: Deserializing model");
            progressAction?.Invoke(LoadProgress.DeserializingModel);
            var deserializationResult = await  DeserializeModel(stream);
            if (!deserializationResult)
            {
                logger.Error("DeviceModelService: Load error - Deserialization failed");
                return LoadError.DeserializationFailed;
            }
                
            // Skipped entirely when the setting is off, so services then start without the
            // critical values having been read.
            if (connectivitySettings.AutoReadCriticalParameters)
            {
                logger.Info("DeviceModelService: Reading critical parameters");
                progressAction?.Invoke(LoadProgress.ReadingCriticalParameters);
                var readResult = await ReadCriticalParameters();
                if (!readResult)
                {
                    logger.Error("DeviceModelService: Load error - Critical parameters read failed");
                    return LoadError.CriticalParametersReadFailed;
                }
            }           

            logger.Info("DeviceModelService: Initializing services");
            progressAction?.Invoke(LoadProgress.InitializingServices);
            var initializationResult = await InitializeServices();
            if (!initializationResult)
            {
                logger.Error("DeviceModelService: Load error - Services initialization failed");
                return LoadError.ServicesInitializationFailed;
            }

            logger.Info("DeviceModelService: Model loaded");
            return LoadError.NoError;
        }

        public async Task UnloadModel()
        {
            logger.Info("DeviceModelService: Unloading model");

            // Reverses the order of InitializeServices: transactions stop before services reset,
            // and the data manager is unloaded last.
            await deviceTransactionService.Stop();
            await runtimeManager.ResetServices();
            dataManagerLoader.Unload();

            logger.Info("DeviceModelService: Model unloaded");
        }

        /// <summary>
        /// Turns the callback-based read into a task that completes with the callback's Success
        /// flag; TrySetResult keeps a repeated callback from throwing.
        /// </summary>
        public Task<bool> ReadCriticalParameters()
        {
            // TickCount differences give elapsed milliseconds for the debug logs; the subtraction
            // stays correct across the counter's wraparound in unchecked arithmetic.
            var startTime = Environment.TickCount;

            var taskCompletionSource = new TaskCompletionSource<bool>();
            dataManagerLoader.DataManager.ReadCriticalDeviceData(
                result =>
                {
                    logger.Debug($"DeviceModelService: Critical parameters read in {Environment.TickCount - startTime} ms");
                    taskCompletionSource.TrySetResult(result.Success);
                },
                args =>
                {
                }, 
                true
            );
 
            return taskCompletionSource.Task;
        }

        private Task<bool> DeserializeModel(Stream stream)
        {
            var startTime = Environment.TickCount;

            // Runs the synchronous deserialization on the thread pool, off the calling thread, and
            // turns any exception into false so LoadModel can return DeserializationFailed.
            return Task.Run(() =>
            {
                try
                {
                    dataManagerLoader.DataManager.DeserializeModel(stream);
                }
                catch (Exception ex)
                {
                    logger.Error("Model deserialization failed!", ex);
                    return false;
                }

                logger.Debug($"DeviceModelService: Model deserialized in {Environment.TickCount - startTime} ms");
                return true;
            });
        }


        private Task<bool> InitializeServices()
        {
            var startTime = Environment.TickCount;

            // The lambda is async, so Task.Run unwraps it and the returned task finishes only
            // after StartServices does.
            return Task.Run(async () =>
            {
                //  First load all service plugins from deviceModel according to their dependecies
                var deviceModelServices = dataManagerLoader.DataManager.GetModelItems<Service>();

                // initialize device transaction backround service
                deviceTransactionService.Start();

                // LoadServices is only awaited; success comes from StartServices alone.
                await runtimeManager.LoadServices(deviceModelServices);
                var success = await runtimeManager.StartServices();

                logger.Debug($"DeviceModelService: Services initialized in {Environment.TickCount - startTime} ms");

                return success;
            });
        }
    }
}
