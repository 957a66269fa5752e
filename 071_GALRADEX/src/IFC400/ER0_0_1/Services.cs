/*
 * Gives typed access to a flat array of device arguments, and holds the enumeration metadata that
 * feeds a drop-down choice. Each contract class receives the shared argument array and an Offset.
 * It maps five consecutive slots from that offset, in order: a unit selector, a value to set, stop
 * and start commands, and a value to write. StructureLength reports how many slots a contract
 * spans, and ClassArguments returns its wrappers in slot order. Wrappers and enumeration items are
 * built on first read and cached in fields, so later reads return the same object.
 * ModelInfoService spans no slots at all.
 */
namespace IFC400.ER0_0_1
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using HMI.Core;
  using TextResources;
  
  
  /// <summary>
  /// Write the value of the totaliser (1) and start or stop it.
  /// </summary>
  public class Totaliser1_Volume_IO2_Measurement_ES : HMI.Core.ContractGeneration.ContractBase
  {
    
    /// <summary>
    /// Backing field for the unit selector at slot Offset. It stays null until the property getter
    /// builds it, and because it is public it can also be assigned from outside.
    /// </summary>
    public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42198_32_EinheitVolumen_Clone_0;
    
    /// <summary>
    /// This and the next three backing fields hold the wrappers for slots Offset+1 through
    /// Offset+4, each filled on the first read of its property.
    /// </summary>
    public HMI.Core.TypedArgument<double> _Gdc_42794_83_Set_Totaliser_B_Tot_1_Volume_Value;
    
    public HMI.Core.TypedArgument<int> _Gdc_06451_28_Cnt_B_Stop;
    
    public HMI.Core.TypedArgument<int> _Gdc_06450_28_Cnt_B_Start;
    
    public HMI.Core.TypedArgument<double> _Gdc_06403_28_Cnt_B_Float_Volume_Write;
    
    /// <summary>
    /// Index of this contract's first slot in Arguments; slots Offset to Offset+4 belong to it. For
    /// example, with Offset 10 the unit selector reads Arguments[10] and the written volume reads
    /// Arguments[14]. It is set only in the constructor.
    /// </summary>
    public int Offset
    {
        get;
    }
    
    /// <summary>
    /// Only stores the offset and reads no slot. An offset too close to the end of the argument
    /// array therefore fails only when a property first indexes Arguments.
    /// </summary>
    public Totaliser1_Volume_IO2_Measurement_ES(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) : 
            base(arguments, environment, textResourceManager)
    {
        this.Offset = offset;
    }
    
    /// <summary>
    /// Builds the combo wrapper for slot Offset. An enumeration container supplies the selectable
    /// items. The first lambda maps a raw value v to the first item whose Value matches under
    /// EnumFieldConverter equality, giving null when none matches. The second lambda maps a chosen
    /// item back to its raw value through ConvertFrom.
    /// </summary>
    private Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42198_32_EinheitVolumen_Clone_0<T>()
    {
        // A new container is made on every call, but the getter calls this once per instance, so
        // the lambdas capture that single container for the wrapper's lifetime.
        var enumContainer = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo<T>("gdc_42198_32_EinheitVolumen_Clone_0", this.Environment, this.TextResourceManager);;
        return new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
    }
    
    public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42198_32_EinheitVolumen_Clone_0
    {
        get
        {
            // The null-coalescing assignment builds the wrapper on the first read and returns the
            // cached one afterwards, so state kept in the wrapper persists across reads.
            return _Gdc_42198_32_EinheitVolumen_Clone_0 ?? (_Gdc_42198_32_EinheitVolumen_Clone_0 = this.CreateGdc_42198_32_EinheitVolumen_Clone_0<int>());
        }
        // Copies only the Value of the given argument into the existing wrapper, so the wrapper
        // keeps pointing at its own slot. The backing field is filled only by the getter or by
        // direct assignment, so it has to exist before this runs. Both sides go through a
        // TypedArgument<int> cast, which throws InvalidCastException if it does not hold.
        set
        {
            ((HMI.Core.TypedArgument<int>)this._Gdc_42198_32_EinheitVolumen_Clone_0).Value = ((HMI.Core.TypedArgument<int>)value).Value;
        }
    }
    
    /// <summary>
    /// Wraps slot Offset+1 as a plain typed argument, with no item list or value conversion, unlike
    /// the unit selector.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42794_83_Set_Totaliser_B_Tot_1_Volume_Value<T>()
    {
        return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager);
    }
    
    public HMI.Core.TypedArgument<double> Gdc_42794_83_Set_Totaliser_B_Tot_1_Volume_Value
    {
        get
        {
            return _Gdc_42794_83_Set_Totaliser_B_Tot_1_Volume_Value ?? (_Gdc_42794_83_Set_Totaliser_B_Tot_1_Volume_Value = this.CreateGdc_42794_83_Set_Totaliser_B_Tot_1_Volume_Value<double>());
        }
        // Same pattern as the unit setter but without a cast. A null value throws when value.Value
        // is read.
        set
        {
            this._Gdc_42794_83_Set_Totaliser_B_Tot_1_Volume_Value.Value = value.Value;
        }
    }
    
    private HMI.Core.TypedArgument<T> CreateGdc_06451_28_Cnt_B_Stop<T>()
    {
        return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager);
    }
    
    public HMI.Core.TypedArgument<int> Gdc_06451_28_Cnt_B_Stop
    {
        get
        {
            return _Gdc_06451_28_Cnt_B_Stop ?? (_Gdc_06451_28_Cnt_B_Stop = this.CreateGdc_06451_28_Cnt_B_Stop<int>());
        }
        set
        {
            this._Gdc_06451_28_Cnt_B_Stop.Value = value.Value;
        }
    }
    
    private HMI.Core.TypedArgument<T> CreateGdc_06450_28_Cnt_B_Start<T>()
    {
        return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 3], this.TextResourceManager);
    }
    
    public HMI.Core.TypedArgument<int> Gdc_06450_28_Cnt_B_Start
    {
        get
        {
            return _Gdc_06450_28_Cnt_B_Start ?? (_Gdc_06450_28_Cnt_B_Start = this.CreateGdc_06450_28_Cnt_B_Start<int>());
        }
        set
        {
            this._Gdc_06450_28_Cnt_B_Start.Value = value.Value;
        }
    }
    
    private HMI.Core.TypedArgument<T> CreateGdc_06403_28_Cnt_B_Float_Volume_Write<T>()
    {
        return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 4], this.TextResourceManager);
    }
    
    public HMI.Core.TypedArgument<double> Gdc_06403_28_Cnt_B_Float_Volume_Write
    {
        get
        {
            return _Gdc_06403_28_Cnt_B_Float_Volume_Write ?? (_Gdc_06403_28_Cnt_B_Float_Volume_Write = this.CreateGdc_06403_28_Cnt_B_Float_Volume_Write<double>());
        }
        set
        {
            this._Gdc_06403_28_Cnt_B_Float_Volume_Write.Value = value.Value;
        }
    }
    
    /// <summary>
    /// Equals the number of slots the create methods index, Offset through Offset+4. It must change
    /// together with them.
    /// </summary>
    public int StructureLength
    {
        get
        {
            return 5;
        }
    }
    
    /// <summary>
    /// An iterator that runs only when enumerated. It goes through the property getters, so
    /// enumeration builds any wrapper not yet created, and the order follows slot index.
    /// </summary>
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
    {
        get
        {
            yield return Gdc_42198_32_EinheitVolumen_Clone_0;
            yield return Gdc_42794_83_Set_Totaliser_B_Tot_1_Volume_Value;
            yield return Gdc_06451_28_Cnt_B_Stop;
            yield return Gdc_06450_28_Cnt_B_Start;
            yield return Gdc_06403_28_Cnt_B_Float_Volume_Write;
        }
    }
    
    /// <summary>
    /// Always an empty sequence; this contract supplies no text resources of its own.
    /// </summary>
    public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
    {
        get
        {
            yield break;
        }
    }
  }
  
  /// <summary>
  /// Write the value of the totaliser (3) and start or stop it.
  /// </summary>
  public class Totaliser3_Mass_IO2_Measurement_ES : HMI.Core.ContractGeneration.ContractBase
  {
    
    /// <summary>
    /// Same slot layout as the first contract, with a mass unit selector at Offset and mass values
    /// at Offset+1 and Offset+4.
    /// </summary>
    public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42199_32_EinheitMasse_Clone_0;
    
    public HMI.Core.TypedArgument<double> _Gdc_42815_83_Set_Totaliser_Tot_3_Mass_Value;
    
    public HMI.Core.TypedArgument<int> _Gdc_06195_28_Cnt_A_Stop;
    
    public HMI.Core.TypedArgument<int> _Gdc_06194_28_Cnt_A_Start;
    
    public HMI.Core.TypedArgument<double> _Gdc_06147_28_Cnt_A_Float_Mass_Write;
    
    public int Offset
    {
        get;
    }
    
    public Totaliser3_Mass_IO2_Measurement_ES(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) : 
            base(arguments, environment, textResourceManager)
    {
        this.Offset = offset;
    }
    
    /// <summary>
    /// Same construction as the volume unit creator but with the mass unit container. A raw value
    /// that matches no item again maps to null.
    /// </summary>
    private Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42199_32_EinheitMasse_Clone_0<T>()
    {
        var enumContainer = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo<T>("gdc_42199_32_EinheitMasse_Clone_0", this.Environment, this.TextResourceManager);;
        return new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
    }
    
    public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42199_32_EinheitMasse_Clone_0
    {
        get
        {
            return _Gdc_42199_32_EinheitMasse_Clone_0 ?? (_Gdc_42199_32_EinheitMasse_Clone_0 = this.CreateGdc_42199_32_EinheitMasse_Clone_0<int>());
        }
        // As with the other setters, the backing field must already hold a wrapper, because this
        // writes through it instead of replacing it.
        set
        {
            ((HMI.Core.TypedArgument<int>)this._Gdc_42199_32_EinheitMasse_Clone_0).Value = ((HMI.Core.TypedArgument<int>)value).Value;
        }
    }
    
    private HMI.Core.TypedArgument<T> CreateGdc_42815_83_Set_Totaliser_Tot_3_Mass_Value<T>()
    {
        return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager);
    }
    
    public HMI.Core.TypedArgument<double> Gdc_42815_83_Set_Totaliser_Tot_3_Mass_Value
    {
        get
        {
            return _Gdc_42815_83_Set_Totaliser_Tot_3_Mass_Value ?? (_Gdc_42815_83_Set_Totaliser_Tot_3_Mass_Value = this.CreateGdc_42815_83_Set_Totaliser_Tot_3_Mass_Value<double>());
        }
        set
        {
            this._Gdc_42815_83_Set_Totaliser_Tot_3_Mass_Value.Value = value.Value;
        }
    }
    
    private HMI.Core.TypedArgument<T> CreateGdc_06195_28_Cnt_A_Stop<T>()
    {
        // Stop and start occupy Offset+2 and Offset+3 in every contract here. Swapping these
        // create indices would make each property read the other's slot.
        return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager);
    }
    
    public HMI.Core.TypedArgument<int> Gdc_06195_28_Cnt_A_Stop
    {
        get
        {
            return _Gdc_06195_28_Cnt_A_Stop ?? (_Gdc_06195_28_Cnt_A_Stop = this.CreateGdc_06195_28_Cnt_A_Stop<int>());
        }
        set
        {
            this._Gdc_06195_28_Cnt_A_Stop.Value = value.Value;
        }
    }
    
    private HMI.Core.TypedArgument<T> CreateGdc_06194_28_Cnt_A_Start<T>()
    {
        return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 3], this.TextResourceManager);
    }
    
    public HMI.Core.TypedArgument<int> Gdc_06194_28_Cnt_A_Start
    {
        get
        {
            return _Gdc_06194_28_Cnt_A_Start ?? (_Gdc_06194_28_Cnt_A_Start = this.CreateGdc_06194_28_Cnt_A_Start<int>());
        }
        set
        {
            this._Gdc_06194_28_Cnt_A_Start.Value = value.Value;
        }
    }
    
    private HMI.Core.TypedArgument<T> CreateGdc_06147_28_Cnt_A_Float_Mass_Write<T>()
    {
        return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 4], this.TextResourceManager);
    }
    
    public HMI.Core.TypedArgument<double> Gdc_06147_28_Cnt_A_Float_Mass_Write
    {
        get
        {
            return _Gdc_06147_28_Cnt_A_Float_Mass_Write ?? (_Gdc_06147_28_Cnt_A_Float_Mass_Write = this.CreateGdc_06147_28_Cnt_A_Float_Mass_Write<double>());
        }
        set
        {
            this._Gdc_06147_28_Cnt_A_Float_Mass_Write.Value = value.Value;
        }
    }
    
    public int StructureLength
    {
        get
        {
            return 5;
        }
    }
    
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
    {
        get
        {
            // With Offset 20, this yields the arguments at indices 20, 21, 22, 23 and 24, in that
            // order.
            yield return Gdc_42199_32_EinheitMasse_Clone_0;
            yield return Gdc_42815_83_Set_Totaliser_Tot_3_Mass_Value;
            yield return Gdc_06195_28_Cnt_A_Stop;
            yield return Gdc_06194_28_Cnt_A_Start;
            yield return Gdc_06147_28_Cnt_A_Float_Mass_Write;
        }
    }
    
    public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
    {
        get
        {
            yield break;
        }
    }
  }
  
  /// <summary>
  /// Write the value of the totaliser (3) and start or stop it.
  /// </summary>
  public class Totaliser3_Volume_IO2_Measurement_ES : HMI.Core.ContractGeneration.ContractBase
  {
    
    /// <summary>
    /// Uses the same volume unit container name as the first contract but pairs it with the
    /// counter-A stop, start and write slots. The layout is again unit, set value, stop, start,
    /// write from Offset.
    /// </summary>
    public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42198_32_EinheitVolumen_Clone_0;
    
    public HMI.Core.TypedArgument<double> _Gdc_42814_83_Set_Totaliser_Tot_3_Volume_Value;
    
    public HMI.Core.TypedArgument<int> _Gdc_06195_28_Cnt_A_Stop;
    
    public HMI.Core.TypedArgument<int> _Gdc_06194_28_Cnt_A_Start;
    
    public HMI.Core.TypedArgument<double> _Gdc_06147_28_Cnt_A_Float_Volume_Write;
    
    public int Offset
    {
        get;
    }
    
    public Totaliser3_Volume_IO2_Measurement_ES(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) : 
            base(arguments, environment, textResourceManager)
    {
        this.Offset = offset;
    }
    
    private Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42198_32_EinheitVolumen_Clone_0<T>()
    {
        // The name string is the same one the first contract passes, so both contracts build their
        // unit items from the same container name.
        var enumContainer = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo<T>("gdc_42198_32_EinheitVolumen_Clone_0", this.Environment, this.TextResourceManager);;
        return new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
    }
    
    public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42198_32_EinheitVolumen_Clone_0
    {
        get
        {
            return _Gdc_42198_32_EinheitVolumen_Clone_0 ?? (_Gdc_42198_32_EinheitVolumen_Clone_0 = this.CreateGdc_42198_32_EinheitVolumen_Clone_0<int>());
        }
        set
        {
            ((HMI.Core.TypedArgument<int>)this._Gdc_42198_32_EinheitVolumen_Clone_0).Value = ((HMI.Core.TypedArgument<int>)value).Value;
        }
    }
    
    private HMI.Core.TypedArgument<T> CreateGdc_42814_83_Set_Totaliser_Tot_3_Volume_Value<T>()
    {
        return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager);
    }
    
    public HMI.Core.TypedArgument<double> Gdc_42814_83_Set_Totaliser_Tot_3_Volume_Value
    {
        get
        {
            return _Gdc_42814_83_Set_Totaliser_Tot_3_Volume_Value ?? (_Gdc_42814_83_Set_Totaliser_Tot_3_Volume_Value = this.CreateGdc_42814_83_Set_Totaliser_Tot_3_Volume_Value<double>());
        }
        set
        {
            this._Gdc_42814_83_Set_Totaliser_Tot_3_Volume_Value.Value = value.Value;
        }
    }
    
    private HMI.Core.TypedArgument<T> CreateGdc_06195_28_Cnt_A_Stop<T>()
    {
        return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager);
    }
    
    public HMI.Core.TypedArgument<int> Gdc_06195_28_Cnt_A_Stop
    {
        get
        {
            return _Gdc_06195_28_Cnt_A_Stop ?? (_Gdc_06195_28_Cnt_A_Stop = this.CreateGdc_06195_28_Cnt_A_Stop<int>());
        }
        set
        {
            this._Gdc_06195_28_Cnt_A_Stop.Value = value.Value;
        }
    }
    
    private HMI.Core.TypedArgument<T> CreateGdc_06194_28_Cnt_A_Start<T>()
    {
        return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 3], this.TextResourceManager);
    }
    
    public HMI.Core.TypedArgument<int> Gdc_06194_28_Cnt_A_Start
    {
        get
        {
            return _Gdc_06194_28_Cnt_A_Start ?? (_Gdc_06194_28_Cnt_A_Start = this.CreateGdc_06194_28_Cnt_A_Start<int>());
        }
        set
        {
            this._Gdc_06194_28_Cnt_A_Start.Value = value.Value;
        }
    }
    
    private HMI.Core.TypedArgument<T> CreateGdc_06147_28_Cnt_A_Float_Volume_Write<T>()
    {
        return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 4], this.TextResourceManager);
    }
    
    public HMI.Core.TypedArgument<double> Gdc_06147_28_Cnt_A_Float_Volume_Write
    {
        get
        {
            return _Gdc_06147_28_Cnt_A_Float_Volume_Write ?? (_Gdc_06147_28_Cnt_A_Float_Volume_Write = this.CreateGdc_06147_28_Cnt_A_Float_Volume_Write<double>());
        }
        set
        {
            this._Gdc_06147_28_Cnt_A_Float_Volume_Write.Value = value.Value;
        }
    }
    
    /// <summary>
    /// Matches the five slots read by the create methods in this class.
    /// </summary>
    public int StructureLength
    {
        get
        {
            return 5;
        }
    }
    
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
    {
        get
        {
            yield return Gdc_42198_32_EinheitVolumen_Clone_0;
            yield return Gdc_42814_83_Set_Totaliser_Tot_3_Volume_Value;
            yield return Gdc_06195_28_Cnt_A_Stop;
            yield return Gdc_06194_28_Cnt_A_Start;
            yield return Gdc_06147_28_Cnt_A_Float_Volume_Write;
        }
    }
    
    public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
    {
        get
        {
            yield break;
        }
    }
  }
  
  /// <summary>
  /// Enumeration container with two items. Each item reads its fields through the base class's
  /// ValuesGetter using its own id, so the container itself holds no field values.
  /// </summary>
  public class Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
  {
    
    public Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T> _Gdc_26497_36_0_Text;
    
    public Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T> _Gdc_26497_36_1_Text;
    
    public Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo(string name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager) : 
            base(name, environment, textResourceManager)
    {
    }
    
    public Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T> Gdc_26497_36_0_Text
    {
        get
        {
            // Built on first read with the id that selects this entry's data. Later reads return
            // the cached item, so All yields the same item objects every time.
            return _Gdc_26497_36_0_Text ?? (_Gdc_26497_36_0_Text = new Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T>(this.ValuesGetter, "gdc_26497_36_0_Text", this.TextResourceManager));
        }
    }
    
    public Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T> Gdc_26497_36_1_Text
    {
        get
        {
            return _Gdc_26497_36_1_Text ?? (_Gdc_26497_36_1_Text = new Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T>(this.ValuesGetter, "gdc_26497_36_1_Text", this.TextResourceManager));
        }
    }
    
    /// <summary>
    /// Lazy sequence of both items, entry 0 then entry 1. It fits the allValues parameter of the
    /// matching combo argument below.
    /// </summary>
    public System.Collections.Generic.IEnumerable<Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T>> All
    {
        get
        {
            yield return Gdc_26497_36_0_Text;
            yield return Gdc_26497_36_1_Text;
        }
    }
  }
  
  /// <summary>
  /// Combo argument over this enumeration's items. It is also exposed through the general
  /// IComboTypedArgument with IStandardComboMember&lt;T&gt;, so callers can use it without the
  /// concrete item type.
  /// </summary>
  public class Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
  {
    
    public Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T>> allValues) : 
            base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }
    
    /// <summary>
    /// Reading returns the base selection as the interface type. Writing casts back to the concrete
    /// item type, so any other IStandardComboMember&lt;T&gt; implementation throws
    /// InvalidCastException.
    /// </summary>
    global::HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
    {
        get
        {
            return base.ValueAsCombo;
        }
        set
        {
            base.ValueAsCombo = (Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T>)value;
        }
    }
    
    /// <summary>
    /// Re-yields each base item as the interface type. base.AllValues is read afresh each time this
    /// sequence is enumerated.
    /// </summary>
    global::System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
    {
        get
        {
            foreach (var e in base.AllValues)
            {
                yield return e;
            }
        }
    }
  }
  
  /// <summary>
  /// One enumeration entry. Each field is fetched by id through dataGetter, converted on first
  /// access, then cached in its private field.
  /// </summary>
  public class Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T> : global::HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    
    private global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
    
    private string id;
    
    private global::TextResources.ITextResourceManager textResourceManager;

    private string _Name;
    
    /// <summary>
    /// Each _isParsed flag marks its field as loaded, so a result of null or zero is cached too and
    /// not fetched again.
    /// </summary>
    private bool _Name_isParsed;
    
    private string _Help;
    
    private bool _Help_isParsed;
    
    private int _Value;
    
    private bool _Value_isParsed;
    
    private string _Image;
    
    private bool _Image_isParsed;
    
    private string _ExtraInformation;
    
    private bool _ExtraInformation_isParsed;
    
    public Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item(global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, global::TextResources.ITextResourceManager textResourceManager)
    {
        this.dataGetter = dataGetter;
        this.id = id;
        this.textResourceManager = textResourceManager;
    }
    
    /// <summary>
    /// Name
    /// </summary>
    public string Name
    {
        get
        {
            // The flag is set before Convert runs. If Convert throws, later reads return the
            // default, null here, without trying again.
            if ((false == this._Name_isParsed))
            {
                this._Name_isParsed = true;
                this._Name = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name");
            }
            return this._Name;
        }
    }

    /// <summary>
    /// Help
    /// </summary>
    public string Help
    {
        get
        {
            if ((false == this._Help_isParsed))
            {
                this._Help_isParsed = true;
                this._Help = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help");
            }
            return this._Help;
        }
    }
    
    /// <summary>
    /// Value
    /// </summary>
    public int Value
    {
        get
        {
            if ((false == this._Value_isParsed))
            {
                this._Value_isParsed = true;
                // Stored as int whatever T is; the explicit interface Value below converts it to
                // T.
                this._Value = global::HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value");
            }
            return this._Value;
        }
    }
    
    /// <summary>
    /// Image
    /// </summary>
    public string Image
    {
        get
        {
            if ((false == this._Image_isParsed))
            {
                this._Image_isParsed = true;
                this._Image = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image");
            }
            return this._Image;
        }
    }
    
    /// <summary>
    /// ExtraInformation
    /// </summary>
    public string ExtraInformation
    {
        get
        {
            if ((false == this._ExtraInformation_isParsed))
            {
                this._ExtraInformation_isParsed = true;
                this._ExtraInformation = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation");
            }
            return this._ExtraInformation;
        }
    }
    
    T global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
    {
        get
        {
            // Converts the cached int Value into T on every read; the converted result itself is
            // not cached.
            return global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
        }
    }
    
    TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
    {
        get
        {
            // Turns the cached name string into an ITextResource on each read; Help below does the
            // same with its string.
            return global::HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom(this.Name);
        }
    }
    
    TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
    {
        get
        {
            return global::HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom(this.Help);
        }
    }
    
    string global::HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
    {
        get
        {
            // Passes the cached string through the string ConvertFrom on every read.
            return global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
        }
    }
  }
  
  /// <summary>
  /// Entry-point contract that spans no argument slots. StructureLength is 0 and both the argument
  /// and text sequences are empty. Offset is stored the same way as in the other contracts.
  /// </summary>
  public class ModelInfoService : HMI.Core.ContractGeneration.ContractBase
  {
    
    /// <summary>
    /// The contract id.
    /// </summary>
    public static string ContractId = "HMI.Runtime.DeviceModel.Services.ModelInfo.EntryPoint";
    
    public int Offset
    {
        get;
    }
    
    public ModelInfoService(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) : 
            base(arguments, environment, textResourceManager)
    {
        this.Offset = offset;
    }
    
    public int StructureLength
    {
        get
        {
            return 0;
        }
    }
    
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
    {
        get
        {
            yield break;
        }
    }
    
    public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
    {
        get
        {
            yield break;
        }
    }
  }
}
