namespace MFC400S.ER2_0_2
{
  using System.Linq;
  using global::CurrentOutputService.Contract.GDC;

  /// <summary>
  /// Defines an argument structure. This class is generated.
  /// </summary>
  public partial class Terminal_A_Current_Out_struct : HMI.Core.ContractGeneration.ContractBase, ICurrentOutputArgs
  {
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
  }
}
