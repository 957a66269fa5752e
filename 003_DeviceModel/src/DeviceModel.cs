using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.DependencyModel;
using DeviceModel.GenericDeviceModel;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.HelperMethods;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.ParameterModel.SettingsList;
using DeviceModel.ParameterModel.ScalarParameter;
using ProtoBuf;

namespace DeviceModel;

/// <summary>
/// The actual instance of the device model consisting of various device model item. 
/// </summary>
[ProtoContract(AsReferenceDefault = true)]
public class DeviceModel : Interfaces.IDeviceModel
{
    /// <summary>
    /// The current device model serializer.
    /// </summary>
    private IDeviceModelSerializer theDeviceModelSerializer;

    /// <summary>
    /// Event raised whenever a previously created parameter changed.
    /// </summary>
    private EventHandler<ParametersChangedEventArgs> paramChanged;

    /// <summary>
    /// Event raised whenever a parameter has changed or should be loaded and passed to the GUI.
    /// </summary>
    public event EventHandler<ParametersChangedEventArgs> ParametersChanged
    {
        add
        {
            var oldValue = paramChanged;
            EventHandler<ParametersChangedEventArgs> newValue;
            EventHandler<ParametersChangedEventArgs> expectedValue;

            do
            {
                expectedValue = oldValue;
                newValue = (EventHandler<ParametersChangedEventArgs>)Delegate.Combine(expectedValue, value);
                // Lock-free subscribe. CompareExchange stores newValue only if the field still
                // holds oldValue, and it returns the value the field held. If another thread
                // changed the field in between, the loop rebuilds the delegate from that value and
                // tries again.
                oldValue = Interlocked.CompareExchange(ref paramChanged, newValue, expectedValue);
            }
            while (!ReferenceEquals(oldValue, expectedValue));
        }

        remove
        {
            var oldValue = paramChanged;
            EventHandler<ParametersChangedEventArgs> newValue;
            EventHandler<ParametersChangedEventArgs> expectedValue;

            do
            {
                // This works the same way as add. Removing a handler that was never added leaves
                // the delegate unchanged, so the loop exits after the first exchange.
                expectedValue = oldValue;
                newValue = (EventHandler<ParametersChangedEventArgs>)Delegate.Remove(expectedValue, value);
                oldValue = Interlocked.CompareExchange(ref paramChanged, newValue, expectedValue);
            }
            while (!ReferenceEquals(oldValue, expectedValue));
        }
    }

    /// <summary>
    /// List of modelitems containing the whole "tree" structure of the device model.
    /// </summary>
    [ProtoMember(1, AsReference = true)]
    private List<BasicModelItem> modelItems = new();

    [ProtoIgnore]
    public List<IParameter> ParameterCache { get; private set; }

    [ProtoIgnore]
    public List<CommunicationTransaction> TransactionCache { get; private set; }

    /// <summary>
    /// Ctor. Sets the current device model serializer.
    /// </summary>
    /// <param name="deviceModelSerializer">The current device model serializer.</param>
    public DeviceModel(IDeviceModelSerializer deviceModelSerializer)
    {
        theDeviceModelSerializer = deviceModelSerializer;
    }

    /// <summary>
    /// Default Ctor.
    /// </summary>
    public DeviceModel() : this(new ProtobufSerializer())
    {
    }

    /// <summary>
    /// Gets the device model Items.
    /// </summary>
    /// <returns>The device model items.</returns>
    public List<BasicModelItem> GetModelItems()
    {
        return modelItems;
    }

    /// <summary>
    /// Removes an item from the device model and from the matching cache.
    /// </summary>
    /// <param name="id">The unique Id of the calling item to remove.</param>
    public void RemoveItem(string id)
    {
        // Only the first item with a matching Id is removed. An unknown Id leaves the model and
        // the caches unchanged.
        var currentModelItem = modelItems.FirstOrDefault(x => x.Id.Equals(id));

        if (currentModelItem == null)
        {
            return;
        }

        modelItems.Remove(currentModelItem);

        if (currentModelItem is IParameter currentModel)
        {
            // ParameterCache can still be null if no parameter has ever been added and
            // ReinitializeModel has not run. The same applies to TransactionCache below.
            ParameterCache?.Remove(currentModel);
        }
        else if (currentModelItem is CommunicationTransaction communicationTransactionToRemove)
        {
            TransactionCache?.Remove(communicationTransactionToRemove);
        }
    }

