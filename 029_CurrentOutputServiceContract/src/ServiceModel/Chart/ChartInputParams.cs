/*
 * Carries plain settable inputs: value and current at 0 and 100 percent, current limits, a
 * low-flow cutoff with hysteresis, optional range bounds and a polarity.
 */
namespace CurrentOutputService.Contract.ServiceModel.Chart
{
  public class ChartInputParams
  {
    public double Value0Percent { get; set; }
    public double Value100Percent { get; set; }
    public double Current0Percent { get; set; }
    public double Current100Percent { get; set; }
    public double CurrentMin { get; set; }
    public double CurrentMax { get; set; }
    public double LowFlowCutoff { get; set; }
    public double LowFlowCutoffHyst { get; set; }
    /// <summary>
    /// Nullable, so a range bound can stay unset instead of defaulting to zero.
    /// </summary>
    public double? RangeMin { get; set; }
    public double? RangeMax { get; set; }
    public Polarity Polarity { get; set; }
  }
}
