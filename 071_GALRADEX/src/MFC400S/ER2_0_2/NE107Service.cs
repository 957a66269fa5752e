/*
 * Maps a fixed block of 40 consecutive entries of a shared argument array onto named, typed
 * properties and exposes them through the IHARTNE107Contract members. Each of the 40 slot
 * properties wraps Arguments[Offset + k] in a TypedArgument on first read and caches it in a
 * public backing field. Later reads and the aggregate views (StsGrp, ClassArguments,
 * GetReadableArguments) therefore hand out the same wrapper objects. The 32 StsGrp_n entries
 * occupy slots 2 to 33 and are also collected into an array in index order. The last slot uses an
 * enumeration-aware wrapper that translates raw values into members of a list built from the
 * environment, and several contract members are not backed by slots and return fixed constants,
 * null or an empty sequence.
 */
using System;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using TextResources;
using HMI.Core;
using Components.Contract;
using NE107.Contract;
using HMI.Core.StateMachine;
using System.Linq;
using NE107.Lib.Config;
using HMI.Base;
using MFC400S.ER2_0_2;

 namespace MFC400S.ER2_0_2 {

    public partial class NE107Service: ContractBase, IHARTNE107Contract
    {
        /// <summary>
        /// Identifier string for this contract. It is a static field, so every instance shares it
        /// and it does not depend on Offset.
        /// </summary>
        public static string ContractId = "NE107.Service.EntryPoint";

        /// <summary>
        /// Cache for the wrapper of slot Offset + 0. It stays null until StatusMapping is first
        /// read, and the StatusMapping setter writes through whatever object is stored here.
        /// </summary>
        public TypedArgument<string> _StatusMapping;

        /// <summary>
        /// Cache for slot Offset + 1, filled by the GroupStatus getter.
        /// </summary>
        public TypedArgument<string> _GroupStatus;

        /// <summary>
        /// First of 32 caches for the StsGrp_n wrappers. StsGrp_n lives at slot Offset + 2 + n, so
        /// this one maps to Offset + 2.
        /// </summary>
        public TypedArgument<string> _StsGrp_0;

        public TypedArgument<string> _StsGrp_1;

        public TypedArgument<string> _StsGrp_2;

        public TypedArgument<string> _StsGrp_3;

        public TypedArgument<string> _StsGrp_4;

        public TypedArgument<string> _StsGrp_5;

        public TypedArgument<string> _StsGrp_6;

        public TypedArgument<string> _StsGrp_7;

        public TypedArgument<string> _StsGrp_8;

        public TypedArgument<string> _StsGrp_9;

        public TypedArgument<string> _StsGrp_10;

        public TypedArgument<string> _StsGrp_11;

        public TypedArgument<string> _StsGrp_12;

        public TypedArgument<string> _StsGrp_13;

        public TypedArgument<string> _StsGrp_14;

        public TypedArgument<string> _StsGrp_15;

        public TypedArgument<string> _StsGrp_16;

        public TypedArgument<string> _StsGrp_17;

        public TypedArgument<string> _StsGrp_18;

        public TypedArgument<string> _StsGrp_19;

        public TypedArgument<string> _StsGrp_20;

        public TypedArgument<string> _StsGrp_21;

        public TypedArgument<string> _StsGrp_22;

        public TypedArgument<string> _StsGrp_23;

        public TypedArgument<string> _StsGrp_24;

        public TypedArgument<string> _StsGrp_25;

        public TypedArgument<string> _StsGrp_26;

        public TypedArgument<string> _StsGrp_27;

        public TypedArgument<string> _StsGrp_28;

        public TypedArgument<string> _StsGrp_29;

        public TypedArgument<string> _StsGrp_30;

        /// <summary>
        /// Last status-group cache, slot Offset + 33. Together with _StsGrp_0 it bounds the range
        /// that the StsGrp array covers.
        /// </summary>
        public TypedArgument<string> _StsGrp_31;

        /// <summary>
        /// Integer-typed caches for slots Offset + 34 to Offset + 38, in declaration order. The int
        /// value type is fixed by the getters that create them.
        /// </summary>
        public TypedArgument<int> _CyclicUpdEnabled;

        public TypedArgument<int> _UpdCycle;

        public TypedArgument<int> _MaxMeasCount;

        public TypedArgument<int> _DispMeasValueIdx;

        public TypedArgument<int> _ResetErrors;

        /// <summary>
        /// Cache for the final slot, Offset + 39. It is held as an enumeration-aware wrapper rather
        /// than a plain TypedArgument, so raw ints can be matched to list members.
        /// </summary>
        public FmtInfgdc_43333_32_ItemTypedArgument<int> _Gdc_43333_32;
        /// <summary>
        /// Cache for the array that groups the 32 status-group wrappers. The StsGrp property builds
        /// it once.
        /// </summary>
        public TypedArgument<string>[] _StsGrp;
        /// <summary>
        /// Index in Arguments where this block starts. It is set once in the constructor and added
        /// to every slot index below.
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Passes the shared argument array to the base class and records where this block begins,
        /// so one array can hold several blocks side by side. The array needs at least offset + 40
        /// entries, because the highest index read is Offset + 39.
        /// </summary>
        public NE107Service(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Wraps slot Offset + 0 together with the text resource manager. The StatusMapping getter
        /// instantiates it with string.
        /// </summary>
        private TypedArgument<T> CreateStatusMapping<T>()
        {
            return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }

        public TypedArgument<string> StatusMapping
        {
            get
            {
                // The first read creates and stores the wrapper. Later reads return the stored one
                // while the field is non-null, so callers holding an earlier reference stay in
                // sync.
                return this._StatusMapping ?? (this._StatusMapping = this.CreateStatusMapping<string>());
            }
            set
            {
                // Copies only the Value of the incoming argument into the cached wrapper instead
                // of replacing the wrapper, which keeps the binding to Arguments[Offset]. It
                // expects _StatusMapping to have been filled by the getter first.
                this._StatusMapping.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateGroupStatus<T>()
        {
            // Slot Offset + 1. The group status sits right after the status mapping and ahead of
            // the 32 group entries.
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }

        public TypedArgument<string> GroupStatus
        {
            get
            {
                return this._GroupStatus ?? (this._GroupStatus = this.CreateGroupStatus<string>());
            }
            set
            {
                this._GroupStatus.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_0<T>()
        {
            // Status groups begin at Offset + 2. For example, with Offset 0, StsGrp_0 reads
            // Arguments[2] and StsGrp_31 reads Arguments[33].
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_0
        {
            get
            {
                return this._StsGrp_0 ?? (this._StsGrp_0 = this.CreateStsGrp_0<string>());
            }
            set
            {
                // Like every setter in this class, this moves value.Value into the existing
                // wrapper. The same object therefore stays inside the StsGrp array once that array
                // has been built.
                this._StsGrp_0.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_1<T>()
        {
            // StsGrp_1 is at Offset + 3. Each creator runs only when its getter is read, directly
            // or through StsGrp or ClassArguments, so an untouched group has no wrapper yet.
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_1
        {
            get
            {
                return this._StsGrp_1 ?? (this._StsGrp_1 = this.CreateStsGrp_1<string>());
            }
            set
            {
                this._StsGrp_1.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_2<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_2
        {
            get
            {
                return this._StsGrp_2 ?? (this._StsGrp_2 = this.CreateStsGrp_2<string>());
            }
            set
            {
                this._StsGrp_2.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_3<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_3
        {
            get
            {
                return this._StsGrp_3 ?? (this._StsGrp_3 = this.CreateStsGrp_3<string>());
            }
            set
            {
                this._StsGrp_3.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_4<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_4
        {
            get
            {
                return this._StsGrp_4 ?? (this._StsGrp_4 = this.CreateStsGrp_4<string>());
            }
            set
            {
                this._StsGrp_4.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_5<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_5
        {
            get
            {
                return this._StsGrp_5 ?? (this._StsGrp_5 = this.CreateStsGrp_5<string>());
            }
            set
            {
                this._StsGrp_5.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_6<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_6
        {
            get
            {
                return this._StsGrp_6 ?? (this._StsGrp_6 = this.CreateStsGrp_6<string>());
            }
            set
            {
                this._StsGrp_6.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_7<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_7
        {
            get
            {
                return this._StsGrp_7 ?? (this._StsGrp_7 = this.CreateStsGrp_7<string>());
            }
            set
            {
                this._StsGrp_7.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_8<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_8
        {
            get
            {
                return this._StsGrp_8 ?? (this._StsGrp_8 = this.CreateStsGrp_8<string>());
            }
            set
            {
                this._StsGrp_8.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_9<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 11], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_9
        {
            get
            {
                return this._StsGrp_9 ?? (this._StsGrp_9 = this.CreateStsGrp_9<string>());
            }
            set
            {
                this._StsGrp_9.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_10<T>()
        {
            // The index grows by one per group: StsGrp_10 maps to Offset + 12, keeping the fixed
            // gap of 2 between group number and slot index.
            return new TypedArgument<T>(Arguments[Offset + 12], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_10
        {
            get
            {
                return this._StsGrp_10 ?? (this._StsGrp_10 = this.CreateStsGrp_10<string>());
            }
            set
            {
                this._StsGrp_10.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_11<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 13], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_11
        {
            get
            {
                return this._StsGrp_11 ?? (this._StsGrp_11 = this.CreateStsGrp_11<string>());
            }
            set
            {
                this._StsGrp_11.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_12<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 14], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_12
        {
            get
            {
                return this._StsGrp_12 ?? (this._StsGrp_12 = this.CreateStsGrp_12<string>());
            }
            set
            {
                this._StsGrp_12.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_13<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 15], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_13
        {
            get
            {
                return this._StsGrp_13 ?? (this._StsGrp_13 = this.CreateStsGrp_13<string>());
            }
            set
            {
                this._StsGrp_13.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_14<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 16], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_14
        {
            get
            {
                return this._StsGrp_14 ?? (this._StsGrp_14 = this.CreateStsGrp_14<string>());
            }
            set
            {
                this._StsGrp_14.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_15<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 17], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_15
        {
            get
            {
                return this._StsGrp_15 ?? (this._StsGrp_15 = this.CreateStsGrp_15<string>());
            }
            set
            {
                this._StsGrp_15.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_16<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 18], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_16
        {
            get
            {
                return this._StsGrp_16 ?? (this._StsGrp_16 = this.CreateStsGrp_16<string>());
            }
            set
            {
                this._StsGrp_16.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_17<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 19], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_17
        {
            get
            {
                return this._StsGrp_17 ?? (this._StsGrp_17 = this.CreateStsGrp_17<string>());
            }
            set
            {
                this._StsGrp_17.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_18<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 20], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_18
        {
            get
            {
                return this._StsGrp_18 ?? (this._StsGrp_18 = this.CreateStsGrp_18<string>());
            }
            set
            {
                this._StsGrp_18.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_19<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 21], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_19
        {
            get
            {
                return this._StsGrp_19 ?? (this._StsGrp_19 = this.CreateStsGrp_19<string>());
            }
            set
            {
                this._StsGrp_19.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_20<T>()
        {
            // StsGrp_20 is at Offset + 22; with Offset 8, for example, this reads Arguments[30].
            return new TypedArgument<T>(Arguments[Offset + 22], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_20
        {
            get
            {
                return this._StsGrp_20 ?? (this._StsGrp_20 = this.CreateStsGrp_20<string>());
            }
            set
            {
                this._StsGrp_20.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_21<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 23], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_21
        {
            get
            {
                return this._StsGrp_21 ?? (this._StsGrp_21 = this.CreateStsGrp_21<string>());
            }
            set
            {
                this._StsGrp_21.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_22<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 24], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_22
        {
            get
            {
                return this._StsGrp_22 ?? (this._StsGrp_22 = this.CreateStsGrp_22<string>());
            }
            set
            {
                this._StsGrp_22.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_23<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 25], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_23
        {
            get
            {
                return this._StsGrp_23 ?? (this._StsGrp_23 = this.CreateStsGrp_23<string>());
            }
            set
            {
                this._StsGrp_23.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_24<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 26], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_24
        {
            get
            {
                return this._StsGrp_24 ?? (this._StsGrp_24 = this.CreateStsGrp_24<string>());
            }
            set
            {
                this._StsGrp_24.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_25<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 27], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_25
        {
            get
            {
                return this._StsGrp_25 ?? (this._StsGrp_25 = this.CreateStsGrp_25<string>());
            }
            set
            {
                this._StsGrp_25.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_26<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 28], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_26
        {
            get
            {
                return this._StsGrp_26 ?? (this._StsGrp_26 = this.CreateStsGrp_26<string>());
            }
            set
            {
                this._StsGrp_26.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_27<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 29], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_27
        {
            get
            {
                return this._StsGrp_27 ?? (this._StsGrp_27 = this.CreateStsGrp_27<string>());
            }
            set
            {
                this._StsGrp_27.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_28<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 30], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_28
        {
            get
            {
                return this._StsGrp_28 ?? (this._StsGrp_28 = this.CreateStsGrp_28<string>());
            }
            set
            {
                this._StsGrp_28.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_29<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 31], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_29
        {
            get
            {
                return this._StsGrp_29 ?? (this._StsGrp_29 = this.CreateStsGrp_29<string>());
            }
            set
            {
                this._StsGrp_29.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_30<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 32], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_30
        {
            get
            {
                return this._StsGrp_30 ?? (this._StsGrp_30 = this.CreateStsGrp_30<string>());
            }
            set
            {
                this._StsGrp_30.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateStsGrp_31<T>()
        {
            // Highest status-group slot, Offset + 33. Inserting or removing a group would shift
            // every later slot index and change StructureLength.
            return new TypedArgument<T>(Arguments[Offset + 33], TextResourceManager);
        }

        public TypedArgument<string> StsGrp_31
        {
            get
            {
                return this._StsGrp_31 ?? (this._StsGrp_31 = this.CreateStsGrp_31<string>());
            }
            set
            {
                this._StsGrp_31.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateCyclicUpdEnabled<T>()
        {
            // First integer slot, Offset + 34, directly after the status groups.
            return new TypedArgument<T>(Arguments[Offset + 34], TextResourceManager);
        }

        public TypedArgument<int> CyclicUpdEnabled
        {
            get
            {
                // Created with int, unlike the string-typed slots above, which matches the
                // TypedArgument<int> type of _CyclicUpdEnabled.
                return this._CyclicUpdEnabled ?? (this._CyclicUpdEnabled = this.CreateCyclicUpdEnabled<int>());
            }
            set
            {
                this._CyclicUpdEnabled.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateUpdCycle<T>()
        {
            // Slot Offset + 35. Its int value is reachable here and through ClassArguments;
            // UpdateCycleSec further down does not read it.
            return new TypedArgument<T>(Arguments[Offset + 35], TextResourceManager);
        }

        public TypedArgument<int> UpdCycle
        {
            get
            {
                return this._UpdCycle ?? (this._UpdCycle = this.CreateUpdCycle<int>());
            }
            set
            {
                this._UpdCycle.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateMaxMeasCount<T>()
        {
            // Slot Offset + 36. The same cached wrapper is also returned by MaxMeasurementsCount.
            return new TypedArgument<T>(Arguments[Offset + 36], TextResourceManager);
        }

        public TypedArgument<int> MaxMeasCount
        {
            get
            {
                return this._MaxMeasCount ?? (this._MaxMeasCount = this.CreateMaxMeasCount<int>());
            }
            set
            {
                this._MaxMeasCount.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateDispMeasValueIdx<T>()
        {
            // Slot Offset + 37. It is reachable through this property and ClassArguments, while
            // SelectedMeasurmentIndex below returns null rather than this wrapper.
            return new TypedArgument<T>(Arguments[Offset + 37], TextResourceManager);
        }

        public TypedArgument<int> DispMeasValueIdx
        {
            get
            {
                return this._DispMeasValueIdx ?? (this._DispMeasValueIdx = this.CreateDispMeasValueIdx<int>());
            }
            set
            {
                this._DispMeasValueIdx.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateResetErrors<T>()
        {
            // Slot Offset + 38, the last plain TypedArgument before the enumeration-backed slot.
            return new TypedArgument<T>(Arguments[Offset + 38], TextResourceManager);
        }

        public TypedArgument<int> ResetErrors
        {
            get
            {
                return this._ResetErrors ?? (this._ResetErrors = this.CreateResetErrors<int>());
            }
            set
            {
                this._ResetErrors.Value = value.Value;
            }
        }

        /// <summary>
        /// Builds the wrapper for slot Offset + 39 together with a lookup list of members. Because
        /// the getter caches the result, the list is built once per instance.
        /// </summary>
        private FmtInfgdc_43333_32_ItemTypedArgument<T> CreateGdc_43333_32<T>()
        {
			// The list is created from the key string, the environment and the text resource
			// manager. Its All members serve as the lookup source and are also passed to the
			// wrapper as its set of members.
			var enumContainer = new FmtInfgdc_43333_32<T>("gdc_43333_32", this.Environment, this.TextResourceManager);
			// The first delegate maps a raw value v to the first member of All whose Value equals
			// v under EnumFieldConverter<T>.Equality, or to FirstOrDefault's default when none
			// matches. For example, with members valued 0 and 1, v = 1 gives the member valued 1,
			// and v = 5 gives the default. The second delegate turns a member back into an int
			// through ConvertFrom<int>. Both ignore their first parameter and both share the same
			// enumContainer.
			return new FmtInfgdc_43333_32_ItemTypedArgument<T>(Arguments[Offset + 39], TextResourceManager, 
			(a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All); 
		}

        public FmtInfgdc_43333_32_ItemTypedArgument<int> Gdc_43333_32
        {
            get
            {
                // Instantiated with int, so the cached wrapper and both delegates work on int
                // values.
                return this._Gdc_43333_32 ?? (this._Gdc_43333_32 = this.CreateGdc_43333_32<int>());
            }
            set
            {
                // Copies only the value, so the lookup delegates and member list attached in
                // CreateGdc_43333_32 stay with the cached wrapper.
                this._Gdc_43333_32.Value = value.Value;
            }
        }

        /// <summary>
        /// Reading this property once calls all 32 StsGrp_n getters, so every status-group wrapper
        /// is created at that moment and the array holds those same objects. StsGrp[i] is the
        /// wrapper of Arguments[Offset + 2 + i]; for example, StsGrp[5] reads Arguments[Offset +
        /// 7]. The array is cached and returned by reference, so element writes are seen by later
        /// callers.
        /// </summary>
        public TypedArgument<string>[] StsGrp => this._StsGrp ?? (this._StsGrp =  new [] {StsGrp_0,StsGrp_1,StsGrp_2,StsGrp_3,StsGrp_4,StsGrp_5,StsGrp_6,StsGrp_7,StsGrp_8,StsGrp_9,StsGrp_10,StsGrp_11,StsGrp_12,StsGrp_13,StsGrp_14,StsGrp_15,StsGrp_16,StsGrp_17,StsGrp_18,StsGrp_19,StsGrp_20,StsGrp_21,StsGrp_22,StsGrp_23,StsGrp_24,StsGrp_25,StsGrp_26,StsGrp_27,StsGrp_28,StsGrp_29,StsGrp_30,StsGrp_31});

        /// <summary>
        /// Number of slots this block spans: 2 header slots, 32 status groups, 5 integer slots and
        /// 1 enumeration slot give 40, matching indices Offset + 0 to Offset + 39.
        /// </summary>
        public int StructureLength { get { return 40;}} 

        /// <summary>
        /// All public class arguments are returned in the specified order
        /// </summary>
        public  IEnumerable<IArgument> ClassArguments
        {
            get 
            {
                // Yield order equals slot order, so the nth item is the wrapper of
                // Arguments[Offset + n] and the sequence has StructureLength items. Each yield
                // goes through the lazy getter, so a full enumeration creates every wrapper not
                // yet built.
                yield return StatusMapping;
                yield return GroupStatus;
                yield return StsGrp_0;
                yield return StsGrp_1;
                yield return StsGrp_2;
                yield return StsGrp_3;
                yield return StsGrp_4;
                yield return StsGrp_5;
                yield return StsGrp_6;
                yield return StsGrp_7;
                yield return StsGrp_8;
                yield return StsGrp_9;
                yield return StsGrp_10;
                yield return StsGrp_11;
                yield return StsGrp_12;
                yield return StsGrp_13;
                yield return StsGrp_14;
                yield return StsGrp_15;
                yield return StsGrp_16;
                yield return StsGrp_17;
                yield return StsGrp_18;
                yield return StsGrp_19;
                yield return StsGrp_20;
                yield return StsGrp_21;
                yield return StsGrp_22;
                yield return StsGrp_23;
                yield return StsGrp_24;
                yield return StsGrp_25;
                yield return StsGrp_26;
                yield return StsGrp_27;
                yield return StsGrp_28;
                yield return StsGrp_29;
                yield return StsGrp_30;
                yield return StsGrp_31;
                // After the 32 groups come the five int slots, Offset + 34 to Offset + 38.
                yield return CyclicUpdEnabled;
                yield return UpdCycle;
                yield return MaxMeasCount;
                yield return DispMeasValueIdx;
                yield return ResetErrors;
                // Final item, Offset + 39. The enumeration-backed wrapper is yielded as an
                // IArgument like the others.
                yield return Gdc_43333_32;
            }
        }


        /// <summary>
        /// The class supplies no text resources of its own; enumerating this ends at once with an
        /// empty sequence.
        /// </summary>
        public IEnumerable<ITextResource> TextResources 
        {
            get 
            {
                yield break;
            }
        }

        /// <summary>
        /// Contract view of the status groups. It returns the same cached array as StsGrp, not a
        /// copy.
        /// </summary>
        public TypedArgument<string>[] DetailedGroupStatus => this.StsGrp;

        /// <summary>
        /// Filters the 40 wrappers by IsReadable and copies the result into a new array on every
        /// call, so each caller gets its own array. It also forces creation of every wrapper
        /// through ClassArguments. If no argument is readable, the result is an empty array.
        /// </summary>
        public IArgument[] GetReadableArguments() => this.ClassArguments.Where(arg => arg.IsReadable).ToArray();

        /// <summary>
        /// Contract alias for slot Offset + 36; it returns the same cached wrapper as MaxMeasCount.
        /// </summary>
        public TypedArgument<int> MaxMeasurementsCount => this.MaxMeasCount;

        /// <summary>
        /// Always returns null, so consumers of the contract must handle a missing selected-index
        /// argument.
        /// </summary>
        public TypedArgument<int> SelectedMeasurmentIndex => null;

        /// <summary>
        /// Only the context constructor assigns this. An instance built with the four-argument
        /// constructor keeps null here.
        /// </summary>
        public INE107StatusConfig Config { get; private set; }

        /// <summary>
        /// Exposes the enumeration-backed wrapper of slot Offset + 39 through the combo interface.
        /// The returned object is the same cached instance as Gdc_43333_32.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> CommunicationFlag => this.Gdc_43333_32;

        /// <summary>
        /// Fixed answers for the contract that do not depend on the CyclicUpdEnabled and UpdCycle
        /// slots: updates are reported as cyclic with a period of 1 second.
        /// </summary>
        public bool IsCyclicUpdateEnabled => true;

        public int UpdateCycleSec => 1;

        /// <summary>
        /// These three capability flags are fixed values that all report false.
        /// </summary>
        public bool AllowMultipleMapping => false;

        public bool IsEventMaskable => false;

        public bool ApplyDelayForBroadcastCommand => false;

        /// <summary>
        /// Builds the block from a contract context, starting at index 0 of its argument array, so
        /// slots 0 to 39 of that array are used.
        /// </summary>
        public NE107Service(IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        { 
            // Runs after the chained constructor has stored the arguments and offset, so Config is
            // assigned only on this construction path.
            Config = new NE107StatusConfig();
        }
    }

}
