/*
 * Presents a block of 17 consecutive entries of a shared argument array as named, typed
 * properties, starting at the index held in Offset. Each property builds its wrapper on first read
 * through a private factory, stores it in the matching public field, and returns that stored
 * instance on later reads. Nine entries are plain TypedArgument wrappers of int, double, DateTime
 * or string. The other eight also build a FormatInfo container keyed by a "par_" string and attach
 * two conversions, so the raw int can be read as one of the container's items and turned back into
 * a raw value. ClassArguments walks all 17 properties in array order, and StructureLength reports
 * that count.
 */
namespace GALRADEX.ER1_0_0
{
    using HMI.Core;
    using System;
    using System.Linq;
    using TextResources;
    
    
    /// <summary>
    /// Derives from ContractBase, whose constructor receives the argument array, environment and
    /// text resource manager. Arguments, Environment and TextResourceManager are not declared here
    /// and are read from the base.
    /// </summary>
    public class Struct_52000_ES : HMI.Core.ContractGeneration.ContractBase
    {
        
        /// <summary>
        /// Caches behind the properties below; each stays null until its property getter first
        /// runs. Because the fields are public, assigning one directly replaces the wrapper the
        /// getter returns, and the factory is skipped.
        /// </summary>
        public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<int> _Par_52000_CO_Output1Function_PV;
        public Par_52001_CO_OutputFunction_SV_FormatInfo_ItemTypedArgument<int> _Par_52001_CO_OutputFunction_SV;
        public Par_52002_CO_OutputFunction_TV_FormatInfo_ItemTypedArgument<int> _Par_52002_CO_OutputFunction_TV;
        public Par_52003_CO_OutputFunction_FV_FormatInfo_ItemTypedArgument<int> _Par_52003_CO_OutputFunction_FV;
        public Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<int> _Par_52004_CO_Output1Range;
        public Par_52005_CO_Output1ErrorDelay_FormatInfo_ItemTypedArgument<int> _Par_52005_CO_Output1ErrorDelay;
        /// <summary>
        /// The two scale bounds are held as double, unlike the int-based entries declared before
        /// them.
        /// </summary>
        public TypedArgument<double> _Par_52006_CO_Output1ScaleMin;
        public TypedArgument<double> _Par_52008_CO_Output1ScaleMax;
        public TypedArgument<int> _Par_52010_HART_DevicePollingAddress;
        public TypedArgument<int> _Par_52011_HART_PreambleNumber;
        public TypedArgument<System.DateTime> _Par_52012_HART_Date;
        public Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<int> _Par_52014_HART_LoopCurrentMode;
        public TypedArgument<string> _Par_52015_HART_Descriptor;
        public TypedArgument<string> _Par_52023_HART_Message;
        public TypedArgument<string> _Par_52039_HART_FinalAssemblyNumber;
        public TypedArgument<string> _Par_52041_HART_PVSensorSerialNumber;
        public Par_52043_FastStartup_FormatInfo_ItemTypedArgument<int> _Par_52043_FastStartup;
        /// <summary>
        /// Index of this block's first argument in the shared array. It is set once in the
        /// constructor and never changed, so the index each factory reads stays fixed for the
        /// object's life.
        /// </summary>
        public int Offset
        {
            get;
        }
        
