/*
 * Abstract base for device model items, holding an id, a symbolic name, a description and a
 * validity flag. It is serialized both by DataContract and by protobuf-net with object references
 * preserved, and subclasses are registered through KnownType and ProtoInclude tags. Callers read
 * and write properties by name through reflection, and a write only changes the value and notifies
 * when the new value compares unequal to the current one. Listeners subscribe to ItemChanged
 * through a lock-free accessor. A batch write suppresses per-property events and raises one event
 * naming every key it was given.
 */
using DeviceModel.CommunicationModel;
using DeviceModel.DependencyModel;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using DeviceModel.ModelPlugins;
using DeviceModel.ParameterModel.ScalarParameter;
using DeviceModel.ParameterModel.SettingsList;
using DeviceModel.ParameterModel.Tables;
using DeviceModel.UnitModel;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace DeviceModel.GenericDeviceModel
{
  /// <summary>
  /// This class implements the base functionality for every class used in the device model.
  /// It contains unique ids and refences to attributes from the xml file.
  /// Furthermore it gives an interface for attribute changes on existing parameters.
  /// 
  /// Warning:		All subclasses to this class need to implement a DataContract and a default constructor to be serializable!
  /// </summary>
  [DataContract(IsReference = true)]
  [global::ProtoBuf.ProtoContract(AsReferenceDefault = true)]
  [KnownType(typeof(MenuNode))]
  [KnownType(typeof(DeviceModelItem))]
  [KnownType(typeof(BooleanDependency))]
  [KnownType(typeof(TextProvider))]
  [KnownType(typeof(CommunicationObject<int>))]
  [KnownType(typeof(CommunicationObject<double>))]
  [KnownType(typeof(CommunicationObject<string>))]
  [KnownType(typeof(CommunicationObject<uint>))]
  [KnownType(typeof(CommunicationObject<byte>))]
  [KnownType(typeof(CommunicationObject<short>))]
  [KnownType(typeof(CommunicationObject<ushort>))]
  [KnownType(typeof(CommunicationObject<DateTime>))]
  [KnownType(typeof(CommunicationTransaction))]
  [KnownType(typeof(UnitProvider))]
  [KnownType(typeof(UnitProviderWithClass))]
  [KnownType(typeof(UnitProviderWithCondition))]
  [KnownType(typeof(CustomUnitInfo))]
  [KnownType(typeof(UnitInfo))]
  [KnownType(typeof(SettingsList))]
  [KnownType(typeof(Table))]
  [KnownType(typeof(UIPlugin))]
  [KnownType(typeof(Service))]
  [KnownType(typeof(global::DeviceModel.GenericDeviceModel.Structures.ElementStruct))]
  [global::ProtoBuf.ProtoInclude(102, typeof(DeviceModelItem))]
  [global::ProtoBuf.ProtoInclude(103, typeof(BasicDependency))]
  [global::ProtoBuf.ProtoInclude(104, typeof(TextProvider))]
  [global::ProtoBuf.ProtoInclude(105, typeof(CommunicationObject<int>))]
  [global::ProtoBuf.ProtoInclude(106, typeof(CommunicationObject<double>))]
  [global::ProtoBuf.ProtoInclude(107, typeof(CommunicationObject<string>))]
  [global::ProtoBuf.ProtoInclude(108, typeof(CommunicationObject<uint>))]
  [global::ProtoBuf.ProtoInclude(109, typeof(CommunicationObject<DateTime>))]
  [global::ProtoBuf.ProtoInclude(155, typeof(UnitProviderWithClass))]
  [global::ProtoBuf.ProtoInclude(156, typeof(UnitProviderWithCondition))]
  [global::ProtoBuf.ProtoInclude(111, typeof(UnitProvider))]
  [global::ProtoBuf.ProtoInclude(112, typeof(UnitInfo))]
  [global::ProtoBuf.ProtoInclude(113, typeof(SettingsList))]
  [global::ProtoBuf.ProtoInclude(114, typeof(Table))]
  [global::ProtoBuf.ProtoInclude(116, typeof(Service))]
  [global::ProtoBuf.ProtoInclude(117, typeof(global::DeviceModel.GenericDeviceModel.Structures.ElementStruct))]
  [global::ProtoBuf.ProtoInclude(118, typeof(Range<string>))]
  [global::ProtoBuf.ProtoInclude(119, typeof(Range<int>))]
  [global::ProtoBuf.ProtoInclude(120, typeof(Range<double>))]
  [global::ProtoBuf.ProtoInclude(121, typeof(Range<DateTime>))]
  [global::ProtoBuf.ProtoInclude(122, typeof(Range<uint>))]
  [global::ProtoBuf.ProtoInclude(123, typeof(RangeElement<string>))]
  [global::ProtoBuf.ProtoInclude(124, typeof(RangeElement<int>))]
  [global::ProtoBuf.ProtoInclude(125, typeof(RangeElement<double>))]
  [global::ProtoBuf.ProtoInclude(126, typeof(RangeElement<uint>))]
  [global::ProtoBuf.ProtoInclude(127, typeof(RangeElement<DateTime>))]
  [global::ProtoBuf.ProtoInclude(128, typeof(FormatInfo<string>))]
  [global::ProtoBuf.ProtoInclude(129, typeof(FormatInfo<int>))]
  [global::ProtoBuf.ProtoInclude(130, typeof(FormatInfo<double>))]
  [global::ProtoBuf.ProtoInclude(131, typeof(FormatInfo<DateTime>))]
  [global::ProtoBuf.ProtoInclude(132, typeof(FormatInfo<uint>))]
  [global::ProtoBuf.ProtoInclude(133, typeof(Formatter<string>))]
  [global::ProtoBuf.ProtoInclude(134, typeof(Formatter<int>))]
  [global::ProtoBuf.ProtoInclude(135, typeof(Formatter<double>))]
  [global::ProtoBuf.ProtoInclude(136, typeof(Formatter<uint>))]
  [global::ProtoBuf.ProtoInclude(137, typeof(Formatter<DateTime>))]
  [global::ProtoBuf.ProtoInclude(138, typeof(CommunicationTransaction))]
  [global::ProtoBuf.ProtoInclude(139, typeof(MenuEndpoint))]
  [global::ProtoBuf.ProtoInclude(140, typeof(CommunicationObject<byte>))]
  [global::ProtoBuf.ProtoInclude(141, typeof(Range<byte>))]
  [global::ProtoBuf.ProtoInclude(142, typeof(RangeElement<byte>))]
  [global::ProtoBuf.ProtoInclude(143, typeof(FormatInfo<byte>))]
  [global::ProtoBuf.ProtoInclude(144, typeof(Formatter<byte>))]
  [global::ProtoBuf.ProtoInclude(145, typeof(CommunicationObject<short>))]
  [global::ProtoBuf.ProtoInclude(146, typeof(Range<short>))]
  [global::ProtoBuf.ProtoInclude(147, typeof(RangeElement<short>))]
  [global::ProtoBuf.ProtoInclude(148, typeof(FormatInfo<short>))]
  [global::ProtoBuf.ProtoInclude(149, typeof(Formatter<short>))]
  [global::ProtoBuf.ProtoInclude(150, typeof(CommunicationObject<ushort>))]
  [global::ProtoBuf.ProtoInclude(151, typeof(Range<ushort>))]
  [global::ProtoBuf.ProtoInclude(152, typeof(RangeElement<ushort>))]
  [global::ProtoBuf.ProtoInclude(153, typeof(FormatInfo<ushort>))]
  [global::ProtoBuf.ProtoInclude(154, typeof(Formatter<ushort>))]
  [global::ProtoBuf.ProtoInclude(158, typeof(CustomUnitInfo))]
  public abstract class BasicModelItem : IBasicModelItem, IComparable
  {
    #region Konstruktor
    // The symbolic name starts equal to the id, the description starts empty and the item starts
    // valid.
    internal BasicModelItem(string id)
    {
      this.id = id;
      this.description = "";
      this.valid = true;
      this.symbolicName = id;
    }

    // Same defaults as the other constructor, except that the caller chooses the validity.
    internal BasicModelItem(string id, bool valid)
    {
      this.id = id;
      this.symbolicName = id;
      this.description = "";
      this.valid = valid;
    }

    //Standardkonstruktor wird für die Serialisierung benötigt
    protected BasicModelItem() { }
    #endregion Konstruktor

    #region Eigenschaften

    public const string DisplayedValueAttribute = "FormattedValue";

    // Read-only here, so the id is set only by a constructor or by deserialization into the field.
    public string Id
    {
      get
      {
        return id;
      }
    }

    public bool Valid
    {
      get
      {
        return valid;
      }
      set
      {
        valid = value;
      }
    }
    
    // Starts out equal to Id but can be changed independently of it afterwards.
    public string SymbolicName
    {
      get
      {
        return symbolicName;
      }
      set
      {
        symbolicName = value;
      }
    }

    public string Description
    {
      get
      {
        return description;
      }
      set
      {
        description = value;
      }
    }
    #endregion Eigenschaften

    #region Felder
    // The four fields are the serialized state, carrying protobuf-net tags 1 to 4. Data written
    // earlier can only be read back if these tags and the ProtoInclude numbers on the class stay
    // unchanged.
    [DataMember()]
    [global::ProtoBuf.ProtoMember(1)]
    protected string id;

    [DataMember()]
    [global::ProtoBuf.ProtoMember(2)]
    protected string symbolicName;

    [DataMember()]
    [global::ProtoBuf.ProtoMember(3)]
    protected string description;

    [DataMember()]
    [global::ProtoBuf.ProtoMember(4)]
    protected bool valid;

    #endregion Felder

    #region Ereignisse

    // Backing delegate for ItemChanged; it has no DataMember, so subscriptions are not serialized.
    private ItemChangedEvent itemChangedEvent;

    public event ItemChangedEvent ItemChanged
    {
      add
      {
        ItemChangedEvent oldHandler;
        // Lock-free update: take the current delegate, build the combined one and store it only if
        // the field still holds what was read. If another thread changed the field in between,
        // CompareExchange returns that newer delegate and the loop retries with it.
        ItemChangedEvent newHandler = this.itemChangedEvent;
        do
        {
          oldHandler = newHandler;
          newHandler = System.Threading.Interlocked.CompareExchange(ref this.itemChangedEvent, ((ItemChangedEvent)(System.Delegate.Combine(oldHandler, value))), oldHandler);
        } while ((object)oldHandler != (object)newHandler);
      }
      remove
      {
        ItemChangedEvent oldHandler;
        // Same retry loop as add, using Delegate.Remove; removing a handler that is not subscribed
        // leaves the delegate unchanged.
        ItemChangedEvent newHandler = this.itemChangedEvent;
        do
        {
          oldHandler = newHandler;
          newHandler = System.Threading.Interlocked.CompareExchange(ref this.itemChangedEvent, ((ItemChangedEvent)(System.Delegate.Remove(oldHandler, value))), oldHandler);
        } while ((object)oldHandler != (object)newHandler);
      }
    }
    #endregion Ereignisse

    #region Methoden

    // Finds the public runtime property by name and checks that the value's type equals or is
    // assignable to the property type. Only IComparable values are accepted. Returns true only
    // when the value was actually changed. A null value fails at the GetType call with a
    // NullReferenceException rather than an ArgumentException.
    public virtual bool SetAttribute(string attributeName, object newAttributeValue, bool raiseItemChangedEvent)
    {
      var attr = GetType().GetRuntimeProperty(attributeName);
      if (attr != null)
      {
        //überprüfe, ob der Datentyp des gegebenen Attributs mit dem Typ übereinstimmt
        if ((attr.PropertyType == newAttributeValue.GetType()) || (attr.PropertyType.GetTypeInfo().IsAssignableFrom(newAttributeValue.GetType().GetTypeInfo())))
        {
          //Test auf Gleichheit, falls newAttributeValue vom Typ IComparable (IComparable kann entweder Sortierung oder Gleichheit testen)
          if (newAttributeValue is IComparable)
          {
            // The new value is compared with the current one, and an equal value returns false
            // with no write and no event. For example, setting Description to "" on a fresh item
            // returns false. String.CompareTo(null) returns 1, so a null current value counts as
            // different. A property without a setter, such as Id, makes reflection's SetValue
            // throw an ArgumentException.
            if (((IComparable)newAttributeValue).CompareTo(attr.GetValue(this)) != 0)
            {
              attr.SetValue(this, newAttributeValue);
              if (raiseItemChangedEvent)
                RaiseItemChangedEvent(attributeName);
              return true;
            }
            return false;
          }
          else
            throw new System.ArgumentException(General_ErrorMessages.wrongArgument);
        }
        else
          throw new System.ArgumentException(General_ErrorMessages.wrongParameterType + attributeName + General_ErrorMessages.wrongParameterExpected + newAttributeValue.GetType().ToString() + General_ErrorMessages.wrongParameterCalled + attr.PropertyType.ToString() + General_ErrorMessages.wrongParameterFinisher);
      }
      else
        throw new System.ArgumentException("The attribute " + attributeName + " could not be found in the class " + this.GetType().ToString() + ".");
    }

    // Each entry is applied with events suppressed. The |= operator, unlike ||, ensures every
    // entry is still applied after one has already returned true. If an entry throws, earlier
    // entries stay applied and no event is raised. The single event lists all keys in
    // attributeList, including keys whose values did not change.
    public virtual void SetAttribute(List<KeyValuePair<string, object>> attributeList, bool raiseItemChangedEvent)
    {
      bool attributesChanged = false;
      foreach (KeyValuePair<string, object> attribute in attributeList)
        attributesChanged |= SetAttribute(attribute.Key, attribute.Value, false);
      if (raiseItemChangedEvent && attributesChanged)
        RaiseItemChangedEvent(attributeList);
    }

    // Reads any public runtime property by name, whether or not it has a setter. An unknown name
    // throws an ArgumentException instead of returning null.
    public virtual object GetAttribute(string attributeName)
    {
      var attr = GetType().GetRuntimeProperty(attributeName);
      if (attr != null)
        return attr.GetValue(this);
      else
        throw new System.ArgumentException(string.Format(General_ErrorMessages.missingAttribute, attributeName));
    }

    protected virtual void RaiseItemChangedEvent(string attributeName)
    {

      // The delegate is copied to a local first, so a handler removed on another thread between
      // the null check and the call cannot leave a null delegate to be invoked.
      var eventHandler = itemChangedEvent;
      if (eventHandler == null) return;
      eventHandler(this, new ItemChangedEventArgs(new System.Collections.Generic.List<string> { attributeName }));
    }

    protected virtual void RaiseItemChangedEvent(List<string> attributeNames)
    {
      // An empty name list raises nothing.
      if (attributeNames.Count > 0)
      {
        var eventHandler = itemChangedEvent;
        if (eventHandler == null) return;
        eventHandler(this, new ItemChangedEventArgs(attributeNames));
      }
    }

    // Keeps only the keys, in list order, and passes them on to the overload taking a list of
    // names, so duplicates are kept and an empty list raises no event.
    protected virtual void RaiseItemChangedEvent(List<KeyValuePair<string, object>> attributeList)
    {
      var attributeNameList = new List<string>();
      foreach (KeyValuePair<string, object> attribute in attributeList)
        attributeNameList.Add(attribute.Key);
      RaiseItemChangedEvent(attributeNameList);
    }

    //In der abgeleiteten Klasse, sollte dann die "Vater-Klasse" aufgerufen werden, wenn diese noch im Namespace von 'DeviceModel' liegt
    internal virtual void Initialize() { }

    #endregion Methoden

    #region Vergleichbarkeit

    // Tests only for equality by Id: it returns 0 for another BasicModelItem with the same Id and
    // -1 in every other case, including null or objects of other types. It never returns a
    // positive value, so for two different ids both a.CompareTo(b) and b.CompareTo(a) are -1.
    // SetAttribute relies on the zero result to detect "unchanged" when a property holds a model
    // item.
    public virtual int CompareTo(object obj)
    {
      var other = obj as BasicModelItem;
      if (other != null)
      {
        if (((BasicModelItem)obj).Id == Id)
          return 0;
      }
      return -1;
    }
    #endregion
  }
}
