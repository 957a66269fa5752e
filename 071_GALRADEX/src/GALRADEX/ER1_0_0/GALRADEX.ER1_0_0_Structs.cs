/*
 * Exposes 32 consecutive entries of the argument list held by the base class as typed double
 * arguments, starting at an offset the caller chooses. Each entry has its own property. On first
 * read, the property wraps base.Arguments[Offset + i] together with the base class's text resource
 * manager and caches that wrapper in a public field. The Par_51064 array and the ClassArguments
 * sequence both go through these properties, so reading either one builds any wrapper not yet
 * made. Setters never replace a cached wrapper; they copy a value into it, and the block supplies
 * no text resources.
 */
namespace GALRADEX.ER1_0_0 {
    
    
    /// <summary>
    /// Binds one block of 32 consecutive entries of the base class's argument list, from Offset to
    /// Offset + 31. Apart from the base state and the offset, its only state is the cache of
    /// per-slot wrappers and the array built from them.
    /// </summary>
    public class Struct_51064_ES : HMI.Core.ContractGeneration.ContractBase
    {
        
        /// <summary>
        /// Backing caches for the 32 slot properties; null means that slot's wrapper has not been
        /// built yet. They are public, so outside code can assign one directly, and the getter then
        /// returns that object instead of building its own. A field assigned after the Par_51064
        /// array was built does not show up in the array, which keeps the object it captured.
        /// </summary>
        public HMI.Core.TypedArgument<double> _Par_51064_0;
        public HMI.Core.TypedArgument<double> _Par_51064_1;
        public HMI.Core.TypedArgument<double> _Par_51064_2;
        public HMI.Core.TypedArgument<double> _Par_51064_3;
        public HMI.Core.TypedArgument<double> _Par_51064_4;
        public HMI.Core.TypedArgument<double> _Par_51064_5;
        public HMI.Core.TypedArgument<double> _Par_51064_6;
        public HMI.Core.TypedArgument<double> _Par_51064_7;
        public HMI.Core.TypedArgument<double> _Par_51064_8;
        public HMI.Core.TypedArgument<double> _Par_51064_9;
        public HMI.Core.TypedArgument<double> _Par_51064_10;
        public HMI.Core.TypedArgument<double> _Par_51064_11;
        public HMI.Core.TypedArgument<double> _Par_51064_12;
        public HMI.Core.TypedArgument<double> _Par_51064_13;
        public HMI.Core.TypedArgument<double> _Par_51064_14;
        public HMI.Core.TypedArgument<double> _Par_51064_15;
        public HMI.Core.TypedArgument<double> _Par_51064_16;
        public HMI.Core.TypedArgument<double> _Par_51064_17;
        public HMI.Core.TypedArgument<double> _Par_51064_18;
        public HMI.Core.TypedArgument<double> _Par_51064_19;
        public HMI.Core.TypedArgument<double> _Par_51064_20;
        public HMI.Core.TypedArgument<double> _Par_51064_21;
        public HMI.Core.TypedArgument<double> _Par_51064_22;
        public HMI.Core.TypedArgument<double> _Par_51064_23;
        public HMI.Core.TypedArgument<double> _Par_51064_24;
        public HMI.Core.TypedArgument<double> _Par_51064_25;
        public HMI.Core.TypedArgument<double> _Par_51064_26;
        public HMI.Core.TypedArgument<double> _Par_51064_27;
        public HMI.Core.TypedArgument<double> _Par_51064_28;
        public HMI.Core.TypedArgument<double> _Par_51064_29;
        public HMI.Core.TypedArgument<double> _Par_51064_30;
        public HMI.Core.TypedArgument<double> _Par_51064_31;
        
        /// <summary>
        /// Cache for the Par_51064 array; null until that property is first read, then the same
        /// array for the rest of the instance's life unless the public field is reassigned.
        /// </summary>
        public HMI.Core.TypedArgument<double>[] _Par_51064;
        
        /// <summary>
        /// Index of slot 0 within base.Arguments. Slot i maps to Arguments[Offset + i], so with
        /// Offset = 64 the block spans entries 64 to 95.
        /// </summary>
        public int Offset { get; }
        
