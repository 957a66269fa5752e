namespace MFC400S.ER2_0_2
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Components.Contract;
  using HMI.Core;
  using HMI.Core.ContractGeneration;
  using global::CurrentOutputService.Contract.GDC;

  /// <summary>
  /// Defines an argument structure. This class is generated.
  /// </summary>
  public partial class Terminal_A_Current_Out_struct : HMI.Core.ContractGeneration.ContractBase, ICurrentOutputArgs
  {
    public MFC400S.ER2_0_2.FmtInfgdc_44000_32_ItemTypedArgument<int> _Measurement_Select;
    public HMI.Core.TypedArgument<double> _Range_Min_Concentration_1;
    public HMI.Core.TypedArgument<double> _Range_Min_Concentration_2;
    public HMI.Core.TypedArgument<double> _Range_Min_Density;
    public HMI.Core.TypedArgument<double> _Range_Min_DiagHz;
    public HMI.Core.TypedArgument<double> _Range_Min_DiagNoUnit;
    public HMI.Core.TypedArgument<double> _Range_Min_DiagOhm;
    public HMI.Core.TypedArgument<double> _Range_Min_DiagPercent;
    public HMI.Core.TypedArgument<double> _Range_Min_Flow_Velocity;
    public HMI.Core.TypedArgument<double> _Range_Min_MassFlow;
    public HMI.Core.TypedArgument<double> _Range_Min_Temperature;
    public HMI.Core.TypedArgument<double> _Range_Min_VolumeFlow;
    public HMI.Core.TypedArgument<double> _Range_Max_Concentration_1;
    public HMI.Core.TypedArgument<double> _Range_Max_Concentration_2;
    public HMI.Core.TypedArgument<double> _Range_Max_Density;
    public HMI.Core.TypedArgument<double> _Range_Max_DiagHz;
    public HMI.Core.TypedArgument<double> _Range_Max_DiagNoUnit;
    public HMI.Core.TypedArgument<double> _Range_Max_DiagOhm;
    public HMI.Core.TypedArgument<double> _Range_Max_DiagPercent;
    public HMI.Core.TypedArgument<double> _Range_Max_Flow_Velocity;
    public HMI.Core.TypedArgument<double> _Range_Max_MassFlow;
    public HMI.Core.TypedArgument<double> _Range_Max_Temperature;
    public HMI.Core.TypedArgument<double> _Range_Max_VolumeFlow;
    public MFC400S.ER2_0_2.FmtInfgdc_42484_32_ItemTypedArgument<int> _Current_Span;
    public HMI.Core.TypedArgument<double> _Current_Span_Custom_Min;
    public HMI.Core.TypedArgument<double> _Current_Span_Custom_Max;
    public HMI.Core.TypedArgument<double> _Current_Span_Fixed_Min_Non_Hart;
    public HMI.Core.TypedArgument<double> _Current_Span_Fixed_Min_Hart;
    public HMI.Core.TypedArgument<double> _Current_Span_Fixed_Max;
    public HMI.Core.TypedArgument<double> _Extended_Span_Min;
    public HMI.Core.TypedArgument<double> _Extended_Span_Max;
    public HMI.Core.TypedArgument<double> _Extended_Span_Fixed_Min_Non_Hart;
    public HMI.Core.TypedArgument<double> _Extended_Span_Fixed_Min_Hart;
    public HMI.Core.TypedArgument<double> _Extended_Span_Fixed_Max;
    public MFC400S.ER2_0_2.FmtInfgdc_38038_32_ItemTypedArgument<int> _Alarm_Code_Select;
    public HMI.Core.TypedArgument<double> _Alarm_Code_Custom;
    public HMI.Core.TypedArgument<double> _Alarm_Code_Low_Fixed_Hart;
    public HMI.Core.TypedArgument<double> _Alarm_Code_Low_Fixed_Non_Hart;
    public HMI.Core.TypedArgument<double> _Alarm_Code_High_Fixed;
    public MFC400S.ER2_0_2.FmtInfgdc_38041_32_ItemTypedArgument<int> _Error_Condition;
    public HMI.Core.TypedArgument<double> _Limitation_Threshold;
    public HMI.Core.TypedArgument<double> _Limitation_Hysteresis;
    public MFC400S.ER2_0_2.FmtInfgdc_38016_32_ItemTypedArgument<int> _Polarity;
    public HMI.Core.TypedArgument<double> _Damping;
    public HMI.Core.TypedArgument<double> _LFC_Threshold;
    public HMI.Core.TypedArgument<double> _LFC_Hysteresis;
    public MFC400S.ER2_0_2.FmtInfgdc_38017_32_ItemTypedArgument<int> _Special_Function;
    public HMI.Core.TypedArgument<double> _Trimming_Min;
    public HMI.Core.TypedArgument<double> _Trimming_Max;
    public MFC400S.ER2_0_2.Terminal_A_Current_Out_structs[] _Items;

    /// <summary>
    /// Gets the dependency resolver arguments
    /// </summary>
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> DependenciesResolvingRequiredArguments
    {
      // Null, not an empty sequence, so callers must check for null before enumerating.
      get { return null; }
    }
    
    /// <summary>
    /// Array offset pointing to the first attribute of the structure
    /// </summary> 
    public int Offset { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="Terminal_A_Current_Out_struct"/> class
    /// </summary>
    /// <param name="arguments">The argument reference array of the structure</param>
    /// <param name="environment">The environment instance</param>
    /// <param name="textResourceManager">The text resource manager</param>
    /// <param name="offset">The array offset pointing to the first attribute of the structure</param>
    public Terminal_A_Current_Out_struct(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
      : base(arguments, environment, textResourceManager)
    {
      // Offset is the index of Measurement_Select in the shared arguments array; the 49 slots from
      // Offset to Offset + 48 belong to this structure, and the array must hold that many from
      // there.
      this.Offset = offset;
    }

    /// <summary>
    /// Create argument 'Measurement_Select'
    /// </summary>
    private MFC400S.ER2_0_2.FmtInfgdc_44000_32_ItemTypedArgument<T> CreateMeasurement_Select<T>()
    {
      // The combo list is built once per argument creation and is held by both conversion lambdas.
      var enumContainer = new MFC400S.ER2_0_2.FmtInfgdc_44000_32<T>("gdc_44000_32", this.Environment, this.TextResourceManager);
      // The first lambda maps a raw value to the first item with an equal value, or null if none
      // matches; the second maps an item back to its raw value.
      return new MFC400S.ER2_0_2.FmtInfgdc_44000_32_ItemTypedArgument<T>(this.Arguments[this.Offset + 0], this.TextResourceManager,
                                                                            new HMI.Core.TypedArgumentConversion<T,MFC400S.ER2_0_2.FmtInfgdc_44000_32_Item<T>>((a,v)=>enumContainer.All.FirstOrDefault(e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v,e.Value))),
                                                                            new HMI.Core.TypedArgumentConversion<MFC400S.ER2_0_2.FmtInfgdc_44000_32_Item<T>,T>((a,e)=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                                                                            enumContainer.All);
    }

    /// <summary>
    /// Gets or sets the argument 'Measurement_Select'. 
    /// <para>Maps to Device parameter {gdc_44000_32; FMT_INF_TYPE_32}</para>
    /// </summary>
    public MFC400S.ER2_0_2.FmtInfgdc_44000_32_ItemTypedArgument<int> Measurement_Select
    {
      // The argument is created on first read and cached in the public field, so later reads
      // return the same instance.
      get { return this._Measurement_Select ?? (this._Measurement_Select = this.CreateMeasurement_Select <int>()); }
      // Only the value is copied into the cached argument, whose identity is kept; the field is
      // read directly, so a set before any get meets a null field.
      set { ((HMI.Core.TypedArgument<int>)this._Measurement_Select).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }

    /// <summary>
    /// Create argument 'Range_Min_Concentration_1'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Min_Concentration_1<T>()
    {
      // Slot Offset + 1; every Create method's index must match its position in ClassArguments and
      // the field order.
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Min_Concentration_1'. 
    /// <para>Maps to Device parameter {gdc_10435_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use concentration measurement variable 1 and flow measurement variable flow velocity.</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Min_Concentration_1
    {
      get { return this._Range_Min_Concentration_1 ?? (this._Range_Min_Concentration_1 = this.CreateRange_Min_Concentration_1 <double>()); }
      // The value is copied, not the instance, and the field is read directly, so this setter
      // relies on the getter having run first.
      set { this._Range_Min_Concentration_1.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Min_Concentration_2'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Min_Concentration_2<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Min_Concentration_2'. 
    /// <para>Maps to Device parameter {gdc_10391_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use concentration measurement variable 2 and flow measurement variable mass flow.</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Min_Concentration_2
    {
      get { return this._Range_Min_Concentration_2 ?? (this._Range_Min_Concentration_2 = this.CreateRange_Min_Concentration_2 <double>()); }
      set { this._Range_Min_Concentration_2.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Min_Density'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Min_Density<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 3], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Min_Density'. 
    /// <para>Maps to Device parameter {gdc_10342_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use density measurement variable and flow measurement variable volume flow</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Min_Density
    {
      get { return this._Range_Min_Density ?? (this._Range_Min_Density = this.CreateRange_Min_Density <double>()); }
      set { this._Range_Min_Density.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Min_DiagHz'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Min_DiagHz<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 4], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Min_DiagHz'. 
    /// <para>Maps to Device parameter {gdc_10511_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use diagnostics value in Hz and flow measurement variable volume flow</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Min_DiagHz
    {
      get { return this._Range_Min_DiagHz ?? (this._Range_Min_DiagHz = this.CreateRange_Min_DiagHz <double>()); }
      set { this._Range_Min_DiagHz.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Min_DiagNoUnit'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Min_DiagNoUnit<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 5], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Min_DiagNoUnit'. 
    /// <para>Maps to Device parameter {gdc_10314_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use diagnostics value without unit and flow measurement variable volume flow</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Min_DiagNoUnit
    {
      get { return this._Range_Min_DiagNoUnit ?? (this._Range_Min_DiagNoUnit = this.CreateRange_Min_DiagNoUnit <double>()); }
      set { this._Range_Min_DiagNoUnit.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Min_DiagOhm'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Min_DiagOhm<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 6], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Min_DiagOhm'. 
    /// <para>Maps to Device parameter {gdc_10242_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use diagnostics value in n and flow measurement variable volume flow</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Min_DiagOhm
    {
      get { return this._Range_Min_DiagOhm ?? (this._Range_Min_DiagOhm = this.CreateRange_Min_DiagOhm <double>()); }
      set { this._Range_Min_DiagOhm.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Min_DiagPercent'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Min_DiagPercent<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 7], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Min_DiagPercent'. 
    /// <para>Maps to Device parameter {gdc_47909_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use diagnostics value in percent and flow measurement variable volume flow</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Min_DiagPercent
    {
      get { return this._Range_Min_DiagPercent ?? (this._Range_Min_DiagPercent = this.CreateRange_Min_DiagPercent <double>()); }
      set { this._Range_Min_DiagPercent.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Min_Flow_Velocity'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Min_Flow_Velocity<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 8], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Min_Flow_Velocity'. 
    /// <para>Maps to Device parameter {gdc_10218_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use process measurement variable flow velocity and flow measurement variable volume flow</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Min_Flow_Velocity
    {
      get { return this._Range_Min_Flow_Velocity ?? (this._Range_Min_Flow_Velocity = this.CreateRange_Min_Flow_Velocity <double>()); }
      set { this._Range_Min_Flow_Velocity.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Min_MassFlow'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Min_MassFlow<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 9], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Min_MassFlow'. 
    /// <para>Maps to Device parameter {gdc_10268_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use flow measurement variable mass flow.</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Min_MassFlow
    {
      get { return this._Range_Min_MassFlow ?? (this._Range_Min_MassFlow = this.CreateRange_Min_MassFlow <double>()); }
      set { this._Range_Min_MassFlow.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Min_Temperature'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Min_Temperature<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 10], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Min_Temperature'. 
    /// <para>Maps to Device parameter {gdc_10297_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use temperature measurement variable</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Min_Temperature
    {
      get { return this._Range_Min_Temperature ?? (this._Range_Min_Temperature = this.CreateRange_Min_Temperature <double>()); }
      set { this._Range_Min_Temperature.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Min_VolumeFlow'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Min_VolumeFlow<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 11], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Min_VolumeFlow'. 
    /// <para>Maps to Device parameter {gdc_10329_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use flow measurement variable volume flow.</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Min_VolumeFlow
    {
      get { return this._Range_Min_VolumeFlow ?? (this._Range_Min_VolumeFlow = this.CreateRange_Min_VolumeFlow <double>()); }
      set { this._Range_Min_VolumeFlow.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Max_Concentration_1'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Max_Concentration_1<T>()
    {
      // The Max block starts at Offset + 12, right after the eleven Min slots, in the same order
      // of measurements.
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 12], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Max_Concentration_1'. 
    /// <para>Maps to Device parameter {gdc_10427_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use concentration measurement value 1 and flow measurement variable flow velocity.</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Max_Concentration_1
    {
      get { return this._Range_Max_Concentration_1 ?? (this._Range_Max_Concentration_1 = this.CreateRange_Max_Concentration_1 <double>()); }
      set { this._Range_Max_Concentration_1.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Max_Concentration_2'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Max_Concentration_2<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 13], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Max_Concentration_2'. 
    /// <para>Maps to Device parameter {gdc_10331_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use concentration measurement variable 2 and flow measurement variable volume flow.</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Max_Concentration_2
    {
      get { return this._Range_Max_Concentration_2 ?? (this._Range_Max_Concentration_2 = this.CreateRange_Max_Concentration_2 <double>()); }
      set { this._Range_Max_Concentration_2.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Max_Density'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Max_Density<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 14], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Max_Density'. 
    /// <para>Maps to Device parameter {gdc_10286_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use density measurement value and flow measurement variable mass flow.</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Max_Density
    {
      get { return this._Range_Max_Density ?? (this._Range_Max_Density = this.CreateRange_Max_Density <double>()); }
      set { this._Range_Max_Density.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Max_DiagHz'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Max_DiagHz<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 15], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Max_DiagHz'. 
    /// <para>Maps to Device parameter {gdc_10517_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use diagnostics value of Hz and flow measurement variable volume flow</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Max_DiagHz
    {
      get { return this._Range_Max_DiagHz ?? (this._Range_Max_DiagHz = this.CreateRange_Max_DiagHz <double>()); }
      set { this._Range_Max_DiagHz.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Max_DiagNoUnit'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Max_DiagNoUnit<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 16], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Max_DiagNoUnit'. 
    /// <para>Maps to Device parameter {gdc_10411_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use diagnostics value without unit and flow measurement variable volume flow</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Max_DiagNoUnit
    {
      get { return this._Range_Max_DiagNoUnit ?? (this._Range_Max_DiagNoUnit = this.CreateRange_Max_DiagNoUnit <double>()); }
      set { this._Range_Max_DiagNoUnit.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Max_DiagOhm'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Max_DiagOhm<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 17], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Max_DiagOhm'. 
    /// <para>Maps to Device parameter {gdc_10239_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use diagnostics value in n and flow measurement variable volume flow</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Max_DiagOhm
    {
      get { return this._Range_Max_DiagOhm ?? (this._Range_Max_DiagOhm = this.CreateRange_Max_DiagOhm <double>()); }
      set { this._Range_Max_DiagOhm.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Max_DiagPercent'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Max_DiagPercent<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 18], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Max_DiagPercent'. 
    /// <para>Maps to Device parameter {gdc_47902_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use diagnostics value in percent and flow measurement variable volume flow</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Max_DiagPercent
    {
      get { return this._Range_Max_DiagPercent ?? (this._Range_Max_DiagPercent = this.CreateRange_Max_DiagPercent <double>()); }
      set { this._Range_Max_DiagPercent.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Max_Flow_Velocity'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Max_Flow_Velocity<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 19], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Max_Flow_Velocity'. 
    /// <para>Maps to Device parameter {gdc_10251_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use process measurement variable flow velocity</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Max_Flow_Velocity
    {
      get { return this._Range_Max_Flow_Velocity ?? (this._Range_Max_Flow_Velocity = this.CreateRange_Max_Flow_Velocity <double>()); }
      set { this._Range_Max_Flow_Velocity.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Max_MassFlow'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Max_MassFlow<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 20], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Max_MassFlow'. 
    /// <para>Maps to Device parameter {gdc_10258_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use flow measurement variable mass flow.</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Max_MassFlow
    {
      get { return this._Range_Max_MassFlow ?? (this._Range_Max_MassFlow = this.CreateRange_Max_MassFlow <double>()); }
      set { this._Range_Max_MassFlow.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Max_Temperature'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Max_Temperature<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 21], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Max_Temperature'. 
    /// <para>Maps to Device parameter {gdc_10341_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use temperature measurement variable flow velocity.</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Max_Temperature
    {
      get { return this._Range_Max_Temperature ?? (this._Range_Max_Temperature = this.CreateRange_Max_Temperature <double>()); }
      set { this._Range_Max_Temperature.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Range_Max_VolumeFlow'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateRange_Max_VolumeFlow<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 22], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Range_Max_VolumeFlow'. 
    /// <para>Maps to Device parameter {gdc_10358_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Use flow measurement variable volume flow. </para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Range_Max_VolumeFlow
    {
      get { return this._Range_Max_VolumeFlow ?? (this._Range_Max_VolumeFlow = this.CreateRange_Max_VolumeFlow <double>()); }
      set { this._Range_Max_VolumeFlow.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Current_Span'
    /// </summary>
    private MFC400S.ER2_0_2.FmtInfgdc_42484_32_ItemTypedArgument<T> CreateCurrent_Span<T>()
    {
      // Unlike most combo containers here, this one is keyed by a named parameter rather than the
      // gdc id.
      var enumContainer = new MFC400S.ER2_0_2.FmtInfgdc_42484_32<T>("Current_Span_Select_CO_A", this.Environment, this.TextResourceManager);
      // Slot Offset + 23 sits between the range block (1 to 22) and the current span values (24 to
      // 28).
      return new MFC400S.ER2_0_2.FmtInfgdc_42484_32_ItemTypedArgument<T>(this.Arguments[this.Offset + 23], this.TextResourceManager,
                                                                            new HMI.Core.TypedArgumentConversion<T,MFC400S.ER2_0_2.FmtInfgdc_42484_32_Item<T>>((a,v)=>enumContainer.All.FirstOrDefault(e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v,e.Value))),
                                                                            new HMI.Core.TypedArgumentConversion<MFC400S.ER2_0_2.FmtInfgdc_42484_32_Item<T>,T>((a,e)=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                                                                            enumContainer.All);
    }

    /// <summary>
    /// Gets or sets the argument 'Current_Span'. 
    /// <para>Maps to Device parameter {Current_Span_Select_CO_A; FMT_INF_TYPE_32}</para>
    /// </summary>
    public MFC400S.ER2_0_2.FmtInfgdc_42484_32_ItemTypedArgument<int> Current_Span
    {
      get { return this._Current_Span ?? (this._Current_Span = this.CreateCurrent_Span <int>()); }
      set { ((HMI.Core.TypedArgument<int>)this._Current_Span).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }

    /// <summary>
    /// Create argument 'Current_Span_Custom_Min'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateCurrent_Span_Custom_Min<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 24], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Current_Span_Custom_Min'. 
    /// <para>Maps to Device parameter {gdc_36902_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Current_Span_Custom_Min
    {
      get { return this._Current_Span_Custom_Min ?? (this._Current_Span_Custom_Min = this.CreateCurrent_Span_Custom_Min <double>()); }
      set { this._Current_Span_Custom_Min.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Current_Span_Custom_Max'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateCurrent_Span_Custom_Max<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 25], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Current_Span_Custom_Max'. 
    /// <para>Maps to Device parameter {gdc_36903_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Current_Span_Custom_Max
    {
      get { return this._Current_Span_Custom_Max ?? (this._Current_Span_Custom_Max = this.CreateCurrent_Span_Custom_Max <double>()); }
      set { this._Current_Span_Custom_Max.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Current_Span_Fixed_Min_Non_Hart'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateCurrent_Span_Fixed_Min_Non_Hart<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 26], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Current_Span_Fixed_Min_Non_Hart'. 
    /// <para>Maps to Device parameter {gdc_37134_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Current_Span_Fixed_Min_Non_Hart
    {
      get { return this._Current_Span_Fixed_Min_Non_Hart ?? (this._Current_Span_Fixed_Min_Non_Hart = this.CreateCurrent_Span_Fixed_Min_Non_Hart <double>()); }
      set { this._Current_Span_Fixed_Min_Non_Hart.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Current_Span_Fixed_Min_Hart'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateCurrent_Span_Fixed_Min_Hart<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 27], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Current_Span_Fixed_Min_Hart'. 
    /// <para>Maps to Device parameter {gdc_37132_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Current_Span_Fixed_Min_Hart
    {
      get { return this._Current_Span_Fixed_Min_Hart ?? (this._Current_Span_Fixed_Min_Hart = this.CreateCurrent_Span_Fixed_Min_Hart <double>()); }
      set { this._Current_Span_Fixed_Min_Hart.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Current_Span_Fixed_Max'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateCurrent_Span_Fixed_Max<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 28], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Current_Span_Fixed_Max'. 
    /// <para>Maps to Device parameter {gdc_37136_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Current_Span_Fixed_Max
    {
      get { return this._Current_Span_Fixed_Max ?? (this._Current_Span_Fixed_Max = this.CreateCurrent_Span_Fixed_Max <double>()); }
      set { this._Current_Span_Fixed_Max.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Extended_Span_Min'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateExtended_Span_Min<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 29], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Extended_Span_Min'. 
    /// <para>Maps to Device parameter {gdc_38035_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Extended_Span_Min
    {
      get { return this._Extended_Span_Min ?? (this._Extended_Span_Min = this.CreateExtended_Span_Min <double>()); }
      set { this._Extended_Span_Min.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Extended_Span_Max'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateExtended_Span_Max<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 30], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Extended_Span_Max'. 
    /// <para>Maps to Device parameter {gdc_38036_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Extended_Span_Max
    {
      get { return this._Extended_Span_Max ?? (this._Extended_Span_Max = this.CreateExtended_Span_Max <double>()); }
      set { this._Extended_Span_Max.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Extended_Span_Fixed_Min_Non_Hart'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateExtended_Span_Fixed_Min_Non_Hart<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 31], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Extended_Span_Fixed_Min_Non_Hart'. 
    /// <para>Maps to Device parameter {gdc_37138_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Extended_Span_Fixed_Min_Non_Hart
    {
      get { return this._Extended_Span_Fixed_Min_Non_Hart ?? (this._Extended_Span_Fixed_Min_Non_Hart = this.CreateExtended_Span_Fixed_Min_Non_Hart <double>()); }
      set { this._Extended_Span_Fixed_Min_Non_Hart.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Extended_Span_Fixed_Min_Hart'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateExtended_Span_Fixed_Min_Hart<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 32], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Extended_Span_Fixed_Min_Hart'. 
    /// <para>Maps to Device parameter {gdc_37488_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Extended_Span_Fixed_Min_Hart
    {
      get { return this._Extended_Span_Fixed_Min_Hart ?? (this._Extended_Span_Fixed_Min_Hart = this.CreateExtended_Span_Fixed_Min_Hart <double>()); }
      set { this._Extended_Span_Fixed_Min_Hart.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Extended_Span_Fixed_Max'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateExtended_Span_Fixed_Max<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 33], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Extended_Span_Fixed_Max'. 
    /// <para>Maps to Device parameter {gdc_37140_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Extended_Span_Fixed_Max
    {
      get { return this._Extended_Span_Fixed_Max ?? (this._Extended_Span_Fixed_Max = this.CreateExtended_Span_Fixed_Max <double>()); }
      set { this._Extended_Span_Fixed_Max.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Alarm_Code_Select'
    /// </summary>
    private MFC400S.ER2_0_2.FmtInfgdc_38038_32_ItemTypedArgument<T> CreateAlarm_Code_Select<T>()
    {
      // Keyed by a named parameter, like Current_Span.
      var enumContainer = new MFC400S.ER2_0_2.FmtInfgdc_38038_32<T>("Alarm_Code_Select_CO_A", this.Environment, this.TextResourceManager);
      return new MFC400S.ER2_0_2.FmtInfgdc_38038_32_ItemTypedArgument<T>(this.Arguments[this.Offset + 34], this.TextResourceManager,
                                                                            new HMI.Core.TypedArgumentConversion<T,MFC400S.ER2_0_2.FmtInfgdc_38038_32_Item<T>>((a,v)=>enumContainer.All.FirstOrDefault(e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v,e.Value))),
                                                                            new HMI.Core.TypedArgumentConversion<MFC400S.ER2_0_2.FmtInfgdc_38038_32_Item<T>,T>((a,e)=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                                                                            enumContainer.All);
    }

    /// <summary>
    /// Gets or sets the argument 'Alarm_Code_Select'. 
    /// <para>Maps to Device parameter {Alarm_Code_Select_CO_A; FMT_INF_TYPE_32}</para>
    /// </summary>
    public MFC400S.ER2_0_2.FmtInfgdc_38038_32_ItemTypedArgument<int> Alarm_Code_Select
    {
      get { return this._Alarm_Code_Select ?? (this._Alarm_Code_Select = this.CreateAlarm_Code_Select <int>()); }
      set { ((HMI.Core.TypedArgument<int>)this._Alarm_Code_Select).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }

    /// <summary>
    /// Create argument 'Alarm_Code_Custom'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateAlarm_Code_Custom<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 35], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Alarm_Code_Custom'. 
    /// <para>Maps to Device parameter {gdc_36899_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Alarm_Code_Custom
    {
      get { return this._Alarm_Code_Custom ?? (this._Alarm_Code_Custom = this.CreateAlarm_Code_Custom <double>()); }
      set { this._Alarm_Code_Custom.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Alarm_Code_Low_Fixed_Hart'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateAlarm_Code_Low_Fixed_Hart<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 36], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Alarm_Code_Low_Fixed_Hart'. 
    /// <para>Maps to Device parameter {gdc_37144_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Alarm_Code_Low_Fixed_Hart
    {
      get { return this._Alarm_Code_Low_Fixed_Hart ?? (this._Alarm_Code_Low_Fixed_Hart = this.CreateAlarm_Code_Low_Fixed_Hart <double>()); }
      set { this._Alarm_Code_Low_Fixed_Hart.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Alarm_Code_Low_Fixed_Non_Hart'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateAlarm_Code_Low_Fixed_Non_Hart<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 37], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Alarm_Code_Low_Fixed_Non_Hart'. 
    /// <para>Maps to Device parameter {gdc_37142_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Alarm_Code_Low_Fixed_Non_Hart
    {
      get { return this._Alarm_Code_Low_Fixed_Non_Hart ?? (this._Alarm_Code_Low_Fixed_Non_Hart = this.CreateAlarm_Code_Low_Fixed_Non_Hart <double>()); }
      set { this._Alarm_Code_Low_Fixed_Non_Hart.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Alarm_Code_High_Fixed'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateAlarm_Code_High_Fixed<T>()
    {
      // The device parameter named in this property's summary is the same one named for
      // Extended_Span_Fixed_Min_Non_Hart.
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 38], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Alarm_Code_High_Fixed'. 
    /// <para>Maps to Device parameter {gdc_37138_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Alarm_Code_High_Fixed
    {
      get { return this._Alarm_Code_High_Fixed ?? (this._Alarm_Code_High_Fixed = this.CreateAlarm_Code_High_Fixed <double>()); }
      set { this._Alarm_Code_High_Fixed.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Error_Condition'
    /// </summary>
    private MFC400S.ER2_0_2.FmtInfgdc_38041_32_ItemTypedArgument<T> CreateError_Condition<T>()
    {
      var enumContainer = new MFC400S.ER2_0_2.FmtInfgdc_38041_32<T>("gdc_38041_32", this.Environment, this.TextResourceManager);
      return new MFC400S.ER2_0_2.FmtInfgdc_38041_32_ItemTypedArgument<T>(this.Arguments[this.Offset + 39], this.TextResourceManager,
                                                                            new HMI.Core.TypedArgumentConversion<T,MFC400S.ER2_0_2.FmtInfgdc_38041_32_Item<T>>((a,v)=>enumContainer.All.FirstOrDefault(e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v,e.Value))),
                                                                            new HMI.Core.TypedArgumentConversion<MFC400S.ER2_0_2.FmtInfgdc_38041_32_Item<T>,T>((a,e)=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                                                                            enumContainer.All);
    }

    /// <summary>
    /// Gets or sets the argument 'Error_Condition'. 
    /// <para>Maps to Device parameter {gdc_38041_32; FMT_INF_TYPE_32}</para>
    /// </summary>
    public MFC400S.ER2_0_2.FmtInfgdc_38041_32_ItemTypedArgument<int> Error_Condition
    {
      get { return this._Error_Condition ?? (this._Error_Condition = this.CreateError_Condition <int>()); }
      set { ((HMI.Core.TypedArgument<int>)this._Error_Condition).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }

    /// <summary>
    /// Create argument 'Limitation_Threshold'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateLimitation_Threshold<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 40], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Limitation_Threshold'. 
    /// <para>Maps to Device parameter {gdc_38031_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Limitation_Threshold
    {
      get { return this._Limitation_Threshold ?? (this._Limitation_Threshold = this.CreateLimitation_Threshold <double>()); }
      set { this._Limitation_Threshold.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Limitation_Hysteresis'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateLimitation_Hysteresis<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 41], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Limitation_Hysteresis'. 
    /// <para>Maps to Device parameter {gdc_38033_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Limitation_Hysteresis
    {
      get { return this._Limitation_Hysteresis ?? (this._Limitation_Hysteresis = this.CreateLimitation_Hysteresis <double>()); }
      set { this._Limitation_Hysteresis.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Polarity'
    /// </summary>
    private MFC400S.ER2_0_2.FmtInfgdc_38016_32_ItemTypedArgument<T> CreatePolarity<T>()
    {
      var enumContainer = new MFC400S.ER2_0_2.FmtInfgdc_38016_32<T>("gdc_38016_32", this.Environment, this.TextResourceManager);
      return new MFC400S.ER2_0_2.FmtInfgdc_38016_32_ItemTypedArgument<T>(this.Arguments[this.Offset + 42], this.TextResourceManager,
                                                                            new HMI.Core.TypedArgumentConversion<T,MFC400S.ER2_0_2.FmtInfgdc_38016_32_Item<T>>((a,v)=>enumContainer.All.FirstOrDefault(e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v,e.Value))),
                                                                            new HMI.Core.TypedArgumentConversion<MFC400S.ER2_0_2.FmtInfgdc_38016_32_Item<T>,T>((a,e)=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                                                                            enumContainer.All);
    }

    /// <summary>
    /// Gets or sets the argument 'Polarity'. 
    /// <para>Maps to Device parameter {gdc_38016_32; FMT_INF_TYPE_32}</para>
    /// </summary>
    public MFC400S.ER2_0_2.FmtInfgdc_38016_32_ItemTypedArgument<int> Polarity
    {
      get { return this._Polarity ?? (this._Polarity = this.CreatePolarity <int>()); }
      set { ((HMI.Core.TypedArgument<int>)this._Polarity).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }

    /// <summary>
    /// Create argument 'Damping'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateDamping<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 43], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Damping'. 
    /// <para>Maps to Device parameter {gdc_38014_32; FMT_INF_TYPE_FLOAT}</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Damping
    {
      get { return this._Damping ?? (this._Damping = this.CreateDamping <double>()); }
      set { this._Damping.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'LFC_Threshold'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateLFC_Threshold<T>()
    {
      // A value of 0 turns low flow cut off, as stated in the property's summary.
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 44], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'LFC_Threshold'. 
    /// <para>Maps to Device parameter {gdc_36341_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Sets the threshold for low flow cut with the selected flow type and concentration (0 = Low flow cut inactive)</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> LFC_Threshold
    {
      get { return this._LFC_Threshold ?? (this._LFC_Threshold = this.CreateLFC_Threshold <double>()); }
      set { this._LFC_Threshold.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'LFC_Hysteresis'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateLFC_Hysteresis<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 45], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'LFC_Hysteresis'. 
    /// <para>Maps to Device parameter {gdc_36343_32; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Defines the hysteresis for low flow cut in percent (0 = off).</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> LFC_Hysteresis
    {
      get { return this._LFC_Hysteresis ?? (this._LFC_Hysteresis = this.CreateLFC_Hysteresis <double>()); }
      set { this._LFC_Hysteresis.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Special_Function'
    /// </summary>
    private MFC400S.ER2_0_2.FmtInfgdc_38017_32_ItemTypedArgument<T> CreateSpecial_Function<T>()
    {
      var enumContainer = new MFC400S.ER2_0_2.FmtInfgdc_38017_32<T>("gdc_38017_32", this.Environment, this.TextResourceManager);
      return new MFC400S.ER2_0_2.FmtInfgdc_38017_32_ItemTypedArgument<T>(this.Arguments[this.Offset + 46], this.TextResourceManager,
                                                                            new HMI.Core.TypedArgumentConversion<T,MFC400S.ER2_0_2.FmtInfgdc_38017_32_Item<T>>((a,v)=>enumContainer.All.FirstOrDefault(e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v,e.Value))),
                                                                            new HMI.Core.TypedArgumentConversion<MFC400S.ER2_0_2.FmtInfgdc_38017_32_Item<T>,T>((a,e)=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                                                                            enumContainer.All);
    }

    /// <summary>
    /// Gets or sets the argument 'Special_Function'. 
    /// <para>Maps to Device parameter {gdc_38017_32; FMT_INF_TYPE_32}</para>
    /// </summary>
    public MFC400S.ER2_0_2.FmtInfgdc_38017_32_ItemTypedArgument<int> Special_Function
    {
      get { return this._Special_Function ?? (this._Special_Function = this.CreateSpecial_Function <int>()); }
      set { ((HMI.Core.TypedArgument<int>)this._Special_Function).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }

    /// <summary>
    /// Create argument 'Trimming_Min'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateTrimming_Min<T>()
    {
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 47], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Trimming_Min'. 
    /// <para>Maps to Device parameter {gdc_36351_64; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Current output offset correction at minimum current</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Trimming_Min
    {
      get { return this._Trimming_Min ?? (this._Trimming_Min = this.CreateTrimming_Min <double>()); }
      set { this._Trimming_Min.Value = value.Value; }
    }

    /// <summary>
    /// Create argument 'Trimming_Max'
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateTrimming_Max<T>()
    {
      // Slot Offset + 48 is the last one, which matches StructureLength 49.
      return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 48], this.TextResourceManager);
    }

    /// <summary>
    /// Gets or sets the argument 'Trimming_Max'. 
    /// <para>Maps to Device parameter {gdc_36352_64; FMT_INF_TYPE_FLOAT}</para>
    /// <para>Current output offset correction at 20 mA</para>
    /// </summary>
    public HMI.Core.TypedArgument<double> Trimming_Max
    {
      get { return this._Trimming_Max ?? (this._Trimming_Max = this.CreateTrimming_Max <double>()); }
      set { this._Trimming_Max.Value = value.Value; }
    }
    
    /// <summary>
    /// Gets the array element items
    /// </summary>
    public MFC400S.ER2_0_2.Terminal_A_Current_Out_structs[] Items
    {
      get
      {
        // The array is created once, holding only the two concentration range pairs; it holds the
        // argument instances, which are created if needed.
        return this._Items ?? (this._Items = new MFC400S.ER2_0_2.Terminal_A_Current_Out_structs[]{
          new MFC400S.ER2_0_2.Terminal_A_Current_Out_structs(this.Range_Min_Concentration_1,this.Range_Max_Concentration_1),
          new MFC400S.ER2_0_2.Terminal_A_Current_Out_structs(this.Range_Min_Concentration_2,this.Range_Max_Concentration_2),
        });
      }
    }
    
    /// <summary>
    /// Gets the array size
    /// </summary>
    public int StructureLength
    {
      // Must equal the number of slots used, Offset + 0 through Offset + 48, and the number of
      // values ClassArguments yields.
      get { return 49; }
    }
    
    /// <summary>
    /// Gets the class arguments
    /// </summary>
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
    {
      get
      {
        // The order is the slot order, 0 to 48; reordering this list breaks any consumer that
        // matches positions in the sequence to positions in the array.
        yield return this.Measurement_Select;
        yield return this.Range_Min_Concentration_1;
        yield return this.Range_Min_Concentration_2;
        yield return this.Range_Min_Density;
        yield return this.Range_Min_DiagHz;
        yield return this.Range_Min_DiagNoUnit;
        yield return this.Range_Min_DiagOhm;
        yield return this.Range_Min_DiagPercent;
        yield return this.Range_Min_Flow_Velocity;
        yield return this.Range_Min_MassFlow;
        yield return this.Range_Min_Temperature;
        yield return this.Range_Min_VolumeFlow;
        yield return this.Range_Max_Concentration_1;
        yield return this.Range_Max_Concentration_2;
        yield return this.Range_Max_Density;
        yield return this.Range_Max_DiagHz;
        yield return this.Range_Max_DiagNoUnit;
        yield return this.Range_Max_DiagOhm;
        yield return this.Range_Max_DiagPercent;
        yield return this.Range_Max_Flow_Velocity;
        yield return this.Range_Max_MassFlow;
        yield return this.Range_Max_Temperature;
        yield return this.Range_Max_VolumeFlow;
        yield return this.Current_Span;
        yield return this.Current_Span_Custom_Min;
        yield return this.Current_Span_Custom_Max;
        yield return this.Current_Span_Fixed_Min_Non_Hart;
        yield return this.Current_Span_Fixed_Min_Hart;
        yield return this.Current_Span_Fixed_Max;
        yield return this.Extended_Span_Min;
        yield return this.Extended_Span_Max;
        yield return this.Extended_Span_Fixed_Min_Non_Hart;
        yield return this.Extended_Span_Fixed_Min_Hart;
        yield return this.Extended_Span_Fixed_Max;
        yield return this.Alarm_Code_Select;
        yield return this.Alarm_Code_Custom;
        yield return this.Alarm_Code_Low_Fixed_Hart;
        yield return this.Alarm_Code_Low_Fixed_Non_Hart;
        yield return this.Alarm_Code_High_Fixed;
        yield return this.Error_Condition;
        yield return this.Limitation_Threshold;
        yield return this.Limitation_Hysteresis;
        yield return this.Polarity;
        yield return this.Damping;
        yield return this.LFC_Threshold;
        yield return this.LFC_Hysteresis;
        yield return this.Special_Function;
        yield return this.Trimming_Min;
        yield return this.Trimming_Max;
      }
    }

    /// <summary>
    /// Gets all text resources
    /// </summary>
    public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
    {
      get
      {
        // Yields an empty sequence, never null.
        yield break;
      }
    }

    /// <summary>
    /// Gets all arguments of the structure
    /// </summary>
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> AllArguments
    {
      // Returns the lazy ClassArguments sequence, so each enumeration touches every getter and
      // creates any argument not yet built.
      get { return this.ClassArguments; }
    }

    /// <summary>
    /// Gets the current output relevant measurement selection combo box
    /// </summary>
    public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> MeasurementSelection
    {
      // Returns the concrete combo argument through the interface type, and reading it creates it
      // on first use.
      get { return this.Measurement_Select; }
    }

    /// <summary>
    /// Gets the current output relevant measurement ranges
    /// </summary>
    public IRange MeasurementRanges
    {
      get
      {
        // A new Range and list are built on every read; the eleven pairs follow the order of the
        // Min and Max blocks, and callers that match pairs by position depend on that order.
        return new Range
               {
                 Ranges = new System.Collections.Generic.List<System.Tuple<HMI.Core.TypedArgument<double>, HMI.Core.TypedArgument<double>>>()
                          {
                            System.Tuple.Create(this.Range_Min_Concentration_1, this.Range_Max_Concentration_1),
                            System.Tuple.Create(this.Range_Min_Concentration_2, this.Range_Max_Concentration_2),
                            System.Tuple.Create(this.Range_Min_Density, this.Range_Max_Density),
                            System.Tuple.Create(this.Range_Min_DiagHz, this.Range_Max_DiagHz),
                            System.Tuple.Create(this.Range_Min_DiagNoUnit, this.Range_Max_DiagNoUnit),
                            System.Tuple.Create(this.Range_Min_DiagOhm, this.Range_Max_DiagOhm),
                            System.Tuple.Create(this.Range_Min_DiagPercent, this.Range_Max_DiagPercent),
                            System.Tuple.Create(this.Range_Min_Flow_Velocity, this.Range_Max_Flow_Velocity),
                            System.Tuple.Create(this.Range_Min_MassFlow, this.Range_Max_MassFlow),
                            System.Tuple.Create(this.Range_Min_Temperature, this.Range_Max_Temperature),
                            System.Tuple.Create(this.Range_Min_VolumeFlow, this.Range_Max_VolumeFlow),
                          }
               };
      }
    }

    /// <summary>
    /// Gets thecurrent interval
    /// </summary>
    public IRange CurrentInterval
    {
      get
      {
        // Both fixed pairs share Current_Span_Fixed_Max as their upper bound and differ only in
        // the lower bound, Non_Hart before Hart.
        return new Range
               {
                 Ranges = new System.Collections.Generic.List<System.Tuple<HMI.Core.TypedArgument<double>, HMI.Core.TypedArgument<double>>>()
                          {
                            System.Tuple.Create(this.Current_Span_Custom_Min, this.Current_Span_Custom_Max),
                            System.Tuple.Create(this.Current_Span_Fixed_Min_Non_Hart, this.Current_Span_Fixed_Max),
                            System.Tuple.Create(this.Current_Span_Fixed_Min_Hart, this.Current_Span_Fixed_Max),
                          }
               };
      }
    }

    /// <summary>
    /// Gets the extended interval
    /// </summary>
    public IRange ExtendedInterval
    {
      get
      {
        // Same shape as CurrentInterval: the custom pair first, then the two fixed pairs sharing
        // Extended_Span_Fixed_Max.
        return new Range
               {
                 Ranges = new System.Collections.Generic.List<System.Tuple<HMI.Core.TypedArgument<double>, HMI.Core.TypedArgument<double>>>()
                          {
                            System.Tuple.Create(this.Extended_Span_Min, this.Extended_Span_Max),
                            System.Tuple.Create(this.Extended_Span_Fixed_Min_Non_Hart, this.Extended_Span_Fixed_Max),
                            System.Tuple.Create(this.Extended_Span_Fixed_Min_Hart, this.Extended_Span_Fixed_Max),
                          }
               };
      }
    }

    /// <summary>
    /// Gets the error current configuration
    /// </summary>
    public HMI.Core.TypedArgument<double> ErrorCurrent
    {
      get
      {
        // Picks the first valid argument in the order Custom, High_Fixed, Low_Fixed_Hart,
        // Low_Fixed_Non_Hart; if none is valid the result is null. Building the array creates all
        // four arguments.
        return new [] { this.Alarm_Code_Custom, this.Alarm_Code_High_Fixed, this.Alarm_Code_Low_Fixed_Hart, this.Alarm_Code_Low_Fixed_Non_Hart }.FirstOrDefault(arg => arg.IsValid);
      }
    }

    /// <summary>
    /// Gets the user defined error current value
    /// </summary>
    double ICurrentOutputArgs.ErrorCurrent
    {
      get { return this.Alarm_Code_Custom.Value; }
    }

    /// <summary>
    /// Gets the predefined low error current value
    /// </summary>
    public double PredifinedLowErrorCurrent
    {
      get { return (this.Alarm_Code_Low_Fixed_Hart.IsValid ? this.Alarm_Code_Low_Fixed_Hart : this.Alarm_Code_Low_Fixed_Non_Hart).Value; }
    }

    /// <summary>
    /// Gets the predefined high error current value
    /// </summary>
    public double PredifinedHighErrorCurrent
    {
      get { return this.Alarm_Code_High_Fixed.Value; }
    }

    /// <summary>
    /// Gets the error current selection
    /// </summary>
    public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> ErrorCurrentSelection
    {
      get { return this.Alarm_Code_Select; }
    }

    /// <summary>
    /// Gets the limitation threshold
    /// </summary>
    public HMI.Core.TypedArgument<double> LimitationThreshold
    {
      get { return this.Limitation_Threshold; }
    }

    /// <summary>
    /// Gets the limitation hysteresis
    /// </summary>
    public HMI.Core.TypedArgument<double> LimitationHysteresis
    {
      get { return this.Limitation_Hysteresis; }
    }

    /// <summary>
    /// Gets the low flow cut concentration
    /// </summary>
    public HMI.Core.TypedArgument<double> LFCThreshold
    {
      get { return this.LFC_Threshold; }
    }

    /// <summary>
    /// Gets the low flow cut hysteresis
    /// </summary>
    public HMI.Core.TypedArgument<double> LFCHysteresis
    {
      get { return this.LFC_Hysteresis; }
    }

    /// <summary>
    /// Gets the concentration value for a current of 0 mA Attention! Out of sight Device!
    /// </summary>
    public HMI.Core.TypedArgument<double> CurrentMin0
    {
      // This structure has no such argument, so callers of the interface must handle null.
      get { return null; }
    }

    /// <summary>
    /// Gets the concentration for a current of 4 mA
    /// </summary>
    public HMI.Core.TypedArgument<double> CurrentMin4
    {
      // Always null here, the same as CurrentMin0.
      get { return null; }
    }

    /// <summary>
    /// Gets the concentration for a current of 20 mA. Attention! Out of sight Device!
    /// </summary>
    public HMI.Core.TypedArgument<double> CurrentMax20
    {
      // Always null here, the same as CurrentMin0.
      get { return null; }
    }
    
    /// <summary>
    /// Gets the output polarity
    /// </summary>
    HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> ICurrentOutputArgs.Polarity
    {
      // Explicit interface implementation, because the class already has a public Polarity
      // property of the concrete combo type.
      get { return this.Polarity; }
    }

    /// <summary>
    /// Gets the concentration selector
    /// </summary>
    public IComboTypedArgument<int, IStandardComboMember<int>> ConcentrationSelector
    {
      // This structure has no concentration selector, so callers receive null.
      get { return null; }
    }


    /// <summary>
    /// Gets the status output A mode
    /// </summary>
    public IComboTypedArgument<int, IStandardComboMember<int>> StatusOutputAMode
    {
      // This structure has no status output mode, so callers receive null.
      get { return null; }
    }
  }
}
