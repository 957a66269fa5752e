/*
 * Holds the four items that the simulated status value can take and lists them for combo lookups.
 * Each item is created on first access from its own id and the ValuesGetter inherited from
 * EnumBase, then cached in its public field. Later reads therefore return the same instance.
 * StatusSim_Struct searches All with FirstOrDefault, so if two items shared a Value, the earlier
 * one in All would win.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;

namespace MFC400S.ER2_0_2
{
    #region Anonymous.MFC400S.ER2_0_2.StatusSim_Value_FormatInfo
    public class StatusSim_Value_FormatInfo<T> : EnumBase, ILocalizable
    {
        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Value_FormatInfo.tp_EGM_NE107_Category4
        /// <summary>
        /// Public backing field, null until the Tp_EGM_NE107_Category4 getter runs.
        /// </summary>
        public StatusSim_Value_FormatInfo_Item<T> _Tp_EGM_NE107_Category4;
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Value_FormatInfo.tp_EGM_NE107_Category16
        public StatusSim_Value_FormatInfo_Item<T> _Tp_EGM_NE107_Category16;
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Value_FormatInfo.tp_EGM_NE107_Category32
        public StatusSim_Value_FormatInfo_Item<T> _Tp_EGM_NE107_Category32;
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Value_FormatInfo.tp_EGM_NE107_Category128
        public StatusSim_Value_FormatInfo_Item<T> _Tp_EGM_NE107_Category128;
        #endregion

        /// <summary>
        /// Passes name, environment and text resources to EnumBase, which supplies the ValuesGetter
        /// and TextResourceManager that the item getters use.
        /// </summary>
        public StatusSim_Value_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        { }

        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Value_FormatInfo.tp_EGM_NE107_Category4
        public StatusSim_Value_FormatInfo_Item<T> Tp_EGM_NE107_Category4 => _Tp_EGM_NE107_Category4 ?? (_Tp_EGM_NE107_Category4 = new StatusSim_Value_FormatInfo_Item<T>(ValuesGetter, "tp_EGM_NE107_Category4", TextResourceManager));
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Value_FormatInfo.tp_EGM_NE107_Category16
        public StatusSim_Value_FormatInfo_Item<T> Tp_EGM_NE107_Category16 => _Tp_EGM_NE107_Category16 ?? (_Tp_EGM_NE107_Category16 = new StatusSim_Value_FormatInfo_Item<T>(ValuesGetter, "tp_EGM_NE107_Category16", TextResourceManager));
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Value_FormatInfo.tp_EGM_NE107_Category32
        public StatusSim_Value_FormatInfo_Item<T> Tp_EGM_NE107_Category32 => _Tp_EGM_NE107_Category32 ?? (_Tp_EGM_NE107_Category32 = new StatusSim_Value_FormatInfo_Item<T>(ValuesGetter, "tp_EGM_NE107_Category32", TextResourceManager));
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Value_FormatInfo.tp_EGM_NE107_Category128
        public StatusSim_Value_FormatInfo_Item<T> Tp_EGM_NE107_Category128 => _Tp_EGM_NE107_Category128 ?? (_Tp_EGM_NE107_Category128 = new StatusSim_Value_FormatInfo_Item<T>(ValuesGetter, "tp_EGM_NE107_Category128", TextResourceManager));
        #endregion
        
        /// <summary>
        /// Enumerating creates any item not built yet. The fixed order here is the order a
        /// first-match lookup searches.
        /// </summary>
        public System.Collections.Generic.IEnumerable<StatusSim_Value_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Tp_EGM_NE107_Category4;
                yield return Tp_EGM_NE107_Category16;
                yield return Tp_EGM_NE107_Category32;
                yield return Tp_EGM_NE107_Category128;
            }
        }
    }
    #endregion
}
