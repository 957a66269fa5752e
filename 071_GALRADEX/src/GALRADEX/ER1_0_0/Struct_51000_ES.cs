/*
 * Maps a block of 32 consecutive entries of a shared argument list onto 32 double-typed argument
 * wrappers, starting at an index the caller chooses. Each slot's wrapper is built on the first
 * read of its property and cached in a public field. The array property and the ClassArguments
 * sequence both go through those properties, so they hand back the same cached objects in slot
 * order. Writing a slot copies only the value into the wrapper that already exists, and the class
 * contributes no text resources.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using HMI.Runtime.Mobile;
using TextResources;
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Structure used for Get Spectrum Data
    /// </summary>
    public class Struct_51000_ES : ContractBase
    {
        /// <summary>
        /// Index in Arguments that slot 0 maps to, and the base for every other slot. It defaults
        /// to 0, but the constructor always overwrites it. Because it is get-only, the mapping is
        /// fixed for the life of the instance. For example, with Offset 64, slot 0 reads
        /// Arguments[64] and slot 31 reads Arguments[95].
        /// </summary>
        public int Offset { get; } = 0;
        /// <summary>
        /// Only stores the offset after the base constructor runs; no slot is read here. An
        /// argument list too short for Offset + 32 entries therefore goes unnoticed until the first
        /// read of a slot past its end.
        /// </summary>
        public Struct_51000_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) { Offset = offset; }
        /// <summary>
        /// Wraps Arguments[Offset + 0] together with the text resource manager. The method is
        /// generic, but every caller in this class asks for double.
        /// </summary>
        private TypedArgument<T> CreatePar_51000_0<T>() => new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
        /// <summary>
        /// Null until the getter first runs. Assigning this public field directly replaces the
        /// cached wrapper, but an array that Par_51000 has already built keeps the earlier
        /// reference.
        /// </summary>
        public TypedArgument<double> _Par_51000_0;
        public TypedArgument<double> Par_51000_0
        {
            // The ??= builds the wrapper only while the field is null, so repeated reads return
            // one shared object per slot instead of wrapping the same argument again.
            get { return _Par_51000_0 ??= CreatePar_51000_0<double>(); }
            // Copies only the incoming Value into the cached wrapper, which stays bound to
            // Arguments[Offset + 0]. The setter does not create the wrapper, so the getter or a
            // direct field assignment must have run first. On a fresh instance the field is null
            // and this line throws, as it also does when the value passed is null.
            set { _Par_51000_0.Value = value.Value; }
        }
        /// <summary>
        /// Slot 1 follows the same pattern at Offset + 1. Every slot through 31 differs only in
        /// this fixed addend and in its own backing field.
        /// </summary>
        private TypedArgument<T> CreatePar_51000_1<T>() => new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        public TypedArgument<double> _Par_51000_1;
        public TypedArgument<double> Par_51000_1
        {
            get { return _Par_51000_1 ??= CreatePar_51000_1<double>(); }
            // Same precondition as slot 0: read Par_51000_1 before assigning it, or the null
            // backing field is dereferenced.
            set { _Par_51000_1.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_2<T>() => new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        public TypedArgument<double> _Par_51000_2;
        public TypedArgument<double> Par_51000_2
        {
            get { return _Par_51000_2 ??= CreatePar_51000_2<double>(); }
            set { _Par_51000_2.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_3<T>() => new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        public TypedArgument<double> _Par_51000_3;
        public TypedArgument<double> Par_51000_3
        {
            get { return _Par_51000_3 ??= CreatePar_51000_3<double>(); }
            set { _Par_51000_3.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_4<T>() => new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        public TypedArgument<double> _Par_51000_4;
        public TypedArgument<double> Par_51000_4
        {
            get { return _Par_51000_4 ??= CreatePar_51000_4<double>(); }
            set { _Par_51000_4.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_5<T>() => new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        public TypedArgument<double> _Par_51000_5;
        public TypedArgument<double> Par_51000_5
        {
            get { return _Par_51000_5 ??= CreatePar_51000_5<double>(); }
            set { _Par_51000_5.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_6<T>() => new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        public TypedArgument<double> _Par_51000_6;
        public TypedArgument<double> Par_51000_6
        {
            get { return _Par_51000_6 ??= CreatePar_51000_6<double>(); }
            set { _Par_51000_6.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_7<T>() => new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
        public TypedArgument<double> _Par_51000_7;
        public TypedArgument<double> Par_51000_7
        {
            get { return _Par_51000_7 ??= CreatePar_51000_7<double>(); }
            set { _Par_51000_7.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_8<T>() => new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
        public TypedArgument<double> _Par_51000_8;
        public TypedArgument<double> Par_51000_8
        {
            get { return _Par_51000_8 ??= CreatePar_51000_8<double>(); }
            set { _Par_51000_8.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_9<T>() => new TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
        public TypedArgument<double> _Par_51000_9;
        public TypedArgument<double> Par_51000_9
        {
            get { return _Par_51000_9 ??= CreatePar_51000_9<double>(); }
            set { _Par_51000_9.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_10<T>() => new TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
        public TypedArgument<double> _Par_51000_10;
        public TypedArgument<double> Par_51000_10
        {
            get { return _Par_51000_10 ??= CreatePar_51000_10<double>(); }
            set { _Par_51000_10.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_11<T>() => new TypedArgument<T>(Arguments[Offset + 11], TextResourceManager);
        public TypedArgument<double> _Par_51000_11;
        public TypedArgument<double> Par_51000_11
        {
            get { return _Par_51000_11 ??= CreatePar_51000_11<double>(); }
            set { _Par_51000_11.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_12<T>() => new TypedArgument<T>(Arguments[Offset + 12], TextResourceManager);
        public TypedArgument<double> _Par_51000_12;
        public TypedArgument<double> Par_51000_12
        {
            get { return _Par_51000_12 ??= CreatePar_51000_12<double>(); }
            set { _Par_51000_12.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_13<T>() => new TypedArgument<T>(Arguments[Offset + 13], TextResourceManager);
        public TypedArgument<double> _Par_51000_13;
        public TypedArgument<double> Par_51000_13
        {
            get { return _Par_51000_13 ??= CreatePar_51000_13<double>(); }
            set { _Par_51000_13.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_14<T>() => new TypedArgument<T>(Arguments[Offset + 14], TextResourceManager);
        public TypedArgument<double> _Par_51000_14;
        public TypedArgument<double> Par_51000_14
        {
            get { return _Par_51000_14 ??= CreatePar_51000_14<double>(); }
            set { _Par_51000_14.Value = value.Value; }
        }
        /// <summary>
        /// Slot 15 is the midpoint of the block. With Offset 64 this wraps Arguments[79].
        /// </summary>
        private TypedArgument<T> CreatePar_51000_15<T>() => new TypedArgument<T>(Arguments[Offset + 15], TextResourceManager);
        public TypedArgument<double> _Par_51000_15;
        /// <summary>
        /// Reads and writes behave exactly as in slot 0: the wrapper is created lazily on the first
        /// get, and a set changes only the value inside it.
        /// </summary>
        public TypedArgument<double> Par_51000_15
        {
            get { return _Par_51000_15 ??= CreatePar_51000_15<double>(); }
            set { _Par_51000_15.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_16<T>() => new TypedArgument<T>(Arguments[Offset + 16], TextResourceManager);
        public TypedArgument<double> _Par_51000_16;
        public TypedArgument<double> Par_51000_16
        {
            get { return _Par_51000_16 ??= CreatePar_51000_16<double>(); }
            set { _Par_51000_16.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_17<T>() => new TypedArgument<T>(Arguments[Offset + 17], TextResourceManager);
        public TypedArgument<double> _Par_51000_17;
        public TypedArgument<double> Par_51000_17
        {
            get { return _Par_51000_17 ??= CreatePar_51000_17<double>(); }
            set { _Par_51000_17.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_18<T>() => new TypedArgument<T>(Arguments[Offset + 18], TextResourceManager);
        public TypedArgument<double> _Par_51000_18;
        public TypedArgument<double> Par_51000_18
        {
            get { return _Par_51000_18 ??= CreatePar_51000_18<double>(); }
            set { _Par_51000_18.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_19<T>() => new TypedArgument<T>(Arguments[Offset + 19], TextResourceManager);
        public TypedArgument<double> _Par_51000_19;
        public TypedArgument<double> Par_51000_19
        {
            get { return _Par_51000_19 ??= CreatePar_51000_19<double>(); }
            set { _Par_51000_19.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_20<T>() => new TypedArgument<T>(Arguments[Offset + 20], TextResourceManager);
        public TypedArgument<double> _Par_51000_20;
        public TypedArgument<double> Par_51000_20
        {
            get { return _Par_51000_20 ??= CreatePar_51000_20<double>(); }
            set { _Par_51000_20.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_21<T>() => new TypedArgument<T>(Arguments[Offset + 21], TextResourceManager);
        public TypedArgument<double> _Par_51000_21;
        public TypedArgument<double> Par_51000_21
        {
            get { return _Par_51000_21 ??= CreatePar_51000_21<double>(); }
            set { _Par_51000_21.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_22<T>() => new TypedArgument<T>(Arguments[Offset + 22], TextResourceManager);
        public TypedArgument<double> _Par_51000_22;
        public TypedArgument<double> Par_51000_22
        {
            get { return _Par_51000_22 ??= CreatePar_51000_22<double>(); }
            set { _Par_51000_22.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_23<T>() => new TypedArgument<T>(Arguments[Offset + 23], TextResourceManager);
        public TypedArgument<double> _Par_51000_23;
        public TypedArgument<double> Par_51000_23
        {
            get { return _Par_51000_23 ??= CreatePar_51000_23<double>(); }
            set { _Par_51000_23.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_24<T>() => new TypedArgument<T>(Arguments[Offset + 24], TextResourceManager);
        public TypedArgument<double> _Par_51000_24;
        public TypedArgument<double> Par_51000_24
        {
            get { return _Par_51000_24 ??= CreatePar_51000_24<double>(); }
            set { _Par_51000_24.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_25<T>() => new TypedArgument<T>(Arguments[Offset + 25], TextResourceManager);
        public TypedArgument<double> _Par_51000_25;
        public TypedArgument<double> Par_51000_25
        {
            get { return _Par_51000_25 ??= CreatePar_51000_25<double>(); }
            set { _Par_51000_25.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_26<T>() => new TypedArgument<T>(Arguments[Offset + 26], TextResourceManager);
        public TypedArgument<double> _Par_51000_26;
        public TypedArgument<double> Par_51000_26
        {
            get { return _Par_51000_26 ??= CreatePar_51000_26<double>(); }
            set { _Par_51000_26.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_27<T>() => new TypedArgument<T>(Arguments[Offset + 27], TextResourceManager);
        public TypedArgument<double> _Par_51000_27;
        public TypedArgument<double> Par_51000_27
        {
            get { return _Par_51000_27 ??= CreatePar_51000_27<double>(); }
            set { _Par_51000_27.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_28<T>() => new TypedArgument<T>(Arguments[Offset + 28], TextResourceManager);
        public TypedArgument<double> _Par_51000_28;
        public TypedArgument<double> Par_51000_28
        {
            get { return _Par_51000_28 ??= CreatePar_51000_28<double>(); }
            set { _Par_51000_28.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_29<T>() => new TypedArgument<T>(Arguments[Offset + 29], TextResourceManager);
        public TypedArgument<double> _Par_51000_29;
        public TypedArgument<double> Par_51000_29
        {
            get { return _Par_51000_29 ??= CreatePar_51000_29<double>(); }
            set { _Par_51000_29.Value = value.Value; }
        }
        private TypedArgument<T> CreatePar_51000_30<T>() => new TypedArgument<T>(Arguments[Offset + 30], TextResourceManager);
        public TypedArgument<double> _Par_51000_30;
        public TypedArgument<double> Par_51000_30
        {
            get { return _Par_51000_30 ??= CreatePar_51000_30<double>(); }
            set { _Par_51000_30.Value = value.Value; }
        }
        /// <summary>
        /// Last slot, at Offset + 31. Reading it needs Arguments to hold at least Offset + 32
        /// entries.
        /// </summary>
        private TypedArgument<T> CreatePar_51000_31<T>() => new TypedArgument<T>(Arguments[Offset + 31], TextResourceManager);
        public TypedArgument<double> _Par_51000_31;
        /// <summary>
        /// Once this getter has run, all 32 backing fields can be populated independently, in any
        /// order, by reading the individual properties.
        /// </summary>
        public TypedArgument<double> Par_51000_31
        {
            get { return _Par_51000_31 ??= CreatePar_51000_31<double>(); }
            set { _Par_51000_31.Value = value.Value; }
        }
        /// <summary>
        /// Caches the array built by Par_51000. It stays null until that getter is first read.
        /// </summary>
        public TypedArgument<double>[] _Par_51000;
        public TypedArgument<double>[] Par_51000
        {
            // The first read calls every slot property from 0 to 31, which creates any wrapper not
            // yet built, so element i is the same object as Par_51000_i at that moment. Later
            // reads return the same array instance, and a caller that replaces an element changes
            // what every other caller sees through this property.
            get => _Par_51000 ??= new TypedArgument<double>[] { Par_51000_0, Par_51000_1, Par_51000_2, Par_51000_3, Par_51000_4, Par_51000_5, Par_51000_6, Par_51000_7, Par_51000_8, Par_51000_9, Par_51000_10, Par_51000_11, Par_51000_12, Par_51000_13, Par_51000_14, Par_51000_15, Par_51000_16, Par_51000_17, Par_51000_18, Par_51000_19, Par_51000_20, Par_51000_21, Par_51000_22, Par_51000_23, Par_51000_24, Par_51000_25, Par_51000_26, Par_51000_27, Par_51000_28, Par_51000_29, Par_51000_30, Par_51000_31 };
        }

        /// <summary>
        /// Equals the number of slots this class maps, 0 through 31, which is also the width of the
        /// block it reads from Arguments starting at Offset.
        /// </summary>
        public int StructureLength => 32;
        /// <summary>
        /// An iterator, so nothing runs until the sequence is enumerated. Each enumeration yields
        /// the 32 wrappers as IArgument in slot order, creating any that were not yet built and
        /// reusing the cached ones otherwise.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Going through the property rather than the field guarantees a non-null wrapper
                // even when the slot has never been read.
                yield return Par_51000_0;
                yield return Par_51000_1;
                yield return Par_51000_2;
                yield return Par_51000_3;
                yield return Par_51000_4;
                yield return Par_51000_5;
                yield return Par_51000_6;
                yield return Par_51000_7;
                yield return Par_51000_8;
                yield return Par_51000_9;
                yield return Par_51000_10;
                yield return Par_51000_11;
                yield return Par_51000_12;
                yield return Par_51000_13;
                yield return Par_51000_14;
                yield return Par_51000_15;
                yield return Par_51000_16;
                yield return Par_51000_17;
                yield return Par_51000_18;
                yield return Par_51000_19;
                yield return Par_51000_20;
                yield return Par_51000_21;
                yield return Par_51000_22;
                yield return Par_51000_23;
                yield return Par_51000_24;
                yield return Par_51000_25;
                yield return Par_51000_26;
                yield return Par_51000_27;
                yield return Par_51000_28;
                yield return Par_51000_29;
                yield return Par_51000_30;
                // Slot 31 is the last one yielded. The count of items yielded matches
                // StructureLength.
                yield return Par_51000_31;
            }
        }
        /// <summary>
        /// Always an empty sequence.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // The yield break makes the sequence empty rather than null, so callers can
                // enumerate it without a null check.
                yield break;
            }
        }
    }
}