    /// <summary>
    /// Removes all items from the device model.
    /// </summary>
    public void ClearModel()
    {
        // The null-conditional calls are needed because either cache may never have been created.
        ParameterCache?.Clear();
        modelItems.Clear();
        TransactionCache?.Clear();
    }

    /// <summary>
    /// Serializes the device model.
    /// </summary>
    /// <param name="outputStream">A stream to output the serialized data.</param>
    /// <param name="theDeviceModelSerializer">The device model serializer.</param>
    public void Serialize(Stream outputStream, IDeviceModelSerializer theDeviceModelSerializer)
    {
        // The parameter shadows the field, so the serializer passed in is used instead of the one
        // from the constructor.
        theDeviceModelSerializer.SerializeDeviceModel(outputStream, this);
    }

    /// <summary>
    /// This deserializes with the serializer that was passed to the constructor.
    /// </summary>
    public void Deserialize(Stream inputStream)
    {
        Deserialize(inputStream, theDeviceModelSerializer);
    }

    /// <summary>
    /// Serializes the device model.
    /// </summary>
    /// <param name="outputStream">A stream to output the serialized data.</param>
    public void Serialize(Stream outputStream)
    {
        Serialize(outputStream, theDeviceModelSerializer);
    }

    /// <summary>
    /// Deserializes the device model.
    /// </summary>
    /// <param name="inputStream">A stream containing the serialized device model.</param>
    /// <param name="theDeviceModelSerializer">The device model serializer.</param>
    public void Deserialize(Stream inputStream, IDeviceModelSerializer theDeviceModelSerializer)
    {
        var deserializedDeviceModel = theDeviceModelSerializer.DeserializeDeviceModel(inputStream);

        // Only the item list is replaced. The caches still hold the items from before the load,
        // and no event handlers are attached to the new items until ReinitializeModel runs.
        modelItems = deserializedDeviceModel;
    }

    /// <summary>
    /// Adds an item to the model.
    /// </summary>
    /// <param name="item">The item to add.</param>
    public void AddModelItem(BasicModelItem item)
    {
        // An item whose Id is already present is ignored without any error, so the first item
        // added with a given Id wins. The caches are filled only here or in ReinitializeModel, and
        // each cache is created lazily on its first matching item.
        if (modelItems.Any(x => x.Id.Equals(item.Id)) == false)
        {
            modelItems.Add(item);

            if (item is IParameter theModelItem)
            {
                if (ParameterCache == null)
                {
                    ParameterCache = new List<IParameter>();
                }

                ParameterCache.Add(theModelItem);
            }
            else if (item is CommunicationTransaction communicationTransaction)
            {
                if (TransactionCache == null)
                {
                    TransactionCache = new List<CommunicationTransaction>();
                }

                TransactionCache.Add(communicationTransaction);
            }
        }
    }

    /// <summary>
    /// Obtains an item out of the model based on it's id..
    /// </summary>
    /// <param name="id">The id of the item to search.</param>
    /// <returns>Returns an IModelItem.</returns>
    public IBasicModelItem GetModelItem(string id)
    {
        return modelItems.FirstOrDefault(x => x.Id.Equals(id));
    }

    /// <summary>
    /// Obtains an item out of the model based on it's id.
    /// A cast to the expected type is performed.
    /// </summary>
    /// <typeparam name="T">Type to cast.</typeparam>
    /// <param name="id">The id of the item to search.</param>
    /// <returns>Returns either an item of type T or null.</returns>
    public T GetModelItem<T>(string id) where T : class, IBasicModelItem
    {
        return modelItems.FirstOrDefault(x => x.Id.Equals(id)) as T;
    }

    /// <summary>
    /// Gets all items of a certain type.
    /// </summary>
    /// <typeparam name="T">Type to look for.</typeparam>
    /// <returns>An enumeration of items of type T.</returns>
    public IEnumerable<T> GetModelItems<T>()
    {
        return modelItems.OfType<T>();
    }

