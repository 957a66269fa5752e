/*
 * Entry point to the device model for the rest of the program. It looks items up by id, type or
 * classification. It reads and writes device data through the settable CommunicationHandler, loads
 * and saves settings, and serializes the model to streams. Reads and writes report through result
 * and progress callbacks instead of return values, so results arrive only when those callbacks
 * run. The root menus and the OTA update struct give fixed entry points into the model tree.
 */
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.Interfaces;
using DeviceModel.GenericDeviceModel;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using DeviceModel.ParameterModel.Interfaces;
using System.Collections.Generic;
using System.IO;
using System;

namespace DeviceModel
{
    public interface IDataManager
    {
        event System.EventHandler<ParametersChangedEventArgs> ParametersChanged;
        event System.EventHandler DeviceStateChanged;

        IBasicModelItem GetModelItem(string id);

        T GetModelItem<T>(string id) where T : class, IBasicModelItem;

        IEnumerable<T> GetModelItems<T>();

        /// <summary>
        /// searchOptions chooses whether the classification flags are combined with AND or OR when
        /// matching items; OR is the default.
        /// </summary>
        IBasicModelItem GetModelItem(ItemClassification classification, ItemClassSearchOptions searchOptions = ItemClassSearchOptions.OR);


        IEnumerable<IBasicModelItem> GetModelItems(ItemClassification classification, ItemClassSearchOptions searchOptions = ItemClassSearchOptions.OR);


        IEnumerable<IParameter> DeviceIdentification { get; }

        string GetText(string textId, TextType textType = TextType.LABEL);

        List<KeyValuePair<string, string>> LoadSettings();

        bool SaveSettings(List<KeyValuePair<string, string>> settings);

        void DirectRead(IGdcObjectNumber id, byte[] payload, DeviceObjectReadRequestCompleted operationCompleteCallback);

        /// <summary>
        /// Overload taking transmittable objects plus a recursive flag; the next overload takes
        /// plain parameter ids instead.
        /// </summary>
        void ReadDeviceData(IEnumerable<ITransmittable> comObject, bool recursive, Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback);

        void ReadDeviceData(IEnumerable<string> parameterIds, Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback);

        void ReadAllDeviceData(Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback);

        /// <summary>
        /// Takes no item list; the set of critical items is chosen by the implementation, and
        /// ignoreUnknownParameters defaults to false.
        /// </summary>
        void ReadCriticalDeviceData(Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback, bool ignoreUnknownParameters = false);

        void DirectWrite(IGdcObjectNumber id, byte[] payload, DeviceObjectWriteRequestCompleted operationCompletedCallback);
        void WriteDeviceData(IEnumerable<ITransmittable> comObject, bool recursive, Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback);

        /// <summary>
        /// Takes no item list, unlike WriteDeviceData; the implementation decides which items count
        /// as changed.
        /// </summary>
        void WriteChangedData(Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback);

        void WriteAllDeviceData(Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback);

        /// <summary>
        /// Overloads without a serializer leave the stream format to the implementation; the
        /// overloads taking an IDeviceModelSerializer use that serializer instead.
        /// </summary>
        void SerializeModel(Stream OutputStream);

        void DeserializeModel(Stream InputStream);

        void SerializeModel(Stream OutputStream, IDeviceModelSerializer serializer);

        void DeserializeModel(Stream InputStream, IDeviceModelSerializer deserializer);

        DeviceModelItem ConfigurationRootMenu { get; }

        DeviceModelItem StatusRootMenu { get; }

        DeviceModelItem DeviceIdentificationRootMenu { get; }

        DeviceModelItem MeasurementRootMenu { get; }

        DeviceModelItem DiagnosticRootMenu { get; }

        IElementStruct OtaUpdateStruct { get; }

        MenuNode RootMenu { get; }

        void RemoveModelItem(string id);

        void ClearModel();

        /// <summary>
        /// Exposes the transaction provider and monitor, which map items to device transactions and
        /// record the traffic.
        /// </summary>
        ITransactionProvider TransactionProvider { get; }

        ITransactionMonitor TransactionMonitor { get; }

        /// <summary>
        /// Has a setter, so the handler used for device traffic can be replaced after construction.
        /// </summary>
        ICommunicationHandler CommunicationHandler { get; set; }
    }
}
