/*
 * Defines the four legend entries offered by the summary-page picture combos. Each entry is an
 * item object keyed by an id string that fetches its attributes through the inherited
 * ValuesGetter. Entries are created on first access and cached, so each container instance hands
 * out the same four objects every time. The combo helpers build one container per legend argument
 * and search All to map a stored value to an entry.
 */
using System.Collections;
using System.Collections.Generic;


using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
  public class SummaryPage_Picture_Legend_FormatInfo<T> : EnumBase, ILocalizable
  {
    public SummaryPage_Picture_Legend_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    { }
    // Here define the elements of the enum
    
    public SummaryPage_Picture_Legend_FormatInfo_Item<T> _SensorReference_Text; 
    /// <summary>
    /// Built once from ValuesGetter and its id, so repeated reads return the same instance.
    /// </summary>
    public SummaryPage_Picture_Legend_FormatInfo_Item<T> SensorReference_Text { get { return _SensorReference_Text ?? (_SensorReference_Text = new SummaryPage_Picture_Legend_FormatInfo_Item<T>(ValuesGetter, "SensorReference_Text", TextResourceManager)); } }
    
    public SummaryPage_Picture_Legend_FormatInfo_Item<T> _MaxAdjustmentDistance_Text; 
    public SummaryPage_Picture_Legend_FormatInfo_Item<T> MaxAdjustmentDistance_Text { get { return _MaxAdjustmentDistance_Text ?? (_MaxAdjustmentDistance_Text = new SummaryPage_Picture_Legend_FormatInfo_Item<T>(ValuesGetter, "MaxAdjustmentDistance_Text", TextResourceManager)); } }
    
    public SummaryPage_Picture_Legend_FormatInfo_Item<T> _MinAdjustmentDistance_Text; 
    public SummaryPage_Picture_Legend_FormatInfo_Item<T> MinAdjustmentDistance_Text { get { return _MinAdjustmentDistance_Text ?? (_MinAdjustmentDistance_Text = new SummaryPage_Picture_Legend_FormatInfo_Item<T>(ValuesGetter, "MinAdjustmentDistance_Text", TextResourceManager)); } }
    
    public SummaryPage_Picture_Legend_FormatInfo_Item<T> _DistanceMeasured_Text; 
    public SummaryPage_Picture_Legend_FormatInfo_Item<T> DistanceMeasured_Text { get { return _DistanceMeasured_Text ?? (_DistanceMeasured_Text = new SummaryPage_Picture_Legend_FormatInfo_Item<T>(ValuesGetter, "DistanceMeasured_Text", TextResourceManager)); } }
    
    /// <summary>
    /// Yields the four entries in this fixed order. The combo lookup uses FirstOrDefault over this
    /// sequence, so if two entries share a Value, the earlier one is chosen.
    /// </summary>
    public IEnumerable<SummaryPage_Picture_Legend_FormatInfo_Item<T>> All { get { yield return SensorReference_Text; yield return MaxAdjustmentDistance_Text; yield return MinAdjustmentDistance_Text; yield return DistanceMeasured_Text; } }
  }
}
