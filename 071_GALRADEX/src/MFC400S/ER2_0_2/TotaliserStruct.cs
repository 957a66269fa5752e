/*
 * Maps an eight-slot block of a shared argument array onto a totaliser measurement: value, range
 * limits, unit, and start, stop, reset and set commands. Each slot gets its own wrapper, created
 * from Arguments[Offset + n] on first read and cached in a public field, and ClassArguments yields
 * them in slot order. The measurement and totaliser contracts are answered from these wrappers:
 * visibility follows the validity of Value, the range accessors map to MinRange and MaxRange, and
 * SetTotalizer is the SetTotalizerValue argument. Unit uses an enumeration container so raw codes
 * convert to and from selectable unit items.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using MeasurementValuesService.Contract.GDC;
using TextResources;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ContractGeneration", "1.0.0.x")]
    public class TotaliserStruct : ContractBase, ITotalizerContract, IMeasurementContract
    {
        public string GroupId
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Mind the slot order: RangeMin reads MinRange at Offset + 2, while RangeMax reads
        /// MaxRange at Offset + 1.
        /// </summary>
        public TypedArgument<double> RangeMin
        {
            get
            {
                return MinRange;
            }
        }
        
        public TypedArgument<double> RangeMax
        {
            get
            {
                return MaxRange;
            }
        }

        /// <summary>
        /// IMeasurementContract callers get null here, so they see no cyclic-data selector for this
        /// totaliser.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> IMeasurementContract.CyclicData
        {
            get
            {
                return null;
            }
        }
        
        TypedArgument<double> IMeasurementContract.Value => Value;

        /// <summary>
        /// Follows Value.IsValid, so an invalid reading hides the totaliser and empties
        /// GetReadableArgs.
        /// </summary>
        public bool IsVisible => Value.IsValid;
        public bool IsTotalizer => true;
        TypedArgument<double> ITotalizerContract.SetTotalizer => SetTotalizerValue;

        /// <summary>
        /// Uses the communication id of the Value argument, so the totaliser is identified by its
        /// value slot.
        /// </summary>
        public string Id => Value.CommunicationId;

        /// <summary>
        /// Returns an empty array while Value is invalid; otherwise the value, lower limit, upper
        /// limit and unit, in that order, which differs from the slot order in ClassArguments.
        /// </summary>
        public IArgument[] GetReadableArgs()
        {
            if (!IsVisible)
            {
                return new IArgument[0];
            }

            return new IArgument[] { Value, MinRange, MaxRange, Unit };
        }

        public void AdaptMinRangeValue()
        {
        }

        /// <summary>
        /// Returns the unit's display text by viewing Unit as TypedArgument&lt;int&gt;.
        /// </summary>
        public string GetUnit()
        {
            return ((TypedArgument<int>)Unit).DisplayValue;
        }

        public double GetMin()
        {
            return RangeMin.Value;
        }

        public double GetMax()
        {
            return RangeMax.Value;
        }

        /// <summary>
        /// Formatted text of the lower limit, as opposed to the numeric value from GetMin.
        /// </summary>
        public string GetDisplayMin()
        {
            return RangeMin.DisplayValue;
        }

        public string GetDisplayMax()
        {
            return RangeMax.DisplayValue;
        }
        
        /// <summary>
        /// Base index of the eight slots; with Offset 20, Value is Arguments[20] and
        /// SetTotalizerValue is Arguments[27].
        /// </summary>
        public int Offset { get; }

        public TotaliserStruct(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        private TypedArgument<T> CreateValue<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset+0], this.TextResourceManager);
        }

        /// <summary>
        /// The first read builds the wrapper for slot Offset + 0 and keeps it in _Value; the setter
        /// copies a value in rather than replacing the wrapper.
        /// </summary>
        public TypedArgument<double> Value
        {
            get
            {
                TypedArgument<double> temp = this._Value;
                if (temp != null)
                {
                    return temp;
                }
                else
                {
                    return this._Value = this.CreateValue<double>();
                }
                
            }
            set
            {                
                this._Value.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateMaxRange<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset+1], this.TextResourceManager);
        }

        public TypedArgument<double> MaxRange
        {
            get
            {
                TypedArgument<double> temp = this._MaxRange;
                if (temp != null)
                {
                    return temp;
                }
                else
                {
                    return this._MaxRange = this.CreateMaxRange<double>();
                }
                
            }
            set
            {                
                this._MaxRange.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateMinRange<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset+2], this.TextResourceManager);
        }

        public TypedArgument<double> MinRange
        {
            get
            {
                TypedArgument<double> temp = this._MinRange;
                if (temp != null)
                {
                    return temp;
                }
                else
                {
                    return this._MinRange = this.CreateMinRange<double>();
                }
                
            }
            set
            {                
                this._MinRange.Value = value.Value;
            }
        }

        /// <summary>
        /// Builds the unit container, then a wrapper on slot Offset + 3 with two conversions: a raw
        /// value is matched to the first container item that EnumFieldConverter&lt;T&gt;.Equality
        /// accepts, giving the default when none match, and an item is turned back into a raw value
        /// with EnumFieldConverter&lt;T&gt;.ConvertFrom&lt;int&gt;. The item list is also handed
        /// over as the set of choices.
        /// </summary>
        private UnitSelector_Totalizer_Mass_FormatInfo_ItemTypedArgument<T> CreateUnit<T>()
        {
            UnitSelector_Totalizer_Mass_FormatInfo<T> enumContainer = new UnitSelector_Totalizer_Mass_FormatInfo<T>("UnitSelector_Totalizer_Mass", this.Environment, this.TextResourceManager);
            return new UnitSelector_Totalizer_Mass_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+3], this.TextResourceManager, 
            new TypedArgumentConversion<T, UnitSelector_Totalizer_Mass_FormatInfo_Item<T>>((a,v) => enumContainer.All.FirstOrDefault((e)=>EnumFieldConverter<T>.Equality(v, e.Value))), 
            new TypedArgumentConversion<UnitSelector_Totalizer_Mass_FormatInfo_Item<T>, T>((a,e) =>  EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), 
            enumContainer.All);
        }

        public UnitSelector_Totalizer_Mass_FormatInfo_ItemTypedArgument<int> Unit
        {
            get
            {
                UnitSelector_Totalizer_Mass_FormatInfo_ItemTypedArgument<int> temp = this._Unit;
                if (temp != null)
                {
                    return temp;
                }
                else
                {
                    return this._Unit = this.CreateUnit<int>();
                }
                
            }
            // Both sides are viewed as TypedArgument<int>, so only the raw integer code is copied
            // into the cached unit wrapper.
            set
            {                
                ((TypedArgument<int>)this._Unit).Value = ((TypedArgument<int>)value).Value;
            }
        }

        private TypedArgument<T> CreateStartTotalizer<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset+4], this.TextResourceManager);
        }

        /// <summary>
        /// Slot Offset + 4; like the stop command it is typed int, whereas reset and set are typed
        /// double.
        /// </summary>
        public TypedArgument<int> StartTotalizer
        {
            get
            {
                TypedArgument<int> temp = this._StartTotalizer;
                if (temp != null)
                {
                    return temp;
                }
                else
                {
                    return this._StartTotalizer = this.CreateStartTotalizer<int>();
                }
                
            }
            set
            {                
                this._StartTotalizer.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStopTotalizer<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset+5], this.TextResourceManager);
        }

        public TypedArgument<int> StopTotalizer
        {
            get
            {
                TypedArgument<int> temp = this._StopTotalizer;
                if (temp != null)
                {
                    return temp;
                }
                else
                {
                    return this._StopTotalizer = this.CreateStopTotalizer<int>();
                }
                
            }
            set
            {                
                this._StopTotalizer.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateResetTotalizer<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset+6], this.TextResourceManager);
        }

        public TypedArgument<double> ResetTotalizer
        {
            get
            {
                TypedArgument<double> temp = this._ResetTotalizer;
                if (temp != null)
                {
                    return temp;
                }
                else
                {
                    return this._ResetTotalizer = this.CreateResetTotalizer<double>();
                }
                
            }
            set
            {                
                this._ResetTotalizer.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateSetTotalizerValue<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset+7], this.TextResourceManager);
        }

        /// <summary>
        /// Slot Offset + 7, also exposed as ITotalizerContract.SetTotalizer.
        /// </summary>
        public TypedArgument<double> SetTotalizerValue
        {
            get
            {
                TypedArgument<double> temp = this._SetTotalizerValue;
                if (temp != null)
                {
                    return temp;
                }
                else
                {
                    return this._SetTotalizerValue = this.CreateSetTotalizerValue<double>();
                }
                
            }
            set
            {                
                this._SetTotalizerValue.Value = value.Value;
            }
        }


         /// <summary>
         /// Backing caches for the lazy getters; null means the wrapper has not been built yet.
         /// </summary>
         public TypedArgument<double> _Value;
         public TypedArgument<double> _MaxRange;
         public TypedArgument<double> _MinRange;
         public UnitSelector_Totalizer_Mass_FormatInfo_ItemTypedArgument<int> _Unit;
         public TypedArgument<int> _StartTotalizer;
         public TypedArgument<int> _StopTotalizer;
         public TypedArgument<double> _ResetTotalizer;
         public TypedArgument<double> _SetTotalizerValue;
        
        
        /// <summary>
        /// Eight, one per slot from Offset + 0 to Offset + 7; a following structure in the same
        /// array would start at Offset + 8.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 8;
            }
        }
        
        /// <summary>
        /// Yields the wrappers in slot order, building any that have not been read yet.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                
                yield return this.Value;
                
                yield return this.MaxRange;
                
                yield return this.MinRange;
                
                yield return this.Unit;
                
                yield return this.StartTotalizer;
                
                yield return this.StopTotalizer;
                
                yield return this.ResetTotalizer;
                
                yield return this.SetTotalizerValue;
                
            }
        }
        
        /// <summary>
        /// Empty; this structure registers no text resources of its own.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                
                yield break;
            }
        }
        
    }
}
