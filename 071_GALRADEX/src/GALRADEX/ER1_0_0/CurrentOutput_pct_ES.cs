/*
 * Gives a parent structure two adjacent slots of a shared argument array as typed arguments: a
 * double at Offset and an identifier string at Offset + 1. Wrappers are made on the first property
 * read and kept in public fields, and ClassArguments returns them in that slot order.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class CurrentOutput_pct_ES: ContractBase
    {
        /// <summary>
        /// Both fields start null and are filled by their property getters.
        /// </summary>
        public TypedArgument<double> _MnuEp_Current_Output_Percent_2888;
        public TypedArgument<string> _Measurement_UniqueId_CurrentOutput_pct;

        public int Offset { get; }
        
        public CurrentOutput_pct_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) 
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        #region Arguments
        private TypedArgument<T> CreateMnuEp_Current_Output_Percent_2888<T>()
        {
            // Reads slot Offset of the array the base class exposes as Arguments.
            return new TypedArgument<T>(Arguments[this.Offset], TextResourceManager);
        }
        public TypedArgument<double> MnuEp_Current_Output_Percent_2888 
        { 
            get => this._MnuEp_Current_Output_Percent_2888 ?? (this._MnuEp_Current_Output_Percent_2888 = CreateMnuEp_Current_Output_Percent_2888<double>());
            set => this._MnuEp_Current_Output_Percent_2888.Value = value.Value;
        }
        private TypedArgument<T> CreateMeasurement_UniqueId_CurrentOutput_pct<T>()
        {
            return new TypedArgument<T>(Arguments[this.Offset + 1], TextResourceManager);
        }
        public TypedArgument<string> Measurement_UniqueId_CurrentOutput_pct 
        { 
            get => this._Measurement_UniqueId_CurrentOutput_pct ?? (this._Measurement_UniqueId_CurrentOutput_pct = CreateMeasurement_UniqueId_CurrentOutput_pct<string>());
            // The setter keeps the cached wrapper and only copies the incoming Value into it.
            set => this._Measurement_UniqueId_CurrentOutput_pct.Value = value.Value;
        }
        #endregion
        /// <summary>
        /// Two slots, so an enclosing structure that places this block at Offset puts the next one
        /// at Offset + 2.
        /// </summary>
        public int StructureLength => 2;
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return MnuEp_Current_Output_Percent_2888 ;
                yield return Measurement_UniqueId_CurrentOutput_pct ;
            }
        }
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}
