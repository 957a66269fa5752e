/*
 * Moves the contract's configuration arguments between the device, serialized recording blocks and
 * legacy data blocks. Two private maps drive this: one keyed for reading, used to fetch values
 * from the device and to pack raw values into a ConfigurationBlock, and one keyed for writing,
 * used to push a block's values back into arguments. Which keys the maps use depends on
 * EnhancedFormat.HasValidArgumentPersistentId: when it holds, keys are the contract's serialized
 * id or the persistent id; otherwise they are communication link ids of device model items fetched
 * from the model info service. Legacy blocks are applied separately by reflecting over property
 * names listed in LegacyFormat.Mappings. The readable device model items are cached in a field
 * after first use.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using LogLibrary;
using Google.Protobuf;
using TextResources;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.Measurements;
using HMI.Core.Utils;
using HMI.Core.Services.ModelInfo;
using HMI.RecordingLib.Providers;
using HMI.RecordingLib.Providers.Configuration;
using Configuration.Service.Contract;
using Configuration.Service.Contract.ServiceModel;
using Level.ImportExport;
using LevelImportExport.API.Generic;

namespace Configuration.Service
{
    /// <summary>
    ///  The configuration service serves as storage for all configuration DP's.
    /// </summary>
    public class ConfigurationService : Service<IConfigurationServiceContract>, IConfigurationService, IRecordingBlockProvider, IService, ILegacyDataBlockProvider
    {
        private readonly ILogger _logger;

        /// <summary>
        /// Reports that no lock is needed, whatever service type is asked about.
        /// </summary>
        public override bool RequiresLock(Type serviceType)
        {
            return false;
        }

        public ConfigurationService(IContext context) : base(context)
        {
            _logger = context.Logger;
        }

        /// <summary>
        /// Filled lazily by GetPersistentId2ArgumentMap in its fallback branch and not reset
        /// anywhere in this class, so later model info changes are not picked up.
        /// </summary>
        private IEnumerable<DeviceModelItem> _deviceModelItems;
        private readonly HMI.RecordingLib.Recording.ProviderHeader _recordingProviderHeader = HMI.RecordingLib.Recording.ProviderHeader.Configuration;

        public HMI.RecordingLib.Recording.ProviderHeader ProviderHeader { get { return _recordingProviderHeader; } }

        /// <summary>
        /// Reads all Service data group arguments from device.
        /// </summary>
        /// <returns>The read operation status.</returns>
        public async Task<OperationResult> ReadServiceData()
        {
            // Only the map's values, the readable arguments, are sent to the device; the keys
            // matter for block serialization, not for reading.
            var serviceOutputValues = GetPersistentId2ArgumentMap();
            var readResult = await DeviceCommunication.ReadAsync(serviceOutputValues.Values.ToList(), 0, Id, null, false);

            return new OperationResult(readResult);
        }

        public OperationResult<string> GetBase64BlockData()
        {
            try
            {
                // elapsed.Milliseconds is only the millisecond part of the span, 0 to 999, so a
                // 1.25 s run logs 250.
                var start = DateTime.Now;
                var data = new ConfigurationBlock();

                var mapping = GetPersistentId2ArgumentMap();
                var parameters = mapping.ToList();
                foreach (var item in parameters)
                {
                    var id = item.Key;
                    var argument = item.Value;
                    // Each readable argument becomes one Parameter whose id is the map key, so the
                    // block's ids follow whichever key scheme the map chose.
                    data.Parameters.Add(new Parameter
                    {
                        Id = id,
                        Value = Contract.GetArgumentRawValue(argument)
                    });
                }

                var end = DateTime.Now;
                var elapsed = end - start;
                _logger.Debug(string.Format("Data size {0}: {1} parameters", nameof(ConfigurationService), elapsed.Milliseconds), nameof(GetBase64BlockData), 80, nameof(ConfigurationService));

                // Any exception, including a duplicate key while building the map, ends in the
                // failure below carrying an empty string.
                return OperationResult.Success(data.Serialize());
            }
            catch (Exception ex)
            {
                _logger.Error("Error getting base 64 block data: " + ex.Message, ex, nameof(GetBase64BlockData), 86);
            }
            return OperationResult.Failure<string>(string.Empty);
        }

        public OperationResult SetBase64BlockData(string serializedData)
        {
            try
            {
                // The block's parameter ids must match the keys of the write map, so a block
                // written under one id scheme only restores under the same scheme.
                var data = Block<ConfigurationBlock>.Deserialize(serializedData);
                var dataMap = GetCommLinkId2ArgumentMap();

                foreach (var item in dataMap)
                {
                    var id = item.Key;
                    var argument = item.Value;

                    // Needed because the persistent-id branch of the write map also contains
                    // read-only arguments.
                    if (!argument.IsWriteable)
                    {
                        continue;
                    }

                    // Arguments with no matching parameter in the block keep their current value;
                    // found values are trimmed before being set.
                    var arg = data.GetParameterById(id);
                    if (arg == null)
                    {
                        continue;
                    }

                    Contract.SetArgumentRawValue(argument, arg.Value.Trim());
                }

                return OperationResult.Success();
            }
            catch (Exception ex)
            {
                _logger.Error("Error handling base 64 block data: " + ex.Message, ex, nameof(SetBase64BlockData), 118);
            }
            return OperationResult.Failure(null);
        }

        private IDictionary<string, IArgument> GetPersistentId2ArgumentMap()
        {
            var dictionary = new Dictionary<string, IArgument>();

            // Dictionary.Add throws on a repeated key, so two arguments sharing a serialized id
            // make the whole map fail.
            if (Contract.EnhancedFormat.HasValidArgumentPersistentId)
            {
                // Only readable arguments are keyed here, which is what GetBase64BlockData
                // exports.
                var arguments = Contract.EnhancedFormat.Arguments.Where(c => c.IsReadable).ToList();
                foreach (var argument in arguments)
                {
                    var id = GetSerializeArgumentIdOrDefault(argument);
                    dictionary.Add(id, argument);
                }
            }
            else
            {
                // Fetched from the model info service once; later calls reuse the cached list.
                if (_deviceModelItems == null)
                {
                    _deviceModelItems = GetReadableDeviceModelItems();
                }

                var arguments = Contract.EnhancedFormat.Arguments.ToList();
                foreach (var dmi in _deviceModelItems)
                {
                    var id = dmi.CommunicationLinkId;
                    // First throws if no argument carries the device model item's id.
                    var argument = arguments.First(c => c.Id == dmi.Id);
                    dictionary.Add(id, argument);
                }
            }
            return dictionary;
        }

        private IDictionary<string, IArgument> GetCommLinkId2ArgumentMap()
        {
            var dictionary = new Dictionary<string, IArgument>();
            if (Contract.EnhancedFormat.HasValidArgumentPersistentId)
            {
                // Unlike the read map, every argument is included here, readable or not;
                // SetBase64BlockData filters out those that are not writeable.
                var allArguments = Contract.EnhancedFormat.Arguments.ToList();
                foreach (var argument in allArguments)
                {
                    var id = GetSerializeArgumentIdOrDefault(argument);
                    dictionary.Add(id, argument);
                }
            }
            else
            {
                var dmis = GetDeviceModelItemsByParameterIds();
                var allArguments = Contract.EnhancedFormat.Arguments.ToList();
                foreach (var argument in allArguments)
                {
                    if (!argument.IsWriteable)
                    {
                        continue;
                    }

                    var dmi = dmis.FirstOrDefault(c => c.Id == argument.Id);
                    var commLinkId = dmi.CommunicationLinkId;
                    dictionary.Add(commLinkId, argument);
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Applies the values of the given data block to the writeable legacy format arguments.
        /// </summary>
        /// <returns>The status of the apply operation.</returns>
        public async Task<OperationResult> SetInstanceDataFromDataBlock(IDataBlock dataBlock)
        {
            try
            {
                // Each mapping pairs a property name of the data block with a legacy argument;
                // entries are skipped when the argument is null, the property is missing, the
                // argument is read-only or the entry is null.
                foreach (var mapping in Contract.LegacyFormat.Mappings)
                {
                    string getterName = mapping.Key;
                    var arg = mapping.Value;

                    if (arg == null)
                    {
                        continue;
                    }

                    // Reflection by name against the runtime type, so the property names in
                    // Mappings must match the block class exactly.
                    var property = dataBlock.GetType().GetProperty(getterName);
                    if (property == null)
                    {
                        continue;
                    }

                    if (!arg.IsWriteable)
                    {
                        continue;
                    }
                    // A property that is not an IDataEntry throws here and ends in the failure
                    // result below.
                    var dataEntry = (IDataEntry)property.GetValue(dataBlock);
                    if (dataEntry == null) continue;
                    string strValue = dataEntry.Value;
                    arg.Value = strValue.Trim();
                }

                return OperationResult.Success();
            }
            catch (Exception ex)
            {
                _logger.Error("Error while applying configuration data: " + ex.Message, ex, nameof(SetInstanceDataFromDataBlock), 215);
            }

            // The success path returns without awaiting anything, so the method finishes
            // synchronously in both cases.
            await Task.CompletedTask;
            return OperationResult.Failure(null);
        }

        private IEnumerable<DeviceModelItem> GetReadableDeviceModelItems()
        {
            // Keeps only items whose id belongs to a readable argument.
            return GetDeviceModelItemsByParameterIds().Where(IsDeviceModelItemPersistentId).ToList();
        }

        private IEnumerable<DeviceModelItem> GetDeviceModelItemsByParameterIds()
        {
            // The service reference is disposed when the method returns; the item list has already
            // been obtained by then.
            using var deviceModelInfoReference = IoCContainerExtensions.Resolve<IServiceManager>(Context.IoCContainer).Get<IModelInfoService>(null, null);
            var deviceModelItemsByCommLink = deviceModelInfoReference.Service.GetDeviceModelItemsByParameterId(Contract.EnhancedFormat.Arguments.ToList().Select(c => c.Id).ToArray());
            return deviceModelItemsByCommLink;
        }

        private string GetSerializeArgumentIdOrDefault(IArgument argument)
        {
            // Falls back to the argument's own PersistentId when the contract gives no serialized
            // id for it.
            return Contract.EnhancedFormat.GetSerializedArgumentId(argument) ?? argument.PersistentId;
        }

        private bool IsDeviceModelItemPersistentId(DeviceModelItem dmi)
        {
            // Rebuilt on every call, so filtering n items against m arguments costs about n times
            // m comparisons.
            var deviceModelArguments = Contract.EnhancedFormat.Arguments.ToList().Where(c => c.IsReadable)
                .Select(c => c.Id);
            return deviceModelArguments.Contains(dmi.Id);
        }
    }
}
