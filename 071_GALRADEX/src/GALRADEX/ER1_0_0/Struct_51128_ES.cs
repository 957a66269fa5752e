/*
 * Presents a block of 32 consecutive entries of the argument list, which is handed to the contract
 * base, as 32 separately named, lazily created double-typed arguments. The constructor only
 * records the starting index. Nothing is wrapped until an element property is read; at that point
 * the matching Create method wraps Arguments[Offset + i] with the text resource manager, and the
 * result is cached in the public field of the same number. The array property and the
 * ClassArguments sequence both read through the element properties, so they hand out those same
 * cached instances. Setting an element copies a value into the cached wrapper rather than
 * replacing the wrapper.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;


namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Typed view over a fixed-size run of arguments, with no logic beyond index arithmetic and
    /// caching. Several instances created with different offsets can each describe their own block
    /// of one argument list.
    /// </summary>
    public class Struct_51128_ES : ContractBase
    {
        #region fields for arguments - created on demand

        /// <summary>
        /// Cache for element 0, left null until Par_51128_0 is first read; the fields up to
        /// _Par_51128_31 follow the same pattern for slots Offset + 1 to Offset + 31. Because the
        /// fields are public they can be read directly, but a null field only means that element
        /// has not been fetched yet.
        /// </summary>
        public TypedArgument<Double> _Par_51128_0;
        public TypedArgument<Double> _Par_51128_1;
        public TypedArgument<Double> _Par_51128_2;
        public TypedArgument<Double> _Par_51128_3;
        public TypedArgument<Double> _Par_51128_4;
        public TypedArgument<Double> _Par_51128_5;
        public TypedArgument<Double> _Par_51128_6;
        public TypedArgument<Double> _Par_51128_7;
        public TypedArgument<Double> _Par_51128_8;
        public TypedArgument<Double> _Par_51128_9;
        public TypedArgument<Double> _Par_51128_10;
        public TypedArgument<Double> _Par_51128_11;
        public TypedArgument<Double> _Par_51128_12;
        public TypedArgument<Double> _Par_51128_13;
        public TypedArgument<Double> _Par_51128_14;
        public TypedArgument<Double> _Par_51128_15;
        public TypedArgument<Double> _Par_51128_16;
        public TypedArgument<Double> _Par_51128_17;
        public TypedArgument<Double> _Par_51128_18;
        public TypedArgument<Double> _Par_51128_19;
        public TypedArgument<Double> _Par_51128_20;
        public TypedArgument<Double> _Par_51128_21;
        public TypedArgument<Double> _Par_51128_22;
        public TypedArgument<Double> _Par_51128_23;
        public TypedArgument<Double> _Par_51128_24;
        public TypedArgument<Double> _Par_51128_25;
        public TypedArgument<Double> _Par_51128_26;
        public TypedArgument<Double> _Par_51128_27;
        public TypedArgument<Double> _Par_51128_28;
        public TypedArgument<Double> _Par_51128_29;
        public TypedArgument<Double> _Par_51128_30;
        public TypedArgument<Double> _Par_51128_31;

        #endregion

        #region field for Arguments-Array
        /// <summary>
        /// Cache for the array built by Par_51128. It stays null until that property is first read,
        /// and it then keeps the element instances that existed at that moment.
        /// </summary>
        public TypedArgument<Double>[] _Par_51128;
        #endregion

        #region field for argument of structure in class
        #endregion

        #region constructor

        /// <summary>
        /// Passes the full argument list to the base and keeps only the starting index. No argument
        /// is touched here, and the offset is not checked against the length of the list.
        /// </summary>
        public Struct_51128_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, Int32 offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }
        /// <summary>
        /// Index in Arguments of element 0; element i sits at Offset + i. For example, with Offset
        /// 64, element 5 reads Arguments[69] and the block ends at Arguments[95].
        /// </summary>
        public Int32 Offset{get;}
        #endregion

        #region structure elements Par_51128_# => TypeArgument by index in the Arguments-Array


        /// <summary>
        /// Wraps the argument at Offset itself. The method is generic over T, but the property
        /// below only ever asks for Double.
        /// </summary>
        private TypedArgument<T> CreatePar_51128_0<T>()
        {
            return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }

        /// <summary>
        /// The getter creates the wrapper once and returns the same instance afterwards, so later
        /// reads see the same object that the array and ClassArguments hand out.
        /// </summary>
        public TypedArgument<Double> Par_51128_0
        {
            // The ?? assignment runs the Create method only while the field is null. Setting the
            // public field back to null therefore makes the next read build a fresh wrapper for
            // the same slot.
            get { return _Par_51128_0 ?? (_Par_51128_0 = CreatePar_51128_0<Double>()); }
            set
            {
                // Copies only Value from the supplied argument into the cached wrapper, first
                // creating that wrapper through the getter if needed. The passed object itself is
                // never stored, so earlier references to this element keep pointing at the updated
                // wrapper. A null value throws NullReferenceException at value.Value.
                Par_51128_0.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_1<T>()
        {
            // Each Create method adds its own fixed step to Offset. The steps run from 0 to 31 and
            // have to stay in line with the property number, the array order and StructureLength.
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_1
        {
            get { return _Par_51128_1 ?? (_Par_51128_1 = CreatePar_51128_1<Double>()); }
            set
            {
                Par_51128_1.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_2<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_2
        {
            get { return _Par_51128_2 ?? (_Par_51128_2 = CreatePar_51128_2<Double>()); }
            set
            {
                Par_51128_2.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_3<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_3
        {
            get { return _Par_51128_3 ?? (_Par_51128_3 = CreatePar_51128_3<Double>()); }
            set
            {
                Par_51128_3.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_4<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_4
        {
            get { return _Par_51128_4 ?? (_Par_51128_4 = CreatePar_51128_4<Double>()); }
            set
            {
                Par_51128_4.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_5<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_5
        {
            get { return _Par_51128_5 ?? (_Par_51128_5 = CreatePar_51128_5<Double>()); }
            set
            {
                Par_51128_5.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_6<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_6
        {
            get { return _Par_51128_6 ?? (_Par_51128_6 = CreatePar_51128_6<Double>()); }
            set
            {
                Par_51128_6.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_7<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_7
        {
            get { return _Par_51128_7 ?? (_Par_51128_7 = CreatePar_51128_7<Double>()); }
            set
            {
                Par_51128_7.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_8<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_8
        {
            get { return _Par_51128_8 ?? (_Par_51128_8 = CreatePar_51128_8<Double>()); }
            set
            {
                Par_51128_8.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_9<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_9
        {
            get { return _Par_51128_9 ?? (_Par_51128_9 = CreatePar_51128_9<Double>()); }
            set
            {
                Par_51128_9.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_10<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_10
        {
            get { return _Par_51128_10 ?? (_Par_51128_10 = CreatePar_51128_10<Double>()); }
            set
            {
                Par_51128_10.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_11<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 11], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_11
        {
            get { return _Par_51128_11 ?? (_Par_51128_11 = CreatePar_51128_11<Double>()); }
            set
            {
                Par_51128_11.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_12<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 12], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_12
        {
            get { return _Par_51128_12 ?? (_Par_51128_12 = CreatePar_51128_12<Double>()); }
            set
            {
                Par_51128_12.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_13<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 13], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_13
        {
            get { return _Par_51128_13 ?? (_Par_51128_13 = CreatePar_51128_13<Double>()); }
            set
            {
                Par_51128_13.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_14<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 14], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_14
        {
            get { return _Par_51128_14 ?? (_Par_51128_14 = CreatePar_51128_14<Double>()); }
            set
            {
                Par_51128_14.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_15<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 15], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_15
        {
            get { return _Par_51128_15 ?? (_Par_51128_15 = CreatePar_51128_15<Double>()); }
            set
            {
                Par_51128_15.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_16<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 16], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_16
        {
            get { return _Par_51128_16 ?? (_Par_51128_16 = CreatePar_51128_16<Double>()); }
            set
            {
                Par_51128_16.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_17<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 17], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_17
        {
            get { return _Par_51128_17 ?? (_Par_51128_17 = CreatePar_51128_17<Double>()); }
            set
            {
                Par_51128_17.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_18<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 18], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_18
        {
            get { return _Par_51128_18 ?? (_Par_51128_18 = CreatePar_51128_18<Double>()); }
            set
            {
                Par_51128_18.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_19<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 19], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_19
        {
            get { return _Par_51128_19 ?? (_Par_51128_19 = CreatePar_51128_19<Double>()); }
            set
            {
                Par_51128_19.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_20<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 20], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_20
        {
            get { return _Par_51128_20 ?? (_Par_51128_20 = CreatePar_51128_20<Double>()); }
            set
            {
                Par_51128_20.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_21<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 21], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_21
        {
            get { return _Par_51128_21 ?? (_Par_51128_21 = CreatePar_51128_21<Double>()); }
            set
            {
                Par_51128_21.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_22<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 22], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_22
        {
            get { return _Par_51128_22 ?? (_Par_51128_22 = CreatePar_51128_22<Double>()); }
            set
            {
                Par_51128_22.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_23<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 23], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_23
        {
            get { return _Par_51128_23 ?? (_Par_51128_23 = CreatePar_51128_23<Double>()); }
            set
            {
                Par_51128_23.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_24<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 24], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_24
        {
            get { return _Par_51128_24 ?? (_Par_51128_24 = CreatePar_51128_24<Double>()); }
            set
            {
                Par_51128_24.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_25<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 25], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_25
        {
            get { return _Par_51128_25 ?? (_Par_51128_25 = CreatePar_51128_25<Double>()); }
            set
            {
                Par_51128_25.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_26<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 26], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_26
        {
            get { return _Par_51128_26 ?? (_Par_51128_26 = CreatePar_51128_26<Double>()); }
            set
            {
                Par_51128_26.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_27<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 27], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_27
        {
            get { return _Par_51128_27 ?? (_Par_51128_27 = CreatePar_51128_27<Double>()); }
            set
            {
                Par_51128_27.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_28<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 28], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_28
        {
            get { return _Par_51128_28 ?? (_Par_51128_28 = CreatePar_51128_28<Double>()); }
            set
            {
                Par_51128_28.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_29<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 29], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_29
        {
            get { return _Par_51128_29 ?? (_Par_51128_29 = CreatePar_51128_29<Double>()); }
            set
            {
                Par_51128_29.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_30<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 30], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_30
        {
            get { return _Par_51128_30 ?? (_Par_51128_30 = CreatePar_51128_30<Double>()); }
            set
            {
                Par_51128_30.Value = value.Value;
            }
        }

        private TypedArgument<T> CreatePar_51128_31<T>()
        {
            // Last slot of the block. Arguments must hold at least Offset + 32 entries for this
            // element to exist; for example, Offset 64 needs 96 entries.
            return new TypedArgument<T>(Arguments[Offset + 31], TextResourceManager);
        }

        public TypedArgument<Double> Par_51128_31
        {
            get { return _Par_51128_31 ?? (_Par_51128_31 = CreatePar_51128_31<Double>()); }
            set
            {
                Par_51128_31.Value = value.Value;
            }
        }

        #endregion
        #region Argument-Array for TypeArguments

        /// <summary>
        /// Exposes the 32 elements in slot order, so array index i corresponds to Arguments[Offset
        /// + i].
        /// </summary>
        public TypedArgument<Double>[] Par_51128
        {
            get
            {
                // Built on first read by calling every element getter, which creates any wrapper
                // not yet made, so all 32 exist afterwards. Later reads return the cached array
                // without consulting the getters again. Callers receive this array itself, so
                // writing an entry changes it here but not in the matching _Par_51128_# field.
                if(_Par_51128 == null !)_Par_51128 = new TypedArgument<Double>[]{Par_51128_0,Par_51128_1,Par_51128_2,Par_51128_3,Par_51128_4,Par_51128_5,Par_51128_6,Par_51128_7
                    ,Par_51128_8,Par_51128_9,Par_51128_10,Par_51128_11,Par_51128_12,Par_51128_13,Par_51128_14,Par_51128_15,Par_51128_16,Par_51128_17,Par_51128_18,Par_51128_19
                    ,Par_51128_20,Par_51128_21,Par_51128_22,Par_51128_23,Par_51128_24,Par_51128_25,Par_51128_26,Par_51128_27,Par_51128_28,Par_51128_29,Par_51128_30,Par_51128_31};
                return _Par_51128;
            }
        }
        /// <summary>
        /// Fixed count of elements in the block, matching the slots Offset to Offset + 31 and the
        /// length of Par_51128.
        /// </summary>
        public int StructureLength => 32;
        #endregion
        #region Queries for ClassArguments and TextResources in ContractBase

        /// <summary>
        /// The iterator yields the elements in slot order, and nothing runs until enumeration
        /// starts. Each step reads the element property, so a partial enumeration creates only the
        /// wrappers it has reached.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // First item yielded, wrapping Arguments[Offset].
                yield return Par_51128_0;
                yield return Par_51128_1;
                yield return Par_51128_2;
                yield return Par_51128_3;
                yield return Par_51128_4;
                yield return Par_51128_5;
                yield return Par_51128_6;
                yield return Par_51128_7;
                yield return Par_51128_8;
                yield return Par_51128_9;
                yield return Par_51128_10;
                yield return Par_51128_11;
                yield return Par_51128_12;
                yield return Par_51128_13;
                yield return Par_51128_14;
                yield return Par_51128_15;
                yield return Par_51128_16;
                yield return Par_51128_17;
                yield return Par_51128_18;
                yield return Par_51128_19;
                yield return Par_51128_20;
                yield return Par_51128_21;
                yield return Par_51128_22;
                yield return Par_51128_23;
                yield return Par_51128_24;
                yield return Par_51128_25;
                yield return Par_51128_26;
                yield return Par_51128_27;
                yield return Par_51128_28;
                yield return Par_51128_29;
                yield return Par_51128_30;
                // Last item yielded, so a full enumeration returns 32 items, the same count as
                // StructureLength.
                yield return Par_51128_31;
            }
        }
        /// <summary>
        /// Exposes no text resources for this block.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // Ends the iterator at once, so enumerating this property gives an empty sequence,
                // never null.
                yield break;
            }
        }
        #endregion
    }
}
