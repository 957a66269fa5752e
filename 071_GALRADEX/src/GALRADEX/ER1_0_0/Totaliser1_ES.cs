/*
 * Presents seven adjacent slots of a shared argument array, Offset through Offset + 6, as typed
 * arguments: two doubles, two ints, two ints shown through option lists, and a string. Each
 * wrapper is created on the first read of its property and cached in the matching public field.
 * Each option-list slot pairs the raw int with an item from a container built with the environment
 * and text manager, and EnumFieldConverter converts between the two in both directions.
 * ClassArguments yields all seven in slot order, and StructureLength 7 tells an enclosing
 * structure where its next block starts.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class Totaliser1_ES: ContractBase
    {
        /// <summary>
        /// Cached wrappers, one per slot; each stays null until its property is first read.
        /// </summary>
        public TypedArgument<double> _MnuEp_Totaliser_1_2617;
        public TypedArgument<double> _Par_36022_Totaliser1_ValueToSet;
        public TypedArgument<int> _Par_60164_QuickOp_OP_TOTALISER_1_START;
        public TypedArgument<int> _Par_60165_QuickOp_OP_TOTALISER_1_STOP;
        public UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50603_TotaliserUnit;
        public Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<int> _Par_50600_Totaliser1Function;
        public TypedArgument<string> _Measurement_UniqueId_Totaliser1;

        /// <summary>
        /// First slot index in the shared array; the slot steps run from 0 to 6 in the order the
        /// fields are declared.
        /// </summary>
        public int Offset { get; }
        
        public Totaliser1_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) 
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        #region Arguments
        private TypedArgument<T> CreateMnuEp_Totaliser_1_2617<T>()
        {
            return new TypedArgument<T>(Arguments[this.Offset], TextResourceManager);
        }
        public TypedArgument<double> MnuEp_Totaliser_1_2617 
        { 
            get => this._MnuEp_Totaliser_1_2617 ?? (this._MnuEp_Totaliser_1_2617 = CreateMnuEp_Totaliser_1_2617<double>());
            // Copies only the incoming Value into the cached wrapper and leaves the wrapper
            // instance in place.
            set => this._MnuEp_Totaliser_1_2617.Value = value.Value;
        }
        private TypedArgument<T> CreatePar_36022_Totaliser1_ValueToSet<T>()
        {
            return new TypedArgument<T>(Arguments[this.Offset + 1], TextResourceManager);
        }
        public TypedArgument<double> Par_36022_Totaliser1_ValueToSet 
        { 
            get => this._Par_36022_Totaliser1_ValueToSet ?? (this._Par_36022_Totaliser1_ValueToSet = CreatePar_36022_Totaliser1_ValueToSet<double>());
            set => this._Par_36022_Totaliser1_ValueToSet.Value = value.Value;
        }
        private TypedArgument<T> CreatePar_60164_QuickOp_OP_TOTALISER_1_START<T>()
        {
            return new TypedArgument<T>(Arguments[this.Offset + 2], TextResourceManager);
        }
        public TypedArgument<int> Par_60164_QuickOp_OP_TOTALISER_1_START 
        { 
            get => this._Par_60164_QuickOp_OP_TOTALISER_1_START ?? (this._Par_60164_QuickOp_OP_TOTALISER_1_START = CreatePar_60164_QuickOp_OP_TOTALISER_1_START<int>());
            set => this._Par_60164_QuickOp_OP_TOTALISER_1_START.Value = value.Value;
        }
        private TypedArgument<T> CreatePar_60165_QuickOp_OP_TOTALISER_1_STOP<T>()
        {
            return new TypedArgument<T>(Arguments[this.Offset + 3], TextResourceManager);
        }
        public TypedArgument<int> Par_60165_QuickOp_OP_TOTALISER_1_STOP 
        { 
            get => this._Par_60165_QuickOp_OP_TOTALISER_1_STOP ?? (this._Par_60165_QuickOp_OP_TOTALISER_1_STOP = CreatePar_60165_QuickOp_OP_TOTALISER_1_STOP<int>());
            set => this._Par_60165_QuickOp_OP_TOTALISER_1_STOP.Value = value.Value;
        }
        /// <summary>
        /// Builds the wrapper for slot Offset + 4 together with the option container that supplies
        /// its list and both conversions.
        /// </summary>
        private UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50603_TotaliserUnit<T>()
        {
            // Each call makes a new container, but the getter calls this only while its cache is
            // null, so one container serves the cached wrapper. The key string is passed on as it
            // stands.
            var enumContainer = new UnitPar_50603_TotaliserUnit_FormatInfo<T>("unitPar_50603_Clone_0", Environment, TextResourceManager);
            // Raw to item takes the first entry whose Value EnumFieldConverter.Equality matches
            // the raw value; FirstOrDefault gives the item type's default when no entry matches.
            // Item to raw passes the entry's Value through ConvertFrom. The entry list searched
            // here is also handed to the argument as its options.
            return
                new UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T>(
                    Arguments[this.Offset + 4],
                    TextResourceManager,
                    new TypedArgumentConversion<T, UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, (e.Value)))),
                    new TypedArgumentConversion<UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom((e.Value))),
                    enumContainer.All);
        }
        public UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50603_TotaliserUnit 
        { 
            get => this._UnitPar_50603_TotaliserUnit ?? (this._UnitPar_50603_TotaliserUnit = CreateUnitPar_50603_TotaliserUnit<int>());
            set => this._UnitPar_50603_TotaliserUnit.Value = value.Value;
        }
        private Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<T> CreatePar_50600_Totaliser1Function<T>()
        {
            // Same scheme as the unit slot, with its own container and slot Offset + 5; the two
            // slots share no state.
            var enumContainer = new Par_50600_Totaliser1Function_FormatInfo<T>("par_50600_Clone_0", Environment, TextResourceManager);
            return
                new Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<T>(
                    Arguments[this.Offset + 5],
                    TextResourceManager,
                    new TypedArgumentConversion<T, Par_50600_Totaliser1Function_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, (e.Value)))),
                    new TypedArgumentConversion<Par_50600_Totaliser1Function_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom((e.Value))),
                    enumContainer.All);
        }
        public Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<int> Par_50600_Totaliser1Function 
        { 
            get => this._Par_50600_Totaliser1Function ?? (this._Par_50600_Totaliser1Function = CreatePar_50600_Totaliser1Function<int>());
            set => this._Par_50600_Totaliser1Function.Value = value.Value;
        }
        private TypedArgument<T> CreateMeasurement_UniqueId_Totaliser1<T>()
        {
            // Offset + 6 is the last slot: with Offset 0 the seven slots are 0 to 6, and the next
            // block starts at 7.
            return new TypedArgument<T>(Arguments[this.Offset + 6], TextResourceManager);
        }
        public TypedArgument<string> Measurement_UniqueId_Totaliser1 
        { 
            get => this._Measurement_UniqueId_Totaliser1 ?? (this._Measurement_UniqueId_Totaliser1 = CreateMeasurement_UniqueId_Totaliser1<string>());
            set => this._Measurement_UniqueId_Totaliser1.Value = value.Value;
        }
        #endregion
        public int StructureLength => 7;
        /// <summary>
        /// Yields in ascending slot order from Offset to Offset + 6, and reading each property
        /// creates its wrapper if it is still null.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return MnuEp_Totaliser_1_2617 ;
                yield return Par_36022_Totaliser1_ValueToSet ;
                yield return Par_60164_QuickOp_OP_TOTALISER_1_START ;
                yield return Par_60165_QuickOp_OP_TOTALISER_1_STOP ;
                yield return UnitPar_50603_TotaliserUnit ;
                yield return Par_50600_Totaliser1Function ;
                yield return Measurement_UniqueId_Totaliser1 ;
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