    /// <summary>
    /// Gets a filtered view.
    /// </summary>
    /// <param name="classification">The classification.</param>
    /// <param name="searchOptions">The Search options (AND or OR.) Defaults to OR.</param>
    /// <returns>Returns an IEnumerable of all items matching the classification.</returns>
    public IEnumerable<IBasicModelItem> GetModelItems(ItemClassification classification,
        ItemClassSearchOptions searchOptions = ItemClassSearchOptions.OR)
    {
        if (searchOptions == ItemClassSearchOptions.OR)
        {
            // With OR, an item matches if it shares at least one flag with classification. With
            // AND, every flag of classification must be set on the item. For example, if an item
            // has flags A and C, then a query for A|B matches with OR but not with AND. Items that
            // are not DeviceModelItem never match.
            return this.modelItems.Where(item => item is DeviceModelItem && (((DeviceModelItem)item).Classification & classification) != 0);
        }
        else if (searchOptions == ItemClassSearchOptions.AND)
        {
            return this.modelItems.Where(item => item is DeviceModelItem && (((DeviceModelItem)item).Classification.HasFlag(classification)));
        }

        // Any option other than OR or AND yields an empty result.
        return Enumerable.Empty<IBasicModelItem>();
    }

    /// <summary>
    /// Gets an menu based on its item classification.
    /// </summary>
    /// <param name="itemClassification">The item classification to looks for.</param>
    /// <returns>Returns a menu item or null if not found.</returns>
    public MenuNode GetMenuByItemClassification(ItemClassification itemClassification)
    {
        // Only valid menus are considered, and the first match in insertion order is returned. A
        // menu carrying additional flags still matches.
        return modelItems.FirstOrDefault(item => (item is MenuNode) && ((MenuNode)item).Classification.HasFlag(itemClassification) && item.Valid) as MenuNode;
    }

    /// <summary>
    /// Gets the number of items in the model.
    /// </summary>
    /// <returns>The number of model items.</returns>
    public int GetModelSize()
    {
        return modelItems.Count;
    }

    public void ReinitializeModel()
    {
        // Both caches are rebuilt from modelItems here, so items that arrive through Deserialize
        // are only reachable through ParameterCache and TransactionCache after this method has
        // run. The capacity of 1000 only presizes the lists; it does not cap them.
        ParameterCache = new List<IParameter>(1000);
        TransactionCache = new List<CommunicationTransaction>(1000);

        foreach (var item in modelItems)
        {
            if (item is IParameter p)
            {
                ParameterCache.Add(p);
            }
            else if (item is CommunicationTransaction c)
            {
                TransactionCache.Add(c);
            }

            // Each item is initialized before any dependency is resolved below, so that Resolve
            // sees items that are already initialized.
            item.Initialize();

            // Reregister event handling
            item.ItemChanged += ItemChanged;
        }

        // Resolve all dependencies again.
        foreach (var item in this.GetModelItems<BasicDependency>())
        {
            item.Resolve();
        }
    }

    private void ItemChanged(object sender, ItemChangedEventArgs e)
    {
        if (sender is BasicModelItem item)
        {
            // The sender is wrapped in a one-element array so that Flatten can expand it, together
            // with whatever it contains, into the list of affected parameters.
            var parameters = Extensions.Flatten(new BasicModelItem[] { item });
            var args = new ParametersChangedEventArgs
            {
                Parameters = parameters, ChangedAttributes = e.ChangedAttributes
            };

            // The delegate is read once, so a handler removed on another thread during this call
            // may still be invoked.
            paramChanged?.Invoke(this, args);
        }
    }

    /// <summary>
    /// Gets language dependent text from TextProvider.
    /// </summary>
    /// <param name="textId">The text id.</param>
    /// <param name="textType">Type of the text.</param>
    public string GetText(string textId, TextType textType = TextType.LABEL)
    {
        var textProvider = GetModelItem<TextProvider>(textId);

        if (textProvider != null)
        {
            return textProvider.GetText(textType);
        }

        return null;
    }

    /// <summary>
    /// Load all active settings.
    /// </summary>
    /// <returns>Kvp of all settings.</returns>
    public List<KeyValuePair<string, string>> LoadSettings()
    {
        var theSettingsList = GetSettingsletItem();

        // ToList returns a copy, so changing the returned list does not alter the stored settings.
        return theSettingsList.List.ToList();
    }

