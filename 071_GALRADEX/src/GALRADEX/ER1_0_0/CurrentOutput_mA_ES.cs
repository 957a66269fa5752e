/*
 * Exposes two adjacent slots of a shared argument array as typed arguments: a double at Offset and
 * a string at Offset + 1. Each wrapper is built on first read and cached. ClassArguments yields
 * them in slot order, matching StructureLength 2, which a parent uses to place its next block.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class CurrentOutput_mA_ES: ContractBase
    {
        /// <summary>
        /// Cached wrapper for slot Offset; it stays null until the property is first read.
        /// </summary>
        public TypedArgument<double> _MnuEp_Current_Output_mA_2887;
        public TypedArgument<string> _Measurement_UniqueId_CurrentOutput_mA;

        /// <summary>
        /// Index of this structure's first slot in the shared array, fixed by the constructor.
        /// </summary>
        public int Offset { get; }
        
        public CurrentOutput_mA_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) 
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        #region Arguments
        private TypedArgument<T> CreateMnuEp_Current_Output_mA_2887<T>()
        {
            return new TypedArgument<T>(Arguments[this.Offset], TextResourceManager);
        }
        public TypedArgument<double> MnuEp_Current_Output_mA_2887 
        { 
            get => this._MnuEp_Current_Output_mA_2887 ?? (this._MnuEp_Current_Output_mA_2887 = CreateMnuEp_Current_Output_mA_2887<double>());
            // Keeps the cached wrapper instance and copies only the incoming Value into it.
            set => this._MnuEp_Current_Output_mA_2887.Value = value.Value;
        }
        private TypedArgument<T> CreateMeasurement_UniqueId_CurrentOutput_mA<T>()
        {
            // Offset + 1: with Offset 10, the string is read from slot 11.
            return new TypedArgument<T>(Arguments[this.Offset + 1], TextResourceManager);
        }
        public TypedArgument<string> Measurement_UniqueId_CurrentOutput_mA 
        { 
            get => this._Measurement_UniqueId_CurrentOutput_mA ?? (this._Measurement_UniqueId_CurrentOutput_mA = CreateMeasurement_UniqueId_CurrentOutput_mA<string>());
            set => this._Measurement_UniqueId_CurrentOutput_mA.Value = value.Value;
        }
        #endregion
        public int StructureLength => 2;
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return MnuEp_Current_Output_mA_2887 ;
                yield return Measurement_UniqueId_CurrentOutput_mA ;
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
