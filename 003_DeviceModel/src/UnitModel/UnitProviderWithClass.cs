namespace DeviceModel.UnitModel;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using global::DeviceModel.GenericDeviceModel;
using global::DeviceModel.ParameterModel.Interfaces;
using ProtoBuf;

/// <summary>
/// Class which wraps multiple <see cref="IUnitProvider"/> in order to provide different implementations based on selected class of units
/// </summary>
[ProtoContract(AsReferenceDefault = true)]
[KnownType(typeof(CustomUnitInfo))]
[KnownType(typeof(UnitInfo))]
[DataContract]
public class UnitProviderWithClass : BasicModelItem, IUnitProvider
{
    /// <summary>
    /// Parameter which selects the actual unit class to use
    /// </summary>
    [DataMember]
    private IParameter unitClassParameter;

    /// <summary>
    /// Parameter which selects the actual unit class to use -- For ProtoBuf serialization only!
    /// </summary>
    [ProtoMember(2)]
    private BasicModelItem UnitClassParameter_Proto
    {
        // Casts let serialization store the selector as a BasicModelItem while the rest of the
        // class uses it as IParameter.
        get => (BasicModelItem)unitClassParameter;
        set => unitClassParameter = (IParameter)value;
    }

    /// <summary>
    /// Dictionary which maps from unit classes to regular <see cref="IUnitProvider"/>
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    private Dictionary<int, BasicModelItem> unitClassProviderMapping_Proto = new Dictionary<int, BasicModelItem>();

    /// <summary>
    /// Initializes a new instance of the <see cref="UnitProviderWithClass"/> class
    /// </summary>
    public UnitProviderWithClass()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="UnitProviderWithClass"/> class
    /// </summary>
    /// <param name="id">The ID</param>
    public UnitProviderWithClass(string id)
    {
        this.id = id;
    }

    /// <summary>
    /// Gets or sets the parameter which selects the actual unit class to use
    /// </summary>
    public IParameter UnitClassParameter
    {
        get => unitClassParameter;

        set
        {
            // Unsubscribing from the previous selector prevents it from still raising UnitChanged
            // after being replaced.
            if (unitClassParameter != null)
            {
                unitClassParameter.ItemChanged -= this.UnitClassParameterItemChanged;
            }

            unitClassParameter = value;
            unitClassParameter.ItemChanged += this.UnitClassParameterItemChanged;
        }
    }

    private void UnitClassParameterItemChanged(object sender, ItemChangedEventArgs e)
    {
        // Only a change of the displayed value can switch the unit class, so other attribute
        // changes do not raise UnitChanged.
        if (e.ChangedAttributes.Any(s => s.Equals(BasicModelItem.DisplayedValueAttribute)))
        {
            this.OnUnitChanged();
        }
    }

    /// <inheritdoc />
    public ConversionType ConversionType
    {
        get => this.UnitProvider?.ConversionType ?? ConversionType.DisplayOnly;
        set
        {
            if (this.UnitProvider != null)
            {
                this.UnitProvider.ConversionType = value;
            }
        }
    }

    /// <inheritdoc />
    public IUnitInfo BaseUnitInfo
    {
        get => this.UnitProvider?.BaseUnitInfo;
        set
        {
            if (this.UnitProvider != null)
            {
                this.UnitProvider.BaseUnitInfo = value;
            }
        }
    }

    /// <inheritdoc />
    public IUnitInfo CurrentUnitInfo
    {
        get => this.UnitProvider?.CurrentUnitInfo;
    }

    /// <inheritdoc />
    public event UnitChangedEvent UnitChanged;

    /// <summary>
    /// Add a new unit provider to the collection of unit providers.
    /// </summary>
    /// <param name="unitClass">Currently selected unit class</param>
    /// <param name="unitParameter">Unit parameter</param>
    public void AddUnitParameter(int unitClass, IParameter unitParameter)
    {
        // Duplicate unit classes throw from Dictionary.Add; a parameter that is not a
        // BasicModelItem is stored as null.
        this.unitClassProviderMapping_Proto.Add(unitClass, unitParameter as BasicModelItem);
    }

    /// <summary>
    /// Gets the unit class mappings
    /// </summary>
    public Dictionary<int, BasicModelItem> UnitClassMappings => this.unitClassProviderMapping_Proto;

    /// <inheritdoc />
    public T GetValue<T>(T value, IUnitInfo currentUnitValue, IUnitInfo newUnitValue)
    {
        var unitProvider = this.UnitProvider;
        if (unitProvider != null)
        {
            return unitProvider.GetValue(value, currentUnitValue, newUnitValue);
        }

        return value;
    }

    /// <inheritdoc />
    public T GetValue<T>(T value)
    {
        var unitProvider = this.UnitProvider;
        if (unitProvider != null)
        {
            // Converts from the active provider's base unit to its current unit, both read from
            // the same selected provider.
            return unitProvider.GetValue(value, this.BaseUnitInfo, this.CurrentUnitInfo);
        }

        return value;
    }

    /// <summary>
    /// Gets the currently selected <see cref="IUnitProvider"/>
    /// </summary>
    private IUnitProvider UnitProvider
    {
        get
        {
            var unitClassString = this.unitClassParameter?.GetValue();
            // The selector's displayed value is parsed as an int key; a null or non-numeric value
            // falls back to the first mapping, so an unset selector still converts.
            if ((unitClassString == null) ||
                (!int.TryParse(unitClassString, out var unitClass)))
            {
                // No valid parameter given, initial state.
                // Select first mapping
                var firstMapping = this.unitClassProviderMapping_Proto.FirstOrDefault();
                // With an empty mapping FirstOrDefault yields a default pair whose Value is null,
                // so the result is null and callers fall back to pass-through behaviour.
                return firstMapping.Value as IUnitProvider;
            }
            else if (this.unitClassProviderMapping_Proto.ContainsKey(unitClass))
            {
                // A numeric class with no registered provider yields null, which makes GetValue
                // return the input unchanged and ConversionType report DisplayOnly.
                return this.unitClassProviderMapping_Proto[unitClass] as IUnitProvider;
            }
            else
            {
                // No unit provider found for given unit class.
                return null;
            }
        }
    }

    private void OnUnitChanged()
    {
        this.UnitChanged?.Invoke(this, new UnitChangedEventArgs(this.CurrentUnitInfo));
    }

    /// <inheritdoc />
    internal override void Initialize()
    {
        base.Initialize();
        if (unitClassParameter != null)
        {
            unitClassParameter.ItemChanged -= this.UnitClassParameterItemChanged;
            unitClassParameter.ItemChanged += this.UnitClassParameterItemChanged;
        }

        // Provider subscriptions are made here rather than in AddUnitParameter, so providers added
        // after Initialize are not listened to.
        foreach (var kv in unitClassProviderMapping_Proto)
        {
            var provider = kv.Value as IUnitProvider;
            provider.UnitChanged += this.UnitProvider_UnitChanged;
        }
    }

    private void UnitProvider_UnitChanged(object sender, UnitChangedEventArgs e)
    {
        // Only the provider for the currently selected class is forwarded; changes from inactive
        // providers are ignored because they do not affect the effective unit.
        if (sender.Equals(this.UnitProvider))
        {
            this.OnUnitChanged();
        }
    }
}
