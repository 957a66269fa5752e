/*
 * Holds the two choices of this enumeration as items keyed by id strings for the base class's
 * ValuesGetter. Each item is made on the first read of its property and then reused. All yields
 * the choice ending in 0 and then the choice ending in 1, so every enumeration returns the same
 * two objects in the same order.
 */
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using TextResources;
using Components.Contract;
using System.Collections;
using HMI.Core;


namespace IFC400.ER0_0_1
{
  public class Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo<T> : EnumBase, ILocalizable
  {
    public Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T> _Gdc_01536_36_0_Text;
    public Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T> _Gdc_01536_36_1_Text;

    public Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {
    }

    public Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T> Gdc_01536_36_0_Text
    {
      get
      {
        // Creation waits for the first read. The id given here is the key under which the item
        // looks up each of its fields.
        if (_Gdc_01536_36_0_Text == null)
          _Gdc_01536_36_0_Text = new Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_0_Text", TextResourceManager);

        return _Gdc_01536_36_0_Text;
      }
    }

    public Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T> Gdc_01536_36_1_Text
    {
      get
      {
        if (_Gdc_01536_36_1_Text == null)
          _Gdc_01536_36_1_Text = new Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_1_Text", TextResourceManager);

        return _Gdc_01536_36_1_Text;
      }
    }

    public IEnumerable<Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T>> All
    {
      get
      {
        yield return Gdc_01536_36_0_Text;
        yield return Gdc_01536_36_1_Text;
      }
    }
  }
}
