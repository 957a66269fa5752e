namespace GALRADEX.ER1_0_0
{
    using System;
    using System.Collections.Generic;

    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;

    /// <summary>
    /// This unit parameter has exactly one option, percent. It reuses the base class's value getter
    /// and text resource manager, like the other option lists.
    /// </summary>
    public class UnitPar_DV_UNIT_PERCENT_FormatInfo<T> : EnumBase, ILocalizable

    {

    public UnitPar_DV_UNIT_PERCENT_FormatInfo(String name, IEnvironment environment, ITextResourceManager textResourceManager)
        : base(name,environment, textResourceManager)
            {
            }
            public UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T> _Tp_Percent;
            public UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T> Tp_Percent
            {
            // The id must match the option's key in the device data exactly; the option is created
            // once and reused.
            get { return _Tp_Percent ?? (_Tp_Percent = new UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T>(ValuesGetter, "tp_Percent", TextResourceManager)); }
            }
            public IEnumerable<UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T>> All
            {
            get
            {
            yield return Tp_Percent;
            }
            }
    }
}
