/*
 * Gives typed, lazily created access to three consecutive entries of a shared argument array,
 * starting at the index passed in as offset. Each public property wraps its entry on first read
 * and caches the wrapper in the matching public field, so later reads return the same instance.
 * The middle entry is wrapped as a combo argument that translates between the raw integer and
 * items of an enum container, matching them by value. ClassArguments hands out the three wrappers
 * in index order, and TextResources is always empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Container of frequently used arguments.
    /// </summary>
    public class Reflection_ES : HMI.Core.ContractGeneration.ContractBase
    {
        
        /// <summary>
        /// The first argument of the structure.
        /// </summary>
        public HMI.Core.TypedArgument<double> _MnuEp_Reflection_1613;
        
        /// <summary>
        /// Wraps the entry at Offset itself; for an offset of 4 that is arguments[4].
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateMnuEp_Reflection_1613<T>()
        {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> MnuEp_Reflection_1613
        {
            get
            {
                return this._MnuEp_Reflection_1613 ?? (this._MnuEp_Reflection_1613 = this.CreateMnuEp_Reflection_1613<double>());
            }
            set
            {
                // Copies only the value into the cached wrapper instead of replacing it, so an
                // instance callers already hold keeps reflecting changes; it writes through the
                // field that the getter fills.
                this._MnuEp_Reflection_1613.Value = value.Value;
            }
        }
        
        /// <summary>
        /// The second argument of the structure.
        /// </summary>
        public Par_42046_ReflectionStatus_FormatInfo_ItemTypedArgument<int> _Par_42046_ReflectionStatus;
        
        /// <summary>
        /// Builds a fresh enum container on each call, but the getter calls this only while the
        /// field is null and then caches the result.
        /// </summary>
        private Par_42046_ReflectionStatus_FormatInfo_ItemTypedArgument<T> CreatePar_42046_ReflectionStatus<T>()
        {
            var enumContainer = new Par_42046_ReflectionStatus_FormatInfo<T>("par_42046", this.Environment, this.TextResourceManager);
            // On reads, a raw value maps to the first container item whose value compares equal,
            // or to null when none does; on writes, the chosen item's value is converted back to
            // T. This argument sits at Offset + 1.
            return new Par_42046_ReflectionStatus_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Par_42046_ReflectionStatus_FormatInfo_Item<T>>((a,v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Par_42046_ReflectionStatus_FormatInfo_Item<T>, T>((a,e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }

        public Par_42046_ReflectionStatus_FormatInfo_ItemTypedArgument<int> Par_42046_ReflectionStatus
        {
            get
            {
                return this._Par_42046_ReflectionStatus ?? (this._Par_42046_ReflectionStatus = this.CreatePar_42046_ReflectionStatus<int>());
            }
            set
            {
                this._Par_42046_ReflectionStatus.Value = value.Value;
            }
        }
        
        /// <summary>
        /// The third argument of the structure.
        /// </summary>
        public HMI.Core.TypedArgument<string> _Measurement_UniqueId_Reflection;
        
        private HMI.Core.TypedArgument<T> CreateMeasurement_UniqueId_Reflection<T>()
        {
            // The third entry, at Offset + 2; together with StructureLength 3, the class spans
            // Offset through Offset + 2.
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager);
        }

        public HMI.Core.TypedArgument<string> Measurement_UniqueId_Reflection
        {
            get
            {
                return this._Measurement_UniqueId_Reflection ?? (this._Measurement_UniqueId_Reflection = this.CreateMeasurement_UniqueId_Reflection<string>());
            }
            set
            {
                this._Measurement_UniqueId_Reflection.Value = value.Value;
            }
        }
        
        /// <summary>
        /// The offset of this class within the structure.
        /// </summary>
        public int Offset
        {
            get;
        }
        
        /// <summary>
        /// The length of this class within the structure.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 3;
            }
        }
        
        /// <summary>
        /// Returns all structure arguments including lists.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                // Reads through the properties rather than the fields, so enumerating creates any
                // wrapper not yet built.
                yield return this.MnuEp_Reflection_1613;
                yield return this.Par_42046_ReflectionStatus;
                yield return this.Measurement_UniqueId_Reflection;
            }
        }
        
        /// <summary>
        /// Returns all structure text resources including lists.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Reflection_ES"/> class.
        /// </summary>
        public Reflection_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager)
        {
            // The wrappers index from this offset through offset + 2 of the arguments, and the
            // value cannot change later because the property has only a getter.
            this.Offset = offset;
        }
    }
}