    /// <summary>
    /// Saves all settings.
    /// </summary>
    /// <param name="settings">The settings to save or serialized.</param>
    /// <returns>Returns true if save was success full. Returns false on failure.</returns>
    public bool SaveSettings(List<KeyValuePair<string, string>> settings)
    {
        var theSettingsList = GetSettingsletItem();

        foreach (var changedPair in settings)
        {
            if (theSettingsList.List.ContainsKey(changedPair.Key))
            {
                // Existing keys are overwritten and new keys are added, which gives upsert
                // semantics. Keys that are not in settings are left untouched. The method always
                // returns true.
                theSettingsList.List[changedPair.Key] = changedPair.Value;
            }
            else
            {
                theSettingsList.List.Add(changedPair.Key, changedPair.Value);
            }
        }
        return true;
    }

    private SettingsList GetSettingsletItem()
    {
        // A settings list is created on first use, which means LoadSettings on an empty model
        // returns an empty list instead of failing.
        if (GetModelItem<SettingsList>("SettingsList") == null)
        {
            AddModelItem(new SettingsList());
        }

        var theSettingsList = GetModelItem<SettingsList>("SettingsList");
        return theSettingsList;
    }

    /// <summary>
    /// Gets the modified and changed parameter items.
    /// </summary>
    /// <returns>Returns all changed and modified items other wise
    /// returns an empty enumeration.</returns>
    public List<ITransmittable> GetAllModifiedParameterItems()
    {
        var items = new List<ITransmittable>();
        foreach (var parameter in GetModelItems<DeviceModelItem>())
        {
            // Only items that are both parameters and in the Modified state are collected. If such
            // an item is not ITransmittable, the as cast adds null to the list.
            if (parameter is IParameter && parameter.ItemState == ItemState.Modified)
            {
                items.Add(parameter as ITransmittable);
            }
        }

        return items;
    }

    public IEnumerable<ITransmittable> GetAllParameterItems()
    {
        // This returns null until a parameter has been added or ReinitializeModel has run. It also
        // assumes that every IParameter is an ITransmittable.
        return ParameterCache;
    }

    public IEnumerable<ITransmittable> GetAllCriticalItems()
    {
        // Only an exact CRITICAL_ITEM classification counts, so an item that combines it with
        // other flags is excluded. The cast throws if a cached parameter is not a DeviceModelItem.
        return ParameterCache.Where(parameter => ((DeviceModelItem)parameter).Classification == ItemClassification.CRITICAL_ITEM);
    }

    /// <summary>
    /// Inititiates the transmission of all supplied items.
    /// </summary>
    /// <param name="itemList">The items that should be transmitted over the device.</param>
    public void RaiseItemSynchronizationRequestedEvents(IEnumerable<ITransmittable> itemList)
    {
        foreach (var obj in itemList)
        {
            if (obj is IParameter p)
            {
                // Each supported generic type needs its own branch, because CommunicationObject is
                // generic and cannot be reached through IParameter. A parameter without a matching
                // communication object is skipped without any error.
                if (p.GenericType == typeof(int))
                {
                    if (((Parameter<int>)p).CommunicationObject is CommunicationObject<int> c)
                    {
                        c.RaiseItemSyncronizationRequestedEvent(p);
                    }
                }
                else if (p.GenericType == typeof(uint))
                {
                    if (((Parameter<uint>)p).CommunicationObject is CommunicationObject<uint> c)
                    {
                        c.RaiseItemSyncronizationRequestedEvent(p);
                    }
                }
                else if (p.GenericType == typeof(double))
                {
                    if (((Parameter<double>)p).CommunicationObject is CommunicationObject<double> c)
                    {
                        c.RaiseItemSyncronizationRequestedEvent(p);
                    }
                }
                else if (p.GenericType == typeof(string))
                {
                    if (((Parameter<string>)p).CommunicationObject is CommunicationObject<string> c)
                    {
                        c.RaiseItemSyncronizationRequestedEvent(p);
                    }
                }
                else if (p.GenericType == typeof(DateTime))
                {
                    if (((Parameter<DateTime>)p).CommunicationObject is CommunicationObject<DateTime> c)
                    {
                        c.RaiseItemSyncronizationRequestedEvent(p);
                    }
                }
                else if (p.GenericType == typeof(byte))
                {
                    if (((Parameter<byte>)p).CommunicationObject is CommunicationObject<byte> c)
                    {
                        c.RaiseItemSyncronizationRequestedEvent(p);
                    }
                }
                else
                {
                    // A parameter of an unsupported type aborts the loop, and the items after it
                    // are not sent. Items that are not IParameter are skipped.
                    throw new ArgumentException("Cannot handle given type.");
                }
            }
        }
    }
}