        /// <summary>
        /// Only stores the offset; no array entry is read or wrapped here. An offset that runs past
        /// the end of the array therefore shows up as an IndexOutOfRangeException only when a
        /// property is first read.
        /// </summary>
        public Struct_52000_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        
        /// <summary>
        /// Builds the wrapper for the argument at Offset + 0 together with its FormatInfo
        /// container, so the raw value can be shown as one of the container's items. The same shape
        /// repeats in each FormatInfo factory below, each with its own key and index.
        /// </summary>
        private Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T> CreatePar_52000_CO_Output1Function_PV<T>()
        {
            // A new container is made on each call and is captured by both conversion lambdas. The
            // items they search therefore come from the same container whose All is passed as the
            // last argument.
            var enumContainer = new Par_52000_CO_Output1Function_PV_FormatInfo<T>("par_52000", this.Environment, this.TextResourceManager);
            // Raw to item: FirstOrDefault scans All for the first item whose Value
            // EnumFieldConverter reports equal to v. Duplicate values resolve to the earliest
            // item, and a value with no match yields the default. Item to raw: ConvertFrom turns
            // the item's Value back into T. Example: with Offset 20 this wraps Arguments[20].
            return new Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 0], TextResourceManager,
                    new TypedArgumentConversion<T, Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                    new TypedArgumentConversion<Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<int> Par_52000_CO_Output1Function_PV
        {
            get
            {
				// The first read calls the factory with T = int and stores the result in the
				// field. Later reads return the stored wrapper, so all callers share one instance
				// and one set of conversions.
				return _Par_52000_CO_Output1Function_PV ?? (_Par_52000_CO_Output1Function_PV = CreatePar_52000_CO_Output1Function_PV<int>());
            }
            // Copies only the raw int Value from the given argument into the cached wrapper,
            // viewing both as TypedArgument<int>. The wrapper instance itself is kept. The field
            // is used directly, without the lazy creation the getter performs, so the property
            // needs to have been read once before it is assigned.
            set
            {
                ((TypedArgument<int>)_Par_52000_CO_Output1Function_PV).Value = ((TypedArgument<int>)value).Value;
            }
        }
        /// <summary>
        /// Same pattern as the first factory, for key "par_52001" and the argument at Offset + 1.
        /// </summary>
        private Par_52001_CO_OutputFunction_SV_FormatInfo_ItemTypedArgument<T> CreatePar_52001_CO_OutputFunction_SV<T>()
        {
            var enumContainer = new Par_52001_CO_OutputFunction_SV_FormatInfo<T>("par_52001", this.Environment, this.TextResourceManager);
            return new Par_52001_CO_OutputFunction_SV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager,
                    new TypedArgumentConversion<T, Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                    new TypedArgumentConversion<Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        public Par_52001_CO_OutputFunction_SV_FormatInfo_ItemTypedArgument<int> Par_52001_CO_OutputFunction_SV
        {
            get
            {
				return _Par_52001_CO_OutputFunction_SV ?? (_Par_52001_CO_OutputFunction_SV = CreatePar_52001_CO_OutputFunction_SV<int>());
            }
            set
            {
                ((TypedArgument<int>)_Par_52001_CO_OutputFunction_SV).Value = ((TypedArgument<int>)value).Value;
            }
        }
        private Par_52002_CO_OutputFunction_TV_FormatInfo_ItemTypedArgument<T> CreatePar_52002_CO_OutputFunction_TV<T>()
        {
            var enumContainer = new Par_52002_CO_OutputFunction_TV_FormatInfo<T>("par_52002", this.Environment, this.TextResourceManager);
            return new Par_52002_CO_OutputFunction_TV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager,
                    new TypedArgumentConversion<T, Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                    new TypedArgumentConversion<Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        public Par_52002_CO_OutputFunction_TV_FormatInfo_ItemTypedArgument<int> Par_52002_CO_OutputFunction_TV
        {
            get
            {
				return _Par_52002_CO_OutputFunction_TV ?? (_Par_52002_CO_OutputFunction_TV = CreatePar_52002_CO_OutputFunction_TV<int>());
            }
            set
            {
                ((TypedArgument<int>)_Par_52002_CO_OutputFunction_TV).Value = ((TypedArgument<int>)value).Value;
            }
        }
        private Par_52003_CO_OutputFunction_FV_FormatInfo_ItemTypedArgument<T> CreatePar_52003_CO_OutputFunction_FV<T>()
        {
            var enumContainer = new Par_52003_CO_OutputFunction_FV_FormatInfo<T>("par_52003", this.Environment, this.TextResourceManager);
            return new Par_52003_CO_OutputFunction_FV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager,
                    new TypedArgumentConversion<T, Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                    new TypedArgumentConversion<Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        public Par_52003_CO_OutputFunction_FV_FormatInfo_ItemTypedArgument<int> Par_52003_CO_OutputFunction_FV
        {
            get
            {
				return _Par_52003_CO_OutputFunction_FV ?? (_Par_52003_CO_OutputFunction_FV = CreatePar_52003_CO_OutputFunction_FV<int>());
            }
            set
            {
                ((TypedArgument<int>)_Par_52003_CO_OutputFunction_FV).Value = ((TypedArgument<int>)value).Value;
            }
        }
        private Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<T> CreatePar_52004_CO_Output1Range<T>()
        {
            var enumContainer = new Par_52004_CO_Output1Range_FormatInfo<T>("par_52004", this.Environment, this.TextResourceManager);
            return new Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager,
                    new TypedArgumentConversion<T, Par_52004_CO_Output1Range_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                    new TypedArgumentConversion<Par_52004_CO_Output1Range_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        public Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<int> Par_52004_CO_Output1Range
        {
            get
            {
				return _Par_52004_CO_Output1Range ?? (_Par_52004_CO_Output1Range = CreatePar_52004_CO_Output1Range<int>());
            }
            set
            {
                ((TypedArgument<int>)_Par_52004_CO_Output1Range).Value = ((TypedArgument<int>)value).Value;
            }
        }
        /// <summary>
        /// Same pattern for key "par_52005" at Offset + 5. This is the last of the six FormatInfo
        /// entries that come in one run before the plain ones.
        /// </summary>
        private Par_52005_CO_Output1ErrorDelay_FormatInfo_ItemTypedArgument<T> CreatePar_52005_CO_Output1ErrorDelay<T>()
        {
            var enumContainer = new Par_52005_CO_Output1ErrorDelay_FormatInfo<T>("par_52005", this.Environment, this.TextResourceManager);
            return new Par_52005_CO_Output1ErrorDelay_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager,
                    new TypedArgumentConversion<T, Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                    new TypedArgumentConversion<Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        public Par_52005_CO_Output1ErrorDelay_FormatInfo_ItemTypedArgument<int> Par_52005_CO_Output1ErrorDelay
        {
            get
            {
				return _Par_52005_CO_Output1ErrorDelay ?? (_Par_52005_CO_Output1ErrorDelay = CreatePar_52005_CO_Output1ErrorDelay<int>());
            }
            set
            {
                ((TypedArgument<int>)_Par_52005_CO_Output1ErrorDelay).Value = ((TypedArgument<int>)value).Value;
            }
        }
        /// <summary>
        /// Plain entries need no container or conversions. This factory just wraps the argument at
        /// Offset + 6 with the text resource manager.
        /// </summary>
        private TypedArgument<T> CreatePar_52006_CO_Output1ScaleMin<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        }
        public TypedArgument<double> Par_52006_CO_Output1ScaleMin
        {
            get
            {
				// Cached on first read with T = double, like the other getters.
				return _Par_52006_CO_Output1ScaleMin ?? (_Par_52006_CO_Output1ScaleMin = CreatePar_52006_CO_Output1ScaleMin<double>());
            }
            set
            {
                // Assigns Value from value.Value without casts, since both sides are already
                // TypedArgument<double>. The cached field must already exist.
                _Par_52006_CO_Output1ScaleMin.Value = value.Value;
            }
        }
        /// <summary>
        /// Array positions follow declaration order, not the number in the name. 52006 is at Offset
        /// + 6 and 52008 at Offset + 7, because no property sits between them. With Offset 20 this
        /// reads Arguments[27].
        /// </summary>
        private TypedArgument<T> CreatePar_52008_CO_Output1ScaleMax<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
        }
        public TypedArgument<double> Par_52008_CO_Output1ScaleMax
        {
            get
            {
				return _Par_52008_CO_Output1ScaleMax ?? (_Par_52008_CO_Output1ScaleMax = CreatePar_52008_CO_Output1ScaleMax<double>());
            }
            set
            {
                _Par_52008_CO_Output1ScaleMax.Value = value.Value;
            }
        }
        /// <summary>
        /// The gap keeps widening: 52010 uses Offset + 8, so the name minus 52000 no longer gives
        /// the index. The two int entries at Offset + 8 and Offset + 9 are wrapped without
        /// conversions.
        /// </summary>
        private TypedArgument<T> CreatePar_52010_HART_DevicePollingAddress<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
        }
        public TypedArgument<int> Par_52010_HART_DevicePollingAddress
        {
            get
            {
				return _Par_52010_HART_DevicePollingAddress ?? (_Par_52010_HART_DevicePollingAddress = CreatePar_52010_HART_DevicePollingAddress<int>());
            }
            set
            {
                _Par_52010_HART_DevicePollingAddress.Value = value.Value;
            }
        }
        private TypedArgument<T> CreatePar_52011_HART_PreambleNumber<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
        }
        public TypedArgument<int> Par_52011_HART_PreambleNumber
        {
            get
            {
				return _Par_52011_HART_PreambleNumber ?? (_Par_52011_HART_PreambleNumber = CreatePar_52011_HART_PreambleNumber<int>());
            }
            set
            {
                _Par_52011_HART_PreambleNumber.Value = value.Value;
            }
        }
        /// <summary>
        /// Offset + 10 is wrapped as DateTime. Unlike the FormatInfo entries, no conversion is
        /// supplied here.
        /// </summary>
        private TypedArgument<T> CreatePar_52012_HART_Date<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
        }
        public TypedArgument<System.DateTime> Par_52012_HART_Date
        {
            get
            {
				return _Par_52012_HART_Date ?? (_Par_52012_HART_Date = CreatePar_52012_HART_Date<System.DateTime>());
            }
            set
            {
                _Par_52012_HART_Date.Value = value.Value;
            }
        }
        /// <summary>
        /// A FormatInfo entry at Offset + 11, placed between plain ones and keyed "par_52014". Its
        /// setter copies the raw int through TypedArgument&lt;int&gt;, like the first six.
        /// </summary>
        private Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<T> CreatePar_52014_HART_LoopCurrentMode<T>()
        {
            var enumContainer = new Par_52014_HART_LoopCurrentMode_FormatInfo<T>("par_52014", this.Environment, this.TextResourceManager);
            return new Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 11], TextResourceManager,
                    new TypedArgumentConversion<T, Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                    new TypedArgumentConversion<Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        public Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<int> Par_52014_HART_LoopCurrentMode
        {
            get
            {
				return _Par_52014_HART_LoopCurrentMode ?? (_Par_52014_HART_LoopCurrentMode = CreatePar_52014_HART_LoopCurrentMode<int>());
            }
            set
            {
                ((TypedArgument<int>)_Par_52014_HART_LoopCurrentMode).Value = ((TypedArgument<int>)value).Value;
            }
        }
        /// <summary>
        /// The four string entries occupy Offset + 12 through Offset + 15, in the order they are
        /// declared.
        /// </summary>
        private TypedArgument<T> CreatePar_52015_HART_Descriptor<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 12], TextResourceManager);
        }
        public TypedArgument<string> Par_52015_HART_Descriptor
        {
            get
            {
				return _Par_52015_HART_Descriptor ?? (_Par_52015_HART_Descriptor = CreatePar_52015_HART_Descriptor<string>());
            }
            set
            {
                _Par_52015_HART_Descriptor.Value = value.Value;
            }
        }
        private TypedArgument<T> CreatePar_52023_HART_Message<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 13], TextResourceManager);
        }
        public TypedArgument<string> Par_52023_HART_Message
        {
            get
            {
				return _Par_52023_HART_Message ?? (_Par_52023_HART_Message = CreatePar_52023_HART_Message<string>());
            }
            set
            {
                _Par_52023_HART_Message.Value = value.Value;
            }
        }
        private TypedArgument<T> CreatePar_52039_HART_FinalAssemblyNumber<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 14], TextResourceManager);
        }
        public TypedArgument<string> Par_52039_HART_FinalAssemblyNumber
        {
            get
            {
				return _Par_52039_HART_FinalAssemblyNumber ?? (_Par_52039_HART_FinalAssemblyNumber = CreatePar_52039_HART_FinalAssemblyNumber<string>());
            }
            set
            {
                _Par_52039_HART_FinalAssemblyNumber.Value = value.Value;
            }
        }
        private TypedArgument<T> CreatePar_52041_HART_PVSensorSerialNumber<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 15], TextResourceManager);
        }
        public TypedArgument<string> Par_52041_HART_PVSensorSerialNumber
        {
            get
            {
				return _Par_52041_HART_PVSensorSerialNumber ?? (_Par_52041_HART_PVSensorSerialNumber = CreatePar_52041_HART_PVSensorSerialNumber<string>());
            }
            set
            {
                _Par_52041_HART_PVSensorSerialNumber.Value = value.Value;
            }
        }
        /// <summary>
        /// Last entry, at Offset + 16, the highest index any factory reads. The array must hold at
        /// least Offset + 17 elements for every property to resolve. Example: with Offset 20 it
        /// needs at least 37 elements.
        /// </summary>
        private Par_52043_FastStartup_FormatInfo_ItemTypedArgument<T> CreatePar_52043_FastStartup<T>()
        {
            var enumContainer = new Par_52043_FastStartup_FormatInfo<T>("par_52043", this.Environment, this.TextResourceManager);
            return new Par_52043_FastStartup_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 16], TextResourceManager,
                    new TypedArgumentConversion<T, Par_52043_FastStartup_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                    new TypedArgumentConversion<Par_52043_FastStartup_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        public Par_52043_FastStartup_FormatInfo_ItemTypedArgument<int> Par_52043_FastStartup
        {
            get
            {
				return _Par_52043_FastStartup ?? (_Par_52043_FastStartup = CreatePar_52043_FastStartup<int>());
            }
            set
            {
                ((TypedArgument<int>)_Par_52043_FastStartup).Value = ((TypedArgument<int>)value).Value;
            }
        }
        /// <summary>
        /// Fixed count of arguments this block spans. It equals the number of properties and the
        /// highest index used (16) plus one. It depends on neither Offset nor the array length.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 17;
            }
        }
        /// <summary>
        /// Yields every property in index order, from Offset + 0 to Offset + 16. Because it goes
        /// through the getters, enumerating creates any wrapper not yet built. Stopping early
        /// leaves the remaining wrappers unbuilt.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return Par_52000_CO_Output1Function_PV;
                yield return Par_52001_CO_OutputFunction_SV;
                yield return Par_52002_CO_OutputFunction_TV;
                yield return Par_52003_CO_OutputFunction_FV;
                yield return Par_52004_CO_Output1Range;
                yield return Par_52005_CO_Output1ErrorDelay;
                yield return Par_52006_CO_Output1ScaleMin;
                yield return Par_52008_CO_Output1ScaleMax;
                yield return Par_52010_HART_DevicePollingAddress;
                yield return Par_52011_HART_PreambleNumber;
                yield return Par_52012_HART_Date;
                yield return Par_52014_HART_LoopCurrentMode;
                yield return Par_52015_HART_Descriptor;
                yield return Par_52023_HART_Message;
                yield return Par_52039_HART_FinalAssemblyNumber;
                yield return Par_52041_HART_PVSensorSerialNumber;
                yield return Par_52043_FastStartup;
            }
        }
        /// <summary>
        /// yield break ends the sequence at once, so callers get an empty sequence rather than
        /// null.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}
