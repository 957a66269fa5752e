/*
 * Exposes a fixed block of 36 consecutive entries of a shared argument array as typed arguments,
 * starting at index Offset. Each entry has a private factory that wraps Arguments[Offset + k] and
 * a public property that builds that wrapper on first get and caches it in a public field. Entries
 * 0 to 3 are single values, and entries 4 to 35 are 32 string blocks. Contract-facing properties
 * such as StatusMapping, GroupStatus, ResetErrors, CommunicationFlag and DetailedGroupStatus
 * return those same cached wrappers, so there is one instance per entry. The other contract
 * members return constants that fix the update cycle and the mapping behaviour.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.StateMachine;
using HMI.Core.Services;
using Utils.Communication;
using Components.Contract;
using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;
using Communication;
using NE107.Contract;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// The layout is positional: entry k of this contract is Arguments[Offset + k] for k from 0 to
    /// 35. The context constructor starts at index 0, while the explicit-offset constructor reads
    /// the same layout from any position of a larger array. In both cases Arguments must hold at
    /// least Offset + 36 entries, because the last block reads Offset + 35. No entry is read at
    /// construction; each lookup happens on the first get of its property.
    /// </summary>
    public class NE107StatusService : ContractBase, NE107.Contract.IHARTNE107Contract, NE107.Contract.INE107Contract, IServiceArguments, IArgumentGroups, IHmiContract
    {
        /// <summary>
        /// Backing caches for the lazy properties below. Each stays null until its property getter
        /// runs for the first time. Because the fields are public, outside code can also replace
        /// the cached wrapper directly.
        /// </summary>
        public TypedArgument<string> _Gdc_32592_32_DTM_Group_Categories;
        public TypedArgument<string> _Gdc_32549_28_groups_status_activenot_active;
        /// <summary>
        /// Cache for entry Offset + 2, which is typed as int rather than string. ResetErrors
        /// returns this same instance.
        /// </summary>
        public TypedArgument<int> _BroadcastResetErrors;
        /// <summary>
        /// Cache for entry Offset + 3. Its type carries the combo conversion built in
        /// CreateGdc_43333_32_Communication_Select, so it is created by that factory and not by a
        /// plain TypedArgument constructor.
        /// </summary>
        public Gdc_43333_32_Communication_Select_FormatInfo_ItemTypedArgument<int> _Gdc_43333_32_Communication_Select;
        /// <summary>
        /// The 32 event block caches map in order to Arguments[Offset + 4] through Arguments[Offset
        /// + 35]. For example, block 0 reads Offset + 4 and block 31 reads Offset + 35.
        /// </summary>
        public TypedArgument<string> _Gdc_32552_28_event_block0;
        public TypedArgument<string> _Gdc_32552_28_event_block1;
        public TypedArgument<string> _Gdc_32552_28_event_block2;
        public TypedArgument<string> _Gdc_32552_28_event_block3;
        public TypedArgument<string> _Gdc_32552_28_event_block4;
        public TypedArgument<string> _Gdc_32552_28_event_block5;
        public TypedArgument<string> _Gdc_32552_28_event_block6;
        public TypedArgument<string> _Gdc_32552_28_event_block7;
        public TypedArgument<string> _Gdc_32552_28_event_block8;
        public TypedArgument<string> _Gdc_32552_28_event_block9;
        public TypedArgument<string> _Gdc_32552_28_event_block10;
        public TypedArgument<string> _Gdc_32552_28_event_block11;
        public TypedArgument<string> _Gdc_32552_28_event_block12;
        public TypedArgument<string> _Gdc_32552_28_event_block13;
        public TypedArgument<string> _Gdc_32552_28_event_block14;
        public TypedArgument<string> _Gdc_32552_28_event_block15;
        public TypedArgument<string> _Gdc_32552_28_event_block16;
        public TypedArgument<string> _Gdc_32552_28_event_block17;
        public TypedArgument<string> _Gdc_32552_28_event_block18;
        public TypedArgument<string> _Gdc_32552_28_event_block19;
        public TypedArgument<string> _Gdc_32552_28_event_block20;
        public TypedArgument<string> _Gdc_32552_28_event_block21;
        public TypedArgument<string> _Gdc_32552_28_event_block22;
        public TypedArgument<string> _Gdc_32552_28_event_block23;
        public TypedArgument<string> _Gdc_32552_28_event_block24;
        public TypedArgument<string> _Gdc_32552_28_event_block25;
        public TypedArgument<string> _Gdc_32552_28_event_block26;
        public TypedArgument<string> _Gdc_32552_28_event_block27;
        public TypedArgument<string> _Gdc_32552_28_event_block28;
        public TypedArgument<string> _Gdc_32552_28_event_block29;
        public TypedArgument<string> _Gdc_32552_28_event_block30;
        public TypedArgument<string> _Gdc_32552_28_event_block31;
        /// <summary>
        /// Lazily built array of the 32 event block wrappers, filled by DetailedGroupStatus on its
        /// first get and reused afterwards.
        /// </summary>
        private TypedArgument<string>[] detailedGroupStatus;

        /// <summary>
        /// Base index of this contract's 36 entries inside Arguments. With Offset = 10, entry 0 is
        /// Arguments[10] and the last event block is Arguments[45].
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Stores the offset and passes the other values to ContractBase. It leaves Config unset,
        /// so Config stays null for instances built only through this constructor.
        /// </summary>
        public NE107StatusService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        //
        // Argument properties:
        //

        private TypedArgument<T> CreateGdc_32592_32_DTM_Group_Categories<T>()
        {
            // Entry 0 of the block; with Offset = 0 this is Arguments[0].
            return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
        }

        /// <summary>
        /// The getter builds the wrapper on first access and then returns the cached instance, so
        /// StatusMapping and ClassArguments get the very same object.
        /// </summary>
        public TypedArgument<string> Gdc_32592_32_DTM_Group_Categories
        {
            get
            {
                // The null test is the only thing that decides creation, so a wrapper is created
                // once per instance unless the public field is reset to null.
                if (_Gdc_32592_32_DTM_Group_Categories == null)
                    _Gdc_32592_32_DTM_Group_Categories = CreateGdc_32592_32_DTM_Group_Categories<string>();
                return _Gdc_32592_32_DTM_Group_Categories;
            }
            // Copies only Value from the given argument into the cached wrapper; the wrapper
            // object itself is not replaced. The setter uses the field directly and does not
            // create it, so the getter must have run at least once before a set.
            set
            {
                (_Gdc_32592_32_DTM_Group_Categories).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32549_28_groups_status_activenot_active<T>()
        {
            // Entry 1 of the block; with Offset = 10 this is Arguments[11].
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }

        /// <summary>
        /// Lazily created like the other entries. GroupStatus returns this same wrapper.
        /// </summary>
        public TypedArgument<string> Gdc_32549_28_groups_status_activenot_active
        {
            get
            {
                if (_Gdc_32549_28_groups_status_activenot_active == null)
                    _Gdc_32549_28_groups_status_activenot_active = CreateGdc_32549_28_groups_status_activenot_active<string>();
                return _Gdc_32549_28_groups_status_activenot_active;
            }
            set
            {
                (_Gdc_32549_28_groups_status_activenot_active).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateBroadcastResetErrors<T>()
        {
            // Entry 2 of the block, read as an int; with Offset = 10 this is Arguments[12].
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }

        public TypedArgument<int> BroadcastResetErrors
        {
            get
            {
                if (_BroadcastResetErrors == null)
                    _BroadcastResetErrors = CreateBroadcastResetErrors<int>();
                return _BroadcastResetErrors;
            }
            // Same copy-the-Value rule as the other setters. The cached int wrapper must already
            // exist, because the field is written through without a null check.
            set
            {
                (_BroadcastResetErrors).Value = ((TypedArgument<int>)value).Value;
            }
        }
        /// <summary>
        /// Builds the wrapper for entry 3 as a combo argument whose raw value T is translated to
        /// and from the members of an enum container, so a UI can show a named choice instead of
        /// the raw number.
        /// </summary>
        private Gdc_43333_32_Communication_Select_FormatInfo_ItemTypedArgument<T> CreateGdc_43333_32_Communication_Select<T>()
        {
            // The container supplies the list of allowed members through All. It is looked up by
            // the given key with the environment and the text resources.
            var enumContainer = new Gdc_43333_32_Communication_Select_FormatInfo<T>("gdc_43333_32_Communication_Select", this.Environment, TextResourceManager);
            // The first conversion turns a raw value into a member: it scans All and takes the
            // first member whose Value equals the raw value under EnumFieldConverter, or null when
            // none matches. The second conversion turns a member back into a raw value with
            // ConvertFrom. All is also passed as the member list. Both lambdas capture the same
            // container, so the lookup and the member list stay consistent.
            return new Gdc_43333_32_Communication_Select_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, new TypedArgumentConversion<T, Gdc_43333_32_Communication_Select_FormatInfo_Item<T>>((IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<Gdc_43333_32_Communication_Select_FormatInfo_Item<T>, T>((IArgument a, Gdc_43333_32_Communication_Select_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }

        /// <summary>
        /// Lazily created on first get; CommunicationFlag hands out this same instance.
        /// </summary>
        public Gdc_43333_32_Communication_Select_FormatInfo_ItemTypedArgument<int> Gdc_43333_32_Communication_Select
        {
            get
            {
                if (_Gdc_43333_32_Communication_Select == null)
                    _Gdc_43333_32_Communication_Select = CreateGdc_43333_32_Communication_Select<int>();
                return _Gdc_43333_32_Communication_Select;
            }
            // The cast to TypedArgument<int> reaches the plain Value of the combo wrapper. The raw
            // int is copied across, and the combo mapping is left in place.
            set
            {
                ((TypedArgument<int>)_Gdc_43333_32_Communication_Select).Value = ((TypedArgument<int>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block0<T>()
        {
            // First event block, entry 4; with Offset = 0 it reads Arguments[4].
            // DetailedGroupStatus[0] is this wrapper.
            return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }

        /// <summary>
        /// Event block properties follow one rule: block n is created from Arguments[Offset + 4 +
        /// n] on first get and cached.
        /// </summary>
        public TypedArgument<string> Gdc_32552_28_event_block0
        {
            get
            {
                if (_Gdc_32552_28_event_block0 == null)
                    _Gdc_32552_28_event_block0 = CreateGdc_32552_28_event_block0<string>();
                return _Gdc_32552_28_event_block0;
            }
            // Copies the string Value into the cached wrapper; the field must already have been
            // populated by the getter.
            set
            {
                (_Gdc_32552_28_event_block0).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block1<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block1
        {
            get
            {
                if (_Gdc_32552_28_event_block1 == null)
                    _Gdc_32552_28_event_block1 = CreateGdc_32552_28_event_block1<string>();
                return _Gdc_32552_28_event_block1;
            }
            set
            {
                (_Gdc_32552_28_event_block1).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block2<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block2
        {
            get
            {
                if (_Gdc_32552_28_event_block2 == null)
                    _Gdc_32552_28_event_block2 = CreateGdc_32552_28_event_block2<string>();
                return _Gdc_32552_28_event_block2;
            }
            set
            {
                (_Gdc_32552_28_event_block2).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block3<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block3
        {
            get
            {
                if (_Gdc_32552_28_event_block3 == null)
                    _Gdc_32552_28_event_block3 = CreateGdc_32552_28_event_block3<string>();
                return _Gdc_32552_28_event_block3;
            }
            set
            {
                (_Gdc_32552_28_event_block3).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block4<T>()
        {
            // Block 4 is entry 8: with Offset = 20 it reads Arguments[28].
            return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block4
        {
            get
            {
                if (_Gdc_32552_28_event_block4 == null)
                    _Gdc_32552_28_event_block4 = CreateGdc_32552_28_event_block4<string>();
                return _Gdc_32552_28_event_block4;
            }
            set
            {
                (_Gdc_32552_28_event_block4).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block5<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block5
        {
            get
            {
                if (_Gdc_32552_28_event_block5 == null)
                    _Gdc_32552_28_event_block5 = CreateGdc_32552_28_event_block5<string>();
                return _Gdc_32552_28_event_block5;
            }
            set
            {
                (_Gdc_32552_28_event_block5).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block6<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block6
        {
            get
            {
                if (_Gdc_32552_28_event_block6 == null)
                    _Gdc_32552_28_event_block6 = CreateGdc_32552_28_event_block6<string>();
                return _Gdc_32552_28_event_block6;
            }
            set
            {
                (_Gdc_32552_28_event_block6).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block7<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 11], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block7
        {
            get
            {
                if (_Gdc_32552_28_event_block7 == null)
                    _Gdc_32552_28_event_block7 = CreateGdc_32552_28_event_block7<string>();
                return _Gdc_32552_28_event_block7;
            }
            set
            {
                (_Gdc_32552_28_event_block7).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block8<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 12], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block8
        {
            get
            {
                if (_Gdc_32552_28_event_block8 == null)
                    _Gdc_32552_28_event_block8 = CreateGdc_32552_28_event_block8<string>();
                return _Gdc_32552_28_event_block8;
            }
            set
            {
                (_Gdc_32552_28_event_block8).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block9<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 13], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block9
        {
            get
            {
                if (_Gdc_32552_28_event_block9 == null)
                    _Gdc_32552_28_event_block9 = CreateGdc_32552_28_event_block9<string>();
                return _Gdc_32552_28_event_block9;
            }
            set
            {
                (_Gdc_32552_28_event_block9).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block10<T>()
        {
            // Block 10 is entry 14, which is 4 + 10; with Offset = 0 it reads Arguments[14].
            return new TypedArgument<T>(Arguments[Offset + 14], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block10
        {
            get
            {
                if (_Gdc_32552_28_event_block10 == null)
                    _Gdc_32552_28_event_block10 = CreateGdc_32552_28_event_block10<string>();
                return _Gdc_32552_28_event_block10;
            }
            set
            {
                (_Gdc_32552_28_event_block10).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block11<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 15], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block11
        {
            get
            {
                if (_Gdc_32552_28_event_block11 == null)
                    _Gdc_32552_28_event_block11 = CreateGdc_32552_28_event_block11<string>();
                return _Gdc_32552_28_event_block11;
            }
            set
            {
                (_Gdc_32552_28_event_block11).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block12<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 16], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block12
        {
            get
            {
                if (_Gdc_32552_28_event_block12 == null)
                    _Gdc_32552_28_event_block12 = CreateGdc_32552_28_event_block12<string>();
                return _Gdc_32552_28_event_block12;
            }
            set
            {
                (_Gdc_32552_28_event_block12).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block13<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 17], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block13
        {
            get
            {
                if (_Gdc_32552_28_event_block13 == null)
                    _Gdc_32552_28_event_block13 = CreateGdc_32552_28_event_block13<string>();
                return _Gdc_32552_28_event_block13;
            }
            set
            {
                (_Gdc_32552_28_event_block13).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block14<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 18], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block14
        {
            get
            {
                if (_Gdc_32552_28_event_block14 == null)
                    _Gdc_32552_28_event_block14 = CreateGdc_32552_28_event_block14<string>();
                return _Gdc_32552_28_event_block14;
            }
            set
            {
                (_Gdc_32552_28_event_block14).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block15<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 19], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block15
        {
            get
            {
                if (_Gdc_32552_28_event_block15 == null)
                    _Gdc_32552_28_event_block15 = CreateGdc_32552_28_event_block15<string>();
                return _Gdc_32552_28_event_block15;
            }
            set
            {
                (_Gdc_32552_28_event_block15).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block16<T>()
        {
            // Block 16 is entry 20; DetailedGroupStatus[16] holds this wrapper.
            return new TypedArgument<T>(Arguments[Offset + 20], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block16
        {
            get
            {
                if (_Gdc_32552_28_event_block16 == null)
                    _Gdc_32552_28_event_block16 = CreateGdc_32552_28_event_block16<string>();
                return _Gdc_32552_28_event_block16;
            }
            set
            {
                (_Gdc_32552_28_event_block16).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block17<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 21], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block17
        {
            get
            {
                if (_Gdc_32552_28_event_block17 == null)
                    _Gdc_32552_28_event_block17 = CreateGdc_32552_28_event_block17<string>();
                return _Gdc_32552_28_event_block17;
            }
            set
            {
                (_Gdc_32552_28_event_block17).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block18<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 22], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block18
        {
            get
            {
                if (_Gdc_32552_28_event_block18 == null)
                    _Gdc_32552_28_event_block18 = CreateGdc_32552_28_event_block18<string>();
                return _Gdc_32552_28_event_block18;
            }
            set
            {
                (_Gdc_32552_28_event_block18).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block19<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 23], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block19
        {
            get
            {
                if (_Gdc_32552_28_event_block19 == null)
                    _Gdc_32552_28_event_block19 = CreateGdc_32552_28_event_block19<string>();
                return _Gdc_32552_28_event_block19;
            }
            set
            {
                (_Gdc_32552_28_event_block19).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block20<T>()
        {
            // Block 20 is entry 24; with Offset = 5 it reads Arguments[29].
            return new TypedArgument<T>(Arguments[Offset + 24], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block20
        {
            get
            {
                if (_Gdc_32552_28_event_block20 == null)
                    _Gdc_32552_28_event_block20 = CreateGdc_32552_28_event_block20<string>();
                return _Gdc_32552_28_event_block20;
            }
            set
            {
                (_Gdc_32552_28_event_block20).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block21<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 25], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block21
        {
            get
            {
                if (_Gdc_32552_28_event_block21 == null)
                    _Gdc_32552_28_event_block21 = CreateGdc_32552_28_event_block21<string>();
                return _Gdc_32552_28_event_block21;
            }
            set
            {
                (_Gdc_32552_28_event_block21).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block22<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 26], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block22
        {
            get
            {
                if (_Gdc_32552_28_event_block22 == null)
                    _Gdc_32552_28_event_block22 = CreateGdc_32552_28_event_block22<string>();
                return _Gdc_32552_28_event_block22;
            }
            set
            {
                (_Gdc_32552_28_event_block22).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block23<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 27], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block23
        {
            get
            {
                if (_Gdc_32552_28_event_block23 == null)
                    _Gdc_32552_28_event_block23 = CreateGdc_32552_28_event_block23<string>();
                return _Gdc_32552_28_event_block23;
            }
            set
            {
                (_Gdc_32552_28_event_block23).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block24<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 28], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block24
        {
            get
            {
                if (_Gdc_32552_28_event_block24 == null)
                    _Gdc_32552_28_event_block24 = CreateGdc_32552_28_event_block24<string>();
                return _Gdc_32552_28_event_block24;
            }
            set
            {
                (_Gdc_32552_28_event_block24).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block25<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 29], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block25
        {
            get
            {
                if (_Gdc_32552_28_event_block25 == null)
                    _Gdc_32552_28_event_block25 = CreateGdc_32552_28_event_block25<string>();
                return _Gdc_32552_28_event_block25;
            }
            set
            {
                (_Gdc_32552_28_event_block25).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block26<T>()
        {
            // Block 26 is entry 30, which is 4 + 26.
            return new TypedArgument<T>(Arguments[Offset + 30], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block26
        {
            get
            {
                if (_Gdc_32552_28_event_block26 == null)
                    _Gdc_32552_28_event_block26 = CreateGdc_32552_28_event_block26<string>();
                return _Gdc_32552_28_event_block26;
            }
            set
            {
                (_Gdc_32552_28_event_block26).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block27<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 31], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block27
        {
            get
            {
                if (_Gdc_32552_28_event_block27 == null)
                    _Gdc_32552_28_event_block27 = CreateGdc_32552_28_event_block27<string>();
                return _Gdc_32552_28_event_block27;
            }
            set
            {
                (_Gdc_32552_28_event_block27).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block28<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 32], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block28
        {
            get
            {
                if (_Gdc_32552_28_event_block28 == null)
                    _Gdc_32552_28_event_block28 = CreateGdc_32552_28_event_block28<string>();
                return _Gdc_32552_28_event_block28;
            }
            set
            {
                (_Gdc_32552_28_event_block28).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block29<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 33], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block29
        {
            get
            {
                if (_Gdc_32552_28_event_block29 == null)
                    _Gdc_32552_28_event_block29 = CreateGdc_32552_28_event_block29<string>();
                return _Gdc_32552_28_event_block29;
            }
            set
            {
                (_Gdc_32552_28_event_block29).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block30<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 34], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block30
        {
            get
            {
                if (_Gdc_32552_28_event_block30 == null)
                    _Gdc_32552_28_event_block30 = CreateGdc_32552_28_event_block30<string>();
                return _Gdc_32552_28_event_block30;
            }
            set
            {
                (_Gdc_32552_28_event_block30).Value = ((TypedArgument<string>)value).Value;
            }
        }
        private TypedArgument<T> CreateGdc_32552_28_event_block31<T>()
        {
            // Last entry of the block, at Offset + 35. It sets the minimum array size: for Offset
            // = 0, Arguments needs at least 36 entries.
            return new TypedArgument<T>(Arguments[Offset + 35], TextResourceManager);
        }

        public TypedArgument<string> Gdc_32552_28_event_block31
        {
            get
            {
                if (_Gdc_32552_28_event_block31 == null)
                    _Gdc_32552_28_event_block31 = CreateGdc_32552_28_event_block31<string>();
                return _Gdc_32552_28_event_block31;
            }
            set
            {
                (_Gdc_32552_28_event_block31).Value = ((TypedArgument<string>)value).Value;
            }
        }

        /// <summary>
        /// Count of entries this contract reads: 4 single values plus 32 event blocks gives 36.
        /// This matches the highest index used, Offset + 35, plus one.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 36;
            }
        }

        //
        // Implemented interfaces:
        //

        /// <summary>
        /// Enumeration of all data fields of this service, like ctrl parameters, journal data, device status, or string data to show.
        /// This is required in order to create dynamic module variables in the variable editor module.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            // Yields entries in index order from Offset + 0 to Offset + 35. Fully enumerating the
            // sequence runs every getter and so creates and caches all 36 wrappers.
            get
            {
                // Each yield goes through the property rather than the field, so a not-yet-created
                // wrapper is built at this point instead of yielding null.
                yield return Gdc_32592_32_DTM_Group_Categories;
                yield return Gdc_32549_28_groups_status_activenot_active;
                yield return BroadcastResetErrors;
                yield return Gdc_43333_32_Communication_Select;
                yield return Gdc_32552_28_event_block0;
                yield return Gdc_32552_28_event_block1;
                yield return Gdc_32552_28_event_block2;
                yield return Gdc_32552_28_event_block3;
                yield return Gdc_32552_28_event_block4;
                yield return Gdc_32552_28_event_block5;
                yield return Gdc_32552_28_event_block6;
                yield return Gdc_32552_28_event_block7;
                yield return Gdc_32552_28_event_block8;
                yield return Gdc_32552_28_event_block9;
                yield return Gdc_32552_28_event_block10;
                yield return Gdc_32552_28_event_block11;
                yield return Gdc_32552_28_event_block12;
                yield return Gdc_32552_28_event_block13;
                yield return Gdc_32552_28_event_block14;
                yield return Gdc_32552_28_event_block15;
                yield return Gdc_32552_28_event_block16;
                yield return Gdc_32552_28_event_block17;
                yield return Gdc_32552_28_event_block18;
                yield return Gdc_32552_28_event_block19;
                yield return Gdc_32552_28_event_block20;
                yield return Gdc_32552_28_event_block21;
                yield return Gdc_32552_28_event_block22;
                yield return Gdc_32552_28_event_block23;
                yield return Gdc_32552_28_event_block24;
                yield return Gdc_32552_28_event_block25;
                yield return Gdc_32552_28_event_block26;
                yield return Gdc_32552_28_event_block27;
                yield return Gdc_32552_28_event_block28;
                yield return Gdc_32552_28_event_block29;
                yield return Gdc_32552_28_event_block30;
                yield return Gdc_32552_28_event_block31;
            }
        }

        /// <summary>
        /// Enumerates ClassArguments, which creates every wrapper, and keeps those whose IsReadable
        /// is true. A new array is returned on each call.
        /// </summary>
        public IArgument[] GetReadableArguments() => ClassArguments.Where(arg => arg.IsReadable).ToArray();

        /// <summary>
        /// List of all texts referenced by arguments of this service.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            // Produces an empty sequence. No argument of this contract contributes its own texts.
            get
            {
                yield break;
            }
        }

        /// <summary>
        /// Contract ID. Used to create a connection to a service implementation by its logic node.
        /// </summary>
        public static string ContractId = "NE107.Service.EntryPoint";

        /// <summary>
        /// HMI service contract constructor.
        /// </summary>
        /// <param name="context">Argument container, environment object and text resource manager for localized strings.</param>
        public NE107StatusService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            // Only this constructor creates a Config object. It uses offset 0, so its entries sit
            // at the start of context.Arguments.
            Config = new NE107StatusConfig();
        }

        /// <summary>
        /// Argument can be used as a mapping from a status value to a mask of StatusFlags. It should map from unsigned integer enum format to array of bytes (max length 31).
        /// </summary>
        public TypedArgument<string> StatusMapping
        {
            // Returns entry 0 through its lazy getter, so this is the same wrapper as
            // Gdc_32592_32_DTM_Group_Categories.
            get { return this.Gdc_32592_32_DTM_Group_Categories; }
        }

        /// <summary>
        /// Argument represents a status value ('active' or 'not_active') of a group.
        /// </summary>
        public TypedArgument<string> GroupStatus
        {
            // Returns entry 1, which is the same cached wrapper as
            // Gdc_32549_28_groups_status_activenot_active.
            get { return this.Gdc_32549_28_groups_status_activenot_active; }
        }

        /// <summary>
        /// Argument represents an array of detailed status values for a group.
        /// </summary>
        public TypedArgument<string>[] DetailedGroupStatus
        {
            // The array is filled from the event block properties, so building it also creates all
            // 32 block wrappers.
            get
            {
                // initialize detailed elements on first get to avoid troubles with not valid offset
                if (detailedGroupStatus == null)
                {
                    // Holds 32 slots, one per event block. Slot i holds block i, which reads
                    // Arguments[Offset + 4 + i]; for example, slot 31 reads Offset + 35.
                    detailedGroupStatus = new TypedArgument<string>[32];
                    detailedGroupStatus[0] = this.Gdc_32552_28_event_block0;
                    detailedGroupStatus[1] = this.Gdc_32552_28_event_block1;
                    detailedGroupStatus[2] = this.Gdc_32552_28_event_block2;
                    detailedGroupStatus[3] = this.Gdc_32552_28_event_block3;
                    detailedGroupStatus[4] = this.Gdc_32552_28_event_block4;
                    detailedGroupStatus[5] = this.Gdc_32552_28_event_block5;
                    detailedGroupStatus[6] = this.Gdc_32552_28_event_block6;
                    detailedGroupStatus[7] = this.Gdc_32552_28_event_block7;
                    detailedGroupStatus[8] = this.Gdc_32552_28_event_block8;
                    detailedGroupStatus[9] = this.Gdc_32552_28_event_block9;
                    detailedGroupStatus[10] = this.Gdc_32552_28_event_block10;
                    detailedGroupStatus[11] = this.Gdc_32552_28_event_block11;
                    detailedGroupStatus[12] = this.Gdc_32552_28_event_block12;
                    detailedGroupStatus[13] = this.Gdc_32552_28_event_block13;
                    detailedGroupStatus[14] = this.Gdc_32552_28_event_block14;
                    detailedGroupStatus[15] = this.Gdc_32552_28_event_block15;
                    detailedGroupStatus[16] = this.Gdc_32552_28_event_block16;
                    detailedGroupStatus[17] = this.Gdc_32552_28_event_block17;
                    detailedGroupStatus[18] = this.Gdc_32552_28_event_block18;
                    detailedGroupStatus[19] = this.Gdc_32552_28_event_block19;
                    detailedGroupStatus[20] = this.Gdc_32552_28_event_block20;
                    detailedGroupStatus[21] = this.Gdc_32552_28_event_block21;
                    detailedGroupStatus[22] = this.Gdc_32552_28_event_block22;
                    detailedGroupStatus[23] = this.Gdc_32552_28_event_block23;
                    detailedGroupStatus[24] = this.Gdc_32552_28_event_block24;
                    detailedGroupStatus[25] = this.Gdc_32552_28_event_block25;
                    detailedGroupStatus[26] = this.Gdc_32552_28_event_block26;
                    detailedGroupStatus[27] = this.Gdc_32552_28_event_block27;
                    detailedGroupStatus[28] = this.Gdc_32552_28_event_block28;
                    detailedGroupStatus[29] = this.Gdc_32552_28_event_block29;
                    detailedGroupStatus[30] = this.Gdc_32552_28_event_block30;
                    detailedGroupStatus[31] = this.Gdc_32552_28_event_block31;
                }
                // The same array instance is returned on every later call, so a change a caller
                // makes to a slot is seen by every other caller.
                return detailedGroupStatus;
            }
        }

        /// <summary>
        /// NE107.Lib.Config.INE107StatusConfig
        /// </summary>
        public NE107.Lib.Config.INE107StatusConfig Config { get; private set; }

        /// <summary>
        /// If set to true, the contract fetches the status values cyclically.
        /// </summary>
        public bool IsCyclicUpdateEnabled
        {
            get
            {
                // Fixed to true, which enables the cyclic fetch whose period UpdateCycleSec gives.
                return true;
            }
        }

        /// <summary>
        /// Cycle Update Timeout in sec, note that IsCyclicUpdateEnabled must be true as well
        /// </summary>
        public int UpdateCycleSec
        {
            get
            {
                // Fixed at 1 second. The value matters only because IsCyclicUpdateEnabled returns
                // true.
                return 1;
            }
        }

        /// <summary>
        /// Allow multiple HMI status mappings to same status values.
        /// </summary>
        public bool AllowMultipleMapping
        {
            get
            {
                // Fixed to false for this contract, so one status value is not mapped to more than
                // one HMI status.
                return false;
            }
        }

        /// <summary>
        /// Statuses are maskable and should be hidden by event mask if particular flag is not set.
        /// </summary>
        public bool IsEventMaskable
        {
            get
            {
                // Fixed to false, so the statuses of this contract are not hidden by an event
                // mask.
                return false;
            }
        }

        /// <summary>
        /// Protect broadcast command from sending it frequently (value = true), or do nothing and use device's protection
        /// (for instance for OCS 4.3 devices, value = false) 
        /// </summary>
        public bool ApplyDelayForBroadcastCommand
        {
            get
            {
                // Fixed to false, so this contract adds no delay of its own before the broadcast
                // command.
                return false;
            }
        }

        /// <summary>
        /// Exposes entry 2 (BroadcastResetErrors) under the contract name; the same cached int
        /// wrapper is returned.
        /// </summary>
        public TypedArgument<int> ResetErrors
        {
            get { return this.BroadcastResetErrors; }
        }

        public IComboTypedArgument<int, IStandardComboMember<int>> CommunicationFlag
        {
            // Returns entry 3. The combo wrapper is handed out through the combo interface, so
            // callers see its enum-container members rather than only the raw int.
            get { return this.Gdc_43333_32_Communication_Select; }
        }
    }
}
