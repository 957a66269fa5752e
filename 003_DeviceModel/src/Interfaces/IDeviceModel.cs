/*
 * Holds the device model itself: its items, cached transactions and parameters, settings,
 * localized texts, and stream serialization. Items are added one at a time and found by id, by
 * type or by classification, and the menu for a classification is looked up separately.
 * GetAllModifiedParameterItems, GetAllParameterItems and GetAllCriticalItems return ITransmittable
 * sets, the item type that ICommunicationHandler.ReadItems and WriteItems accept.
 * RaiseItemSynchronizationRequestedEvents raises sync requests for a given list of items.
 * ParametersChanged reports parameter changes to listeners.
 */
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.GenericDeviceModel;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using System;
using System.Collections.Generic;
using System.IO;

namespace DeviceModel.Interfaces
{
    public interface IDeviceModel
    {
        /// <summary>
        /// Both caches are exposed as mutable lists, so callers can change their contents directly
        /// through these getters.
        /// </summary>
        List<CommunicationTransaction> TransactionCache { get; }

        List<IParameter> ParameterCache { get; }

        /// <summary>
        /// Serialize and Deserialize come in pairs: one overload takes an explicit
        /// IDeviceModelSerializer, and the other leaves the format to the implementation.
        /// </summary>
        void Serialize(Stream outputStream, IDeviceModelSerializer theDeviceModelSerializer);

        void Serialize(Stream outputStream);

        void Deserialize(Stream inputStream, IDeviceModelSerializer theDeviceModelSerializer);

        void Deserialize(Stream inputStream);

        /// <summary>
        /// Adds the model item.
        /// </summary>
        /// <param name="item">The item.</param>
        void AddModelItem(BasicModelItem item);

        T GetModelItem<T>(string id) where T : class, IBasicModelItem;

        IEnumerable<T> GetModelItems<T>();

        IEnumerable<IBasicModelItem> GetModelItems(ItemClassification classification, ItemClassSearchOptions searchOptions = ItemClassSearchOptions.OR);

        int GetModelSize();

        MenuNode GetMenuByItemClassification(ItemClassification itemClassification);

        string GetText(string textId, TextType textType = TextType.LABEL);

        void ReinitializeModel();

        List<KeyValuePair<string, string>> LoadSettings();

        bool SaveSettings(List<KeyValuePair<string, string>> settings);

        List<ITransmittable> GetAllModifiedParameterItems();


        /// <summary>
        /// Get all Parameter which are relevant for communication, not only the parameter ids provided therein.
        /// </summary>
        /// <returns></returns>
        IEnumerable<ITransmittable> GetAllParameterItems();

        IEnumerable<ITransmittable> GetAllCriticalItems();

        void RaiseItemSynchronizationRequestedEvents(IEnumerable<ITransmittable> itemList);

        event EventHandler<ParametersChangedEventArgs> ParametersChanged;

        /// <summary>
        /// Removes the item.
        /// </summary>
        /// <param name="id">The identifier.</param>
        void RemoveItem(string id);

        /// <summary>
        /// Clears the model.
        /// </summary>
        void ClearModel();
    }
}
