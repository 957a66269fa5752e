/*
 * Binds two consecutive slots of a shared argument array, starting at Offset: slot Offset as an
 * int picked from a list of entries, and slot Offset + 1 as a double. Each argument is built on
 * first get and then cached in its field, so repeated reads return the same object. ClassArguments
 * and Paremeters yield both in slot order, while GetReadableParameters yields only the first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using Spectrum.Service.Contracts.GDC;

namespace GALRADEX.ER1_0_0
{
    #region Corrected Spectrum Additional Information

    public partial class CorrectedSpectrum_AdditionalInformation_ES : ContractBase, IAdditionalSpectrumInformation
    {
        public int Offset { get; }
        public CorrectedSpectrum_AdditionalInformation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        #region Generic Parameters

        private Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T> CreatePar_52000_CO_Output1Function_PV<T>()
        {
            var enumContainer = new Par_52000_CO_Output1Function_PV_FormatInfo<T>("par_52000", Environment, TextResourceManager);
            // The first lambda maps a raw value to the first entry whose Value matches under
            // EnumFieldConverter<T>.Equality, or to the default when none matches. The second
            // turns an entry back into a T. Both capture this container, so the entries they
            // search are the ones passed in as the list.
            return new Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => { return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)); },
                (a, e) => { return EnumFieldConverter<T>.ConvertFrom(e.Value); }, enumContainer.All);
        }
        public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<int> Par_52000_CO_Output1Function_PV
        {
            get { return _Par_52000_CO_Output1Function_PV ?? (_Par_52000_CO_Output1Function_PV = CreatePar_52000_CO_Output1Function_PV<int>()); }
            // Copies only the int Value into the cached argument, so its entry list and converters
            // stay the ones built by the create method.
            set { ((TypedArgument<int>)_Par_52000_CO_Output1Function_PV).Value = ((TypedArgument<int>)value).Value; }
        }
        public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<int> _Par_52000_CO_Output1Function_PV;
        
        private TypedArgument<T> CreatePar_10553_AD_CurrentOutput_pct<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }
        public TypedArgument<double> Par_10553_AD_CurrentOutput_pct
        {
            get { return _Par_10553_AD_CurrentOutput_pct ?? (_Par_10553_AD_CurrentOutput_pct = CreatePar_10553_AD_CurrentOutput_pct<double>()); }
            set { _Par_10553_AD_CurrentOutput_pct.Value = value.Value; }
        }
        public TypedArgument<double> _Par_10553_AD_CurrentOutput_pct;
        
        #endregion
        public int StructureLength
        {
            // Equals the number of slots read, Offset and Offset + 1; with Offset 4 the slots are
            // 4 and 5.
            get { return 2; }
        }
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return Par_52000_CO_Output1Function_PV;
                yield return Par_10553_AD_CurrentOutput_pct;
            }
        }
        public IEnumerable<ITextResource> TextResources
        {
            get { yield break; }
        }
        public IEnumerable<IArgument> Paremeters
        {
            get { return ClassArguments; }
        }
        public IEnumerable<IArgument> GetReadableParameters()
        {
            // Yields only the first argument; the double at Offset + 1 is in ClassArguments but
            // not here.
            yield return Par_52000_CO_Output1Function_PV;
        }
    }

    #endregion
}