        /// <summary>
        /// Builds no wrappers and does no range check on offset. An offset that leaves fewer than
        /// 32 entries after it only surfaces when the getter for a slot past the end first runs and
        /// the index into base.Arguments is out of range.
        /// </summary>
        public Struct_51064_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            // Every create method reads Offset, so it must be set before any slot is touched. As a
            // get-only property it cannot change later, so wrappers built early and late refer to
            // the same block.
            Offset = offset;
        }
        
        /// <summary>
        /// Wraps the entry at Offset itself and is called only from the Par_51064_0 getter while
        /// its cache is empty. Each call makes a new wrapper, so calling it again would give a
        /// second object for the same entry instead of the cached one. The type argument at the
        /// shown call site is double.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreatePar_51064_0<T>()
        {
            // The wrapper gets the text resource manager held by the base class, not a separate
            // one.
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset], base.TextResourceManager);
            return argument;
        }
        
        /// <summary>
        /// Slot 0 of the block. Repeated reads return the same wrapper object, so a reference taken
        /// once stays in step with later writes made through this property.
        /// </summary>
        public HMI.Core.TypedArgument<double> Par_51064_0
        {
            get
            {
                // The ?? assignment builds the wrapper only while the field is null and then
                // stores it, so the create method runs once per instance. The exception is when
                // the public field is set back to null; the next read then builds a fresh wrapper
                // around the same entry.
                return this._Par_51064_0 ?? (this._Par_51064_0 = CreatePar_51064_0<double>());
            }
            set
            {
                // The setter copies only the Value into the argument this instance holds, creating
                // it through the getter if needed, and keeps that argument object. The cached
                // Par_51064 array and any earlier reference from ClassArguments therefore keep
                // pointing at the object being written.
                this.Par_51064_0.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_1<T>()
        {
            // Slot 1 reads entry Offset + 1, and the pattern continues up to slot 31, with the
            // added index equal to the slot number; for example, with Offset = 64, slot 1 wraps
            // entry 65.
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 1], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_1
        {
            get
            {
                return this._Par_51064_1 ?? (this._Par_51064_1 = CreatePar_51064_1<double>());
            }
            set
            {
                // The value passed in must not be null, because its Value is read, and that object
                // is dropped after the copy. Writing to a slot that has never been read first
                // builds its wrapper through the getter, so a write fills the cache just as a read
                // does.
                this.Par_51064_1.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_2<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 2], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_2
        {
            get
            {
                return this._Par_51064_2 ?? (this._Par_51064_2 = CreatePar_51064_2<double>());
            }
            set
            {
                this.Par_51064_2.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_3<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 3], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_3
        {
            get
            {
                return this._Par_51064_3 ?? (this._Par_51064_3 = CreatePar_51064_3<double>());
            }
            set
            {
                this.Par_51064_3.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_4<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 4], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_4
        {
            get
            {
                return this._Par_51064_4 ?? (this._Par_51064_4 = CreatePar_51064_4<double>());
            }
            set
            {
                this.Par_51064_4.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_5<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 5], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_5
        {
            get
            {
                return this._Par_51064_5 ?? (this._Par_51064_5 = CreatePar_51064_5<double>());
            }
            set
            {
                this.Par_51064_5.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_6<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 6], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_6
        {
            get
            {
                return this._Par_51064_6 ?? (this._Par_51064_6 = CreatePar_51064_6<double>());
            }
            set
            {
                this.Par_51064_6.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_7<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 7], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_7
        {
            get
            {
                return this._Par_51064_7 ?? (this._Par_51064_7 = CreatePar_51064_7<double>());
            }
            set
            {
                this.Par_51064_7.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_8<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 8], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_8
        {
            get
            {
                return this._Par_51064_8 ?? (this._Par_51064_8 = CreatePar_51064_8<double>());
            }
            set
            {
                this.Par_51064_8.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_9<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 9], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_9
        {
            get
            {
                return this._Par_51064_9 ?? (this._Par_51064_9 = CreatePar_51064_9<double>());
            }
            set
            {
                this.Par_51064_9.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_10<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 10], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_10
        {
            get
            {
                return this._Par_51064_10 ?? (this._Par_51064_10 = CreatePar_51064_10<double>());
            }
            set
            {
                this.Par_51064_10.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_11<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 11], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_11
        {
            get
            {
                return this._Par_51064_11 ?? (this._Par_51064_11 = CreatePar_51064_11<double>());
            }
            set
            {
                this.Par_51064_11.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_12<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 12], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_12
        {
            get
            {
                return this._Par_51064_12 ?? (this._Par_51064_12 = CreatePar_51064_12<double>());
            }
            set
            {
                this.Par_51064_12.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_13<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 13], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_13
        {
            get
            {
                return this._Par_51064_13 ?? (this._Par_51064_13 = CreatePar_51064_13<double>());
            }
            set
            {
                this.Par_51064_13.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_14<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 14], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_14
        {
            get
            {
                return this._Par_51064_14 ?? (this._Par_51064_14 = CreatePar_51064_14<double>());
            }
            set
            {
                this.Par_51064_14.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_15<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 15], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_15
        {
            get
            {
                return this._Par_51064_15 ?? (this._Par_51064_15 = CreatePar_51064_15<double>());
            }
            set
            {
                this.Par_51064_15.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_16<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 16], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_16
        {
            get
            {
                return this._Par_51064_16 ?? (this._Par_51064_16 = CreatePar_51064_16<double>());
            }
            set
            {
                this.Par_51064_16.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_17<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 17], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_17
        {
            get
            {
                return this._Par_51064_17 ?? (this._Par_51064_17 = CreatePar_51064_17<double>());
            }
            set
            {
                this.Par_51064_17.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_18<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 18], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_18
        {
            get
            {
                return this._Par_51064_18 ?? (this._Par_51064_18 = CreatePar_51064_18<double>());
            }
            set
            {
                this.Par_51064_18.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_19<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 19], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_19
        {
            get
            {
                return this._Par_51064_19 ?? (this._Par_51064_19 = CreatePar_51064_19<double>());
            }
            set
            {
                this.Par_51064_19.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_20<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 20], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_20
        {
            get
            {
                return this._Par_51064_20 ?? (this._Par_51064_20 = CreatePar_51064_20<double>());
            }
            set
            {
                this.Par_51064_20.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_21<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 21], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_21
        {
            get
            {
                return this._Par_51064_21 ?? (this._Par_51064_21 = CreatePar_51064_21<double>());
            }
            set
            {
                this.Par_51064_21.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_22<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 22], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_22
        {
            get
            {
                return this._Par_51064_22 ?? (this._Par_51064_22 = CreatePar_51064_22<double>());
            }
            set
            {
                this.Par_51064_22.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_23<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 23], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_23
        {
            get
            {
                return this._Par_51064_23 ?? (this._Par_51064_23 = CreatePar_51064_23<double>());
            }
            set
            {
                this.Par_51064_23.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_24<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 24], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_24
        {
            get
            {
                return this._Par_51064_24 ?? (this._Par_51064_24 = CreatePar_51064_24<double>());
            }
            set
            {
                this.Par_51064_24.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_25<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 25], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_25
        {
            get
            {
                return this._Par_51064_25 ?? (this._Par_51064_25 = CreatePar_51064_25<double>());
            }
            set
            {
                this.Par_51064_25.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_26<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 26], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_26
        {
            get
            {
                return this._Par_51064_26 ?? (this._Par_51064_26 = CreatePar_51064_26<double>());
            }
            set
            {
                this.Par_51064_26.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_27<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 27], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_27
        {
            get
            {
                return this._Par_51064_27 ?? (this._Par_51064_27 = CreatePar_51064_27<double>());
            }
            set
            {
                this.Par_51064_27.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_28<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 28], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_28
        {
            get
            {
                return this._Par_51064_28 ?? (this._Par_51064_28 = CreatePar_51064_28<double>());
            }
            set
            {
                this.Par_51064_28.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_29<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 29], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_29
        {
            get
            {
                return this._Par_51064_29 ?? (this._Par_51064_29 = CreatePar_51064_29<double>());
            }
            set
            {
                this.Par_51064_29.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_30<T>()
        {
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 30], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_30
        {
            get
            {
                return this._Par_51064_30 ?? (this._Par_51064_30 = CreatePar_51064_30<double>());
            }
            set
            {
                this.Par_51064_30.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreatePar_51064_31<T>()
        {
            // Slot 31 is the last one and sets the minimum list length: base.Arguments needs an
            // entry at Offset + 31, for example at least 96 entries when Offset is 64.
            HMI.Core.TypedArgument<T> argument = new HMI.Core.TypedArgument<T>(base.Arguments[Offset + 31], base.TextResourceManager);
            return argument;
        }
        
        public HMI.Core.TypedArgument<double> Par_51064_31
        {
            get
            {
                return this._Par_51064_31 ?? (this._Par_51064_31 = CreatePar_51064_31<double>());
            }
            set
            {
                // This setter writes through the cached wrapper like the others, so the new value
                // is visible through element 31 of the Par_51064 array and through the last item
                // yielded by ClassArguments.
                this.Par_51064_31.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Gives the 32 slots as an array indexed by slot number. Par_51064[i] is the object
        /// Par_51064_i returned when the array was first built.
        /// </summary>
        public HMI.Core.TypedArgument<double>[] Par_51064
        {
            get
            {
                // On first read, the initializer calls all 32 getters in order. This builds every
                // wrapper not yet cached, so this one read touches entries Offset through Offset +
                // 31 and fails if any of them lies past the end of Arguments. The array is then
                // kept and handed out by reference. A caller that stores a different wrapper into
                // an element changes what later reads of the array see, but not what the per-slot
                // properties return.
                return this._Par_51064 ?? (this._Par_51064 = new HMI.Core.TypedArgument<double>[] {
                            Par_51064_0,
                            Par_51064_1,
                            Par_51064_2,
                            Par_51064_3,
                            Par_51064_4,
                            Par_51064_5,
                            Par_51064_6,
                            Par_51064_7,
                            Par_51064_8,
                            Par_51064_9,
                            Par_51064_10,
                            Par_51064_11,
                            Par_51064_12,
                            Par_51064_13,
                            Par_51064_14,
                            Par_51064_15,
                            Par_51064_16,
                            Par_51064_17,
                            Par_51064_18,
                            Par_51064_19,
                            Par_51064_20,
                            Par_51064_21,
                            Par_51064_22,
                            Par_51064_23,
                            Par_51064_24,
                            Par_51064_25,
                            Par_51064_26,
                            Par_51064_27,
                            Par_51064_28,
                            Par_51064_29,
                            Par_51064_30,
                            Par_51064_31});
            }
        }
        
        /// <summary>
        /// Number of slots in the block. It equals the length of the Par_51064 array and the number
        /// of items ClassArguments yields. It is a constant and does not depend on Offset or on the
        /// size of Arguments.
        /// </summary>
        public int StructureLength
        {
            get
            {
                // Callers can use Offset + 32 as the index just past this block, for example 96
                // when Offset is 64.
                return 32;
            }
        }
        
        /// <summary>
        /// Yields the 32 slot wrappers in slot order as IArgument. The iterator is lazy: no getter
        /// runs until enumeration starts, and each step runs only the getter for the slot it
        /// yields, so stopping after the first few items leaves the later wrappers unbuilt.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                // Reads go through the properties rather than the fields, so a slot never read
                // before is built here instead of being yielded as null.
                yield return this.Par_51064_0;
                yield return this.Par_51064_1;
                yield return this.Par_51064_2;
                yield return this.Par_51064_3;
                yield return this.Par_51064_4;
                yield return this.Par_51064_5;
                yield return this.Par_51064_6;
                yield return this.Par_51064_7;
                yield return this.Par_51064_8;
                yield return this.Par_51064_9;
                yield return this.Par_51064_10;
                yield return this.Par_51064_11;
                yield return this.Par_51064_12;
                yield return this.Par_51064_13;
                yield return this.Par_51064_14;
                yield return this.Par_51064_15;
                yield return this.Par_51064_16;
                yield return this.Par_51064_17;
                yield return this.Par_51064_18;
                yield return this.Par_51064_19;
                yield return this.Par_51064_20;
                yield return this.Par_51064_21;
                yield return this.Par_51064_22;
                yield return this.Par_51064_23;
                yield return this.Par_51064_24;
                yield return this.Par_51064_25;
                yield return this.Par_51064_26;
                yield return this.Par_51064_27;
                yield return this.Par_51064_28;
                yield return this.Par_51064_29;
                yield return this.Par_51064_30;
                // Last item. A full pass yields StructureLength items, and a later pass yields the
                // same cached objects again, not new ones.
                yield return this.Par_51064_31;
            }
        }
        
        /// <summary>
        /// Sequence of text resources tied to this block.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                // The yield break runs at the start, so every enumeration ends at once with no
                // items and no exception, and callers iterating it do nothing.
                yield break;
            }
        }
    }
}
