/*
 * Acts as a facade that joins a device model to a communication handler, so callers work through
 * one object. Read and write requests pick items from the model. Most of them first raise the
 * model's synchronization-requested events for those items, then pass the items to the handler.
 * The model's parameter-change events and the handler's device-state events are raised again to
 * this object's subscribers. After a model is deserialized, it must be reinitialized before the
 * transaction provider is remapped from the model's caches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using LorroVex.Application.Interfaces;
using DeviceModel.GenericDeviceModel;
using DeviceModel.Interfaces;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.CommunicationModel;
using System.Linq;

namespace DeviceModel
{
    public partial class DataManager : IDataManager
    {
        /// <summary>
        /// Chains to the three-argument constructor with a new ProtobufSerializer as the model
        /// serializer.
        /// </summary>
        public DataManager(IKBle commInterface, IKBleDevice device)
            : this(commInterface, device, new ProtobufSerializer())
        {
        }

        /// <summary>
        /// Passes null for both the communication interface and the device. The three-argument
        /// constructor still builds a communication handler from them.
        /// </summary>
        public DataManager(IDeviceModelSerializer serializer)
            : this(null, null, serializer)
        {
        }

        /// <summary>
        /// The handler is given the same transaction provider and monitor created here, so the
        /// TransactionProvider and TransactionMonitor properties expose the instances the handler
        /// works with.
        /// </summary>
        public DataManager(IKBle commInterface, IKBleDevice device, IDeviceModelSerializer serializer)
        {
            _deviceModel = new DeviceModel(serializer);
            _deviceModel.ParametersChanged += new EventHandler<ParametersChangedEventArgs>(OnModelParametersChanged);
            _transactionProvider = new TransactionProvider();
            _transactionMonitor = new TransactionMonitor();
            CommunicationHandler = new CommunicationHandler(commInterface, device, _transactionProvider, _transactionMonitor);
            CommunicationHandler.DeviceStateChanged += OnDeviceStateChanged;
        }

        /// <summary>
        /// Uses the injected objects as they are. It does not assign the transaction monitor and
        /// does not subscribe to the handler's DeviceStateChanged event; only the three-argument
        /// constructor does both.
        /// </summary>
        public DataManager(ICommunicationHandler communicationHandler, IDeviceModel deviceModel, ITransactionProvider transactionProvider)
        {
            CommunicationHandler = communicationHandler;
            _deviceModel = deviceModel;
            _deviceModel.ParametersChanged += new EventHandler<ParametersChangedEventArgs>(OnModelParametersChanged);
            _transactionProvider = transactionProvider;
        }

        private void OnModelParametersChanged(object sender, ParametersChangedEventArgs e)
        {
            // Copying the event to a local first means a subscriber removed on another thread
            // cannot make it null between the check and the call. The model's sender is passed on
            // unchanged, not this object.
            var handler = ParametersChanged;
            handler?.Invoke(sender, e);
        }

        /// <summary>
        /// Each of these root-menu properties queries the model again on every access; no result is
        /// cached here.
        /// </summary>
        public DeviceModelItem ConfigurationRootMenu => _deviceModel.GetMenuByItemClassification(ItemClassification.CONFIGURATION_ROOT_MENU);

        public DeviceModelItem StatusRootMenu => _deviceModel.GetMenuByItemClassification(ItemClassification.STATUS_ROOT_MENU);

        public DeviceModelItem DeviceIdentificationRootMenu => _deviceModel.GetMenuByItemClassification(ItemClassification.DEVICE_IDENTIFICATION_ROOT_MENU);

        public DeviceModelItem MeasurementRootMenu => _deviceModel.GetMenuByItemClassification(ItemClassification.MEASUREMENT_ROOT_MENU);

        public DeviceModelItem DiagnosticRootMenu => _deviceModel.GetMenuByItemClassification(ItemClassification.DIAGNOSTICS_ROOT_MENU);

        public MenuNode RootMenu => _deviceModel.GetMenuByItemClassification(ItemClassification.ROOT_MENU);

        private const string OtaUpdateStructId = "OTA_Update_Struct";

        private const string OtaUpdateStructEsId = "OTA_Update_Struct_ES";

        /// <summary>
        /// Looks up the item under the first id and falls back to the ES id only when that gives
        /// null. If neither is found, the getter returns null.
        /// </summary>
        public IElementStruct OtaUpdateStruct
        { 
            get
            {
                var otaUpdateStruct = _deviceModel.GetModelItem<IElementStruct>(OtaUpdateStructId);

                if (otaUpdateStruct == null)
                {
                    otaUpdateStruct = _deviceModel.GetModelItem<IElementStruct>(OtaUpdateStructEsId);
                }

                return otaUpdateStruct;
            }
        }

        public ICommunicationHandler CommunicationHandler
        {
            get
            {
                return _communicationHandler;
            }
            set
            {
                _communicationHandler = value;
            }
        }

        public ITransactionProvider TransactionProvider => _transactionProvider;

        public ITransactionMonitor TransactionMonitor => _transactionMonitor;

        /// <summary>
        /// The query with a typed range variable casts each item to IParameter. Any classified item
        /// that is not an IParameter throws InvalidCastException when the sequence is enumerated.
        /// The query is lazy and runs against the model each time it is enumerated.
        /// </summary>
        public IEnumerable<IParameter> DeviceIdentification => from IParameter param in _deviceModel.GetModelItems(ItemClassification.DEVICE_IDENTIFICATION, ItemClassSearchOptions.OR)
                                                               select param;

        public void SerializeModel(Stream outputStream)
        {
            _deviceModel.Serialize(outputStream);
        }

        public void DeserializeModel(Stream inputStream)
        {
            // Order matters here. Reinitializing fills the transaction and parameter caches from
            // the freshly loaded items, and the transaction mapping is rebuilt from those caches.
            _deviceModel.Deserialize(inputStream);
            _deviceModel.ReinitializeModel();
            _transactionProvider.RefreshTransactionMapping(_deviceModel.TransactionCache, _deviceModel.ParameterCache);
        }

        public void SerializeModel(Stream outputStream, IDeviceModelSerializer deviceModelSerializer)
        {
            _deviceModel.Serialize(outputStream, deviceModelSerializer);
        }

        public void DeserializeModel(Stream inputStream, IDeviceModelSerializer deviceModelSerializer)
        {
            // Same order as the default-serializer overload: deserialize, reinitialize, then
            // remap transactions.
            _deviceModel.Deserialize(inputStream, deviceModelSerializer);
            _deviceModel.ReinitializeModel();
            _transactionProvider.RefreshTransactionMapping(_deviceModel.TransactionCache, _deviceModel.ParameterCache);
        }

        /// <summary>
        /// Non-generic convenience overload that asks the model for the item as an IBasicModelItem.
        /// </summary>
        public IBasicModelItem GetModelItem(string id)
        {
            return _deviceModel.GetModelItem<IBasicModelItem>(id);
        }

        public void AddModelItem(BasicModelItem modelToAdd)
        {
            _deviceModel.AddModelItem(modelToAdd);
        }

        public T GetModelItem<T>(string id) where T : class, IBasicModelItem
        {
            return _deviceModel.GetModelItem<T>(id);
        }

        public IEnumerable<T> GetModelItems<T>()
        {
            return _deviceModel.GetModelItems<T>();
        }

        public IBasicModelItem GetModelItem(ItemClassification classification, ItemClassSearchOptions searchOptions = ItemClassSearchOptions.OR)
        {
            // Returns the first match under the given search option, or null when no item matches.
            return GetModelItems(classification, searchOptions).FirstOrDefault();
        }

        public IEnumerable<IBasicModelItem> GetModelItems(ItemClassification classification, ItemClassSearchOptions searchOptions = ItemClassSearchOptions.OR)
        {
            return _deviceModel.GetModelItems(classification, searchOptions);
        }

        public void ReadDeviceData(IEnumerable<ITransmittable> items, bool recursive, Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback)
        {
            // Synchronization events are raised before the read is handed to the handler. Reads
            // started here always pass false for ignoring unknown parameters.
            _deviceModel.RaiseItemSynchronizationRequestedEvents(items);
            CommunicationHandler.ReadItems(items, ResultCallback, ProgressCallback, false);
        }

        /// <summary>
        /// Looks up each id among all parameter items and keeps only the first match. Null ids and
        /// ids with no match are skipped without error, and repeated ids give repeated items.
        /// Example: ids A, null, X with only A in the model gives a one-item read of A.
        /// </summary>
        public void ReadDeviceData(IEnumerable<string> parameterIds, Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback)
        {
            var parameters = _deviceModel.GetAllParameterItems();
            List<ITransmittable> items = new List<ITransmittable>();

            foreach (string id in parameterIds)
            {
                //look for the parameter
                List<ITransmittable> searchResults = parameters.Where(m => id != null && m is IParameter parameter && id.Equals(parameter.Id)).ToList();
                if(searchResults.Count > 0)
                {
                    items.Add(searchResults.First());
                }
            }

            // Hands the collected list to the item overload, even if it is empty, with recursive
            // set to false.
            ReadDeviceData(items, false, ResultCallback, ProgressCallback);
        }

        public void ReadAllDeviceData(Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback)
        {
            IEnumerable<ITransmittable> items = _deviceModel.GetAllParameterItems();
            _deviceModel.RaiseItemSynchronizationRequestedEvents(items);
            CommunicationHandler.ReadItems(items, ResultCallback, ProgressCallback, false);
        }

        /// <summary>
        /// Reads only the items the model reports as critical, and passes the caller's
        /// ignoreUnknownParameters flag to the handler.
        /// </summary>
        public void ReadCriticalDeviceData(Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback, bool ignoreUnknownParameters)
        {
            IEnumerable<ITransmittable> items = _deviceModel.GetAllCriticalItems();
            _deviceModel.RaiseItemSynchronizationRequestedEvents(items);
            CommunicationHandler.ReadItems(items, ResultCallback, ProgressCallback, ignoreUnknownParameters);
        }

        /// <summary>
        /// Goes straight to the handler with a raw object number and payload, with no model lookup
        /// and no synchronization events.
        /// </summary>
        public void DirectRead(IGdcObjectNumber id, byte[] payload, DeviceObjectReadRequestCompleted operationCompleteCallback)
        {
            CommunicationHandler.DirectRead(id, payload, operationCompleteCallback);
        }

        public void WriteDeviceData(IEnumerable<ITransmittable> items, bool recursive, Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback)
        {
            _deviceModel.RaiseItemSynchronizationRequestedEvents(items);
            CommunicationHandler.WriteItems(items, ResultCallback, ProgressCallback);
        }

        public void WriteChangedData(Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback)
        {
            // Only parameters the model reports as modified are sent. Here the synchronization
            // events are raised after WriteItems returns, while the other write paths raise them
            // before.
            List<ITransmittable> itemsToSend = _deviceModel.GetAllModifiedParameterItems();
            CommunicationHandler.WriteItems(itemsToSend, ResultCallback, ProgressCallback);
            _deviceModel.RaiseItemSynchronizationRequestedEvents(itemsToSend);
        }

        public void WriteAllDeviceData(Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback)
        {
            IEnumerable<ITransmittable> items = _deviceModel.GetAllParameterItems();
            _deviceModel.RaiseItemSynchronizationRequestedEvents(items);
            CommunicationHandler.WriteItems(items, ResultCallback, ProgressCallback);
        }

        /// <summary>
        /// Like DirectRead, this skips the model and its events.
        /// </summary>
        public void DirectWrite(IGdcObjectNumber id, byte[] payload, DeviceObjectWriteRequestCompleted operationCompletedCallback)
        {
            CommunicationHandler.DirectWrite(id, payload, operationCompletedCallback);
        }

        /// <summary>
        /// Passes the text lookup to the model, with LABEL as the default text type.
        /// </summary>
        public string GetText(string textId, TextType textType = TextType.LABEL)
        {
            return _deviceModel.GetText(textId, textType);
        }

        public List<KeyValuePair<string, string>> LoadSettings()
        {
            return _deviceModel.LoadSettings();
        }

        public bool SaveSettings(List<KeyValuePair<string, string>> settings)
        {
            return _deviceModel.SaveSettings(settings);
        }

        public void RemoveModelItem(string id)
        {
            _deviceModel.RemoveItem(id);
        }

        public void ClearModel()
        {
            _deviceModel.ClearModel();
        }

        /// <summary>
        /// Static and public, so one value is shared by every DataManager and can be changed by any
        /// caller.
        /// </summary>
        public static string SelectedLanguageCode = "en";

        /// <summary>
        /// Every model query, serialization step and item-change operation goes through this one
        /// model instance.
        /// </summary>
        private readonly IDeviceModel _deviceModel;

        private readonly ITransactionProvider _transactionProvider;

        private readonly ITransactionMonitor _transactionMonitor;

        public event EventHandler<ParametersChangedEventArgs> ParametersChanged;

        /// <summary>
        /// May be replaced at any time through the public setter. Later reads and writes use the
        /// new handler, but the constructor's DeviceStateChanged subscription stays on the original
        /// one.
        /// </summary>
        private ICommunicationHandler _communicationHandler;

        /// <summary>
        /// Backing delegate for the custom DeviceStateChanged event. It is changed only through
        /// compare-exchange in the accessors below.
        /// </summary>
        private EventHandler _deviceStateChanged;

        public event EventHandler DeviceStateChanged
        {
            add
            {
                // Lock-free add: read the current delegate, build a combined one, and swap it in
                // only if the field still holds the value read. Example: if another thread adds a
                // handler between the read and the swap, the compare fails, current gets the new
                // value, and the loop combines again, so neither handler is lost.
                var current = _deviceStateChanged;
                EventHandler snapshot;
                do
                {
                    snapshot = current;
                    var updated = (EventHandler)Delegate.Combine(snapshot, value);
                    current = Interlocked.CompareExchange(ref _deviceStateChanged, updated, snapshot);
                }
                while (current != snapshot);
            }
            remove
            {
                var current = _deviceStateChanged;
                EventHandler snapshot;
                do
                {
                    snapshot = current;
                    // Delegate.Remove takes out the last matching occurrence of the handler and
                    // leaves the delegate unchanged if it is absent. The same compare-exchange
                    // retry then publishes the result.
                    var updated = (EventHandler)Delegate.Remove(snapshot, value);
                    current = Interlocked.CompareExchange(ref _deviceStateChanged, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// Reads the backing field once into a local, so a concurrent add or remove cannot change
        /// the delegate between the null check and the call.
        /// </summary>
        private void OnDeviceStateChanged(object sender, EventArgs e)
        {
            var handler = _deviceStateChanged;
            handler?.Invoke(sender, e);
        }
    }
}
