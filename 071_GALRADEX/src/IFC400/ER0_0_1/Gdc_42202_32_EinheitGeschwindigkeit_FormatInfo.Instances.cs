/*
 * Exposes two items of this format-info class. Each is built on first read from ValuesGetter, an
 * id string and TextResourceManager, then kept in a public field. All yields both items in a fixed
 * order.
 */
namespace IFC400.ER0_0_1
{
    using System.Collections.Generic;

    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using Components.Contract;


    public partial class Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo<T>
    {
        public Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T> _Tp_MeterPerSecond;
        public Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T> _Tp_InternationalFootPerSecond;

        /// <summary>
        /// On the first read of Tp_MeterPerSecond, an item with the id "tp_MeterPerSecond" is
        /// created and stored. Later reads return that same instance unless the public field is
        /// reassigned.
        /// </summary>
        public Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T> Tp_MeterPerSecond { get { return _Tp_MeterPerSecond ?? (_Tp_MeterPerSecond = new Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T>(ValuesGetter, "tp_MeterPerSecond", TextResourceManager)); } }
        public Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T> Tp_InternationalFootPerSecond { get { return _Tp_InternationalFootPerSecond ?? (_Tp_InternationalFootPerSecond = new Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalFootPerSecond", TextResourceManager)); } }

        /// <summary>
        /// This is deferred, so the properties are read only when the sequence is enumerated.
        /// </summary>
        public IEnumerable<Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Tp_MeterPerSecond;
                yield return Tp_InternationalFootPerSecond;
            }
        }

    }
}
