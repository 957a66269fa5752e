/*
 * Presents twenty consecutive entries of a shared argument array as named, typed properties of a
 * density calibration contract. On first read, each property wraps the slot at Offset plus a fixed
 * index from 0 to 19, caches the wrapper in its public backing field and returns that wrapper from
 * then on. Every setter copies only the Value into the cached wrapper. Four slots are wrapped as
 * choice arguments whose options come from an enum container built from the environment and text
 * resources, and the rest are plain TypedArgument wrappers. ClassArguments yields all twenty in
 * slot order, matching StructureLength, while a few contract members are constants not backed by
 * any slot.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using TextResources;
using Components.Contract;
using DensityCalibrationService.Contract.GDC;

namespace MFC400S.ER2_0_2
{
    public class DensityCalibrationService : ContractBase, IDensityCalibrationContract, IHmiContract {
        /// <summary>
        /// Backing fields for the lazily created wrappers; each stays null until its property
        /// getter runs, and their order follows the slots from Offset to Offset + 19.
        /// </summary>
        public TypedArgument<System.DateTime> _LastCalibrationDate;
        
        public TypedArgument<double> _CalibrationValue;
        
        /// <summary>
        /// Choice-valued slots use generated item argument types whose options come from an enum
        /// container; CalibrationType, ProductType, StartCalibration and CurrentDensityMode are the
        /// four such slots.
        /// </summary>
        public FmtInfgdc_53219_32_ItemTypedArgument<int> _CalibrationType;
        
        public FmtInfgdc_53220_32_ItemTypedArgument<int> _ProductType;
        
        public TypedArgument<string> _FactoryCalibrationValues;
        
        public TypedArgument<int> _FactoryDCF1;
        
        public TypedArgument<double> _FactoryDCF2;
        
        public TypedArgument<double> _FactoryDCF3;
        
        public TypedArgument<double> _FactoryDCF4;
        
        public TypedArgument<int> _FactoryDCF5;
        
        public TypedArgument<double> _FactoryDCF6;
        
        public TypedArgument<double> _FactoryDCF7;
        
        public TypedArgument<double> _FactoryDCF8;
        
        public TypedArgument<System.DateTime> _FactoryCalibrationDate;
        
        public Format_ItemTypedArgument<int> _StartCalibration;
        
        public TypedArgument<string> _CalibrationValues;
        
        public TypedArgument<System.DateTime> _CalibrationDateUpdater;
        
        public TypedArgument<double> _FirstPointDensity;
        
        public TypedArgument<double> _SecondPointDensity;
        
        public FmtInfgdc_53325_32_ItemTypedArgument<int> _CurrentDensityMode;
        
        /// <summary>
        /// Binds the contract to the start of the context's argument array, so LastCalibrationDate
        /// reads slot 0 and CurrentDensityMode reads slot 19.
        /// </summary>
        public DensityCalibrationService(IHmiContractContext context) : 
                this(context.Arguments, context.Environment, context.TextResourceManager, 0) {
        }
        
        /// <summary>
        /// A constant 0 that does not depend on any argument slot.
        /// </summary>
        public int FactoryDensityCalibrationMode {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// The interface members return the same cached wrappers as the public properties, typed as
        /// IComboTypedArgument, so reaching an argument through either path gives one shared
        /// instance.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> global::DensityCalibrationService.Contract.GDC.IDensityCalibrationContract.CurrentDensityMode {
            get {
                return this.CurrentDensityMode;
            }
        }
        
        IComboTypedArgument<int, IStandardComboMember<int>> global::DensityCalibrationService.Contract.GDC.IDensityCalibrationContract.ProductType {
            get {
                return this.ProductType;
            }
        }

        IComboTypedArgument<int, IStandardComboMember<int>> global::DensityCalibrationService.Contract.GDC.IDensityCalibrationContract.CalibrationType {
            get {
                return this.CalibrationType;
            }
        }

        IComboTypedArgument<int, IStandardComboMember<int>> global::DensityCalibrationService.Contract.GDC.IDensityCalibrationContract.StartCalibration {
            get {
                return this.StartCalibration;
            }
        }
        
        /// <summary>
        /// Always false; the value is not derived from any slot or environment state.
        /// </summary>
        public bool ApplyDelayForWarmstart {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Always true; like the other constant members, it reads no argument.
        /// </summary>
        public bool HasBuiltInDelayedResponseImplementation {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Like FactoryDensityCalibrationMode, fixed at 0 and not read from any argument.
        /// </summary>
        public int CalibrationSucceeded {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// Declares no arguments as required for dependency resolution; the returned sequence is
        /// empty.
        /// </summary>
        public IEnumerable<IArgument> DependenciesResolvingRequiredArguments {
            get {
                return Enumerable.Empty<IArgument>();
            }
        }
        
        public int Offset {
            get;
        }
        
        /// <summary>
        /// Offset is added to each fixed slot index when reading Arguments; with offset 10,
        /// LastCalibrationDate wraps Arguments[10] and CurrentDensityMode wraps Arguments[29].
        /// </summary>
        public DensityCalibrationService(IArgument[] arguments, IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager) {
            Offset = offset;
        }
        
        /// <summary>
        /// Each Create method wraps one fixed slot together with the text resource manager, and the
        /// generic T lets the property choose the value type, here DateTime for slot Offset.
        /// </summary>
        private TypedArgument<T> CreateLastCalibrationDate<T>() {
            return new TypedArgument<T>(this.Arguments[Offset], this.TextResourceManager);
        }
        
        public TypedArgument<System.DateTime> LastCalibrationDate {
            get {
                // The first read creates and stores the wrapper, and the ?? makes every later read
                // return that same object, so a value set through it is seen by everyone holding
                // the wrapper.
                return _LastCalibrationDate ?? (_LastCalibrationDate = CreateLastCalibrationDate<System.DateTime>());
            }
            // Copies only value.Value into the cached wrapper instead of replacing it, so the
            // wrapper object is never swapped; the backing field is assigned only in the getter.
            set {
                _LastCalibrationDate.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateCalibrationValue<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 1], this.TextResourceManager);
        }
        
        public TypedArgument<double> CalibrationValue {
            get {
                return _CalibrationValue ?? (_CalibrationValue = CreateCalibrationValue<double>());
            }
            set {
                _CalibrationValue.Value = value.Value;
            }
        }

        /// <summary>
        /// Builds the options for slot Offset + 2 from an enum container keyed by the string passed
        /// here, resolved through the environment and the text resource manager.
        /// </summary>
        private FmtInfgdc_53219_32_ItemTypedArgument<T> CreateCalibrationType<T>() {
            var enumContainer = new FmtInfgdc_53219_32<T>("gdc_53219_32", base.Environment, TextResourceManager);
// The first lambda maps a raw value v to the first container entry whose Value equals it, giving
// the default when none matches. The second lambda turns a chosen entry's Value back into T. The
// full entry list is passed as the selectable options.
return new FmtInfgdc_53219_32_ItemTypedArgument<T>(this.Arguments[Offset + 2], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);        }
        
        public FmtInfgdc_53219_32_ItemTypedArgument<int> CalibrationType {
            get {
                return _CalibrationType ?? (_CalibrationType = CreateCalibrationType<int>());
            }
            set {
                _CalibrationType.Value = value.Value;
            }
        }

        /// <summary>
        /// Same construction as CreateCalibrationType, but for slot Offset + 3 and with its own
        /// container key.
        /// </summary>
        private FmtInfgdc_53220_32_ItemTypedArgument<T> CreateProductType<T>() {
            var enumContainer = new FmtInfgdc_53220_32<T>("gdc_53220_32", base.Environment, TextResourceManager);
return new FmtInfgdc_53220_32_ItemTypedArgument<T>(this.Arguments[Offset + 3], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);        }
        
        public FmtInfgdc_53220_32_ItemTypedArgument<int> ProductType {
            get {
                return _ProductType ?? (_ProductType = CreateProductType<int>());
            }
            set {
                _ProductType.Value = value.Value;
            }
        }

        /// <summary>
        /// Plain string slot at Offset + 4; FactoryDCF1 through FactoryDCF8 follow in slots Offset
        /// + 5 to Offset + 12.
        /// </summary>
        private TypedArgument<T> CreateFactoryCalibrationValues<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 4], this.TextResourceManager);
        }
        
        public TypedArgument<string> FactoryCalibrationValues {
            get {
                return _FactoryCalibrationValues ?? (_FactoryCalibrationValues = CreateFactoryCalibrationValues<string>());
            }
            set {
                _FactoryCalibrationValues.Value = value.Value;
            }
        }

        /// <summary>
        /// FactoryDCF1 is read as int while DCF2 to DCF4 are double; the type argument chosen in
        /// the property decides how the slot's value is typed.
        /// </summary>
        private TypedArgument<T> CreateFactoryDCF1<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 5], this.TextResourceManager);
        }
        
        public TypedArgument<int> FactoryDCF1 {
            get {
                return _FactoryDCF1 ?? (_FactoryDCF1 = CreateFactoryDCF1<int>());
            }
            set {
                _FactoryDCF1.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateFactoryDCF2<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 6], this.TextResourceManager);
        }
        
        public TypedArgument<double> FactoryDCF2 {
            get {
                return _FactoryDCF2 ?? (_FactoryDCF2 = CreateFactoryDCF2<double>());
            }
            set {
                _FactoryDCF2.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateFactoryDCF3<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 7], this.TextResourceManager);
        }
        
        public TypedArgument<double> FactoryDCF3 {
            get {
                return _FactoryDCF3 ?? (_FactoryDCF3 = CreateFactoryDCF3<double>());
            }
            set {
                _FactoryDCF3.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateFactoryDCF4<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 8], this.TextResourceManager);
        }
        
        public TypedArgument<double> FactoryDCF4 {
            get {
                return _FactoryDCF4 ?? (_FactoryDCF4 = CreateFactoryDCF4<double>());
            }
            set {
                _FactoryDCF4.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateFactoryDCF5<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 9], this.TextResourceManager);
        }
        
        /// <summary>
        /// FactoryDCF5 is int like FactoryDCF1; the other entries in the series are double.
        /// </summary>
        public TypedArgument<int> FactoryDCF5 {
            get {
                return _FactoryDCF5 ?? (_FactoryDCF5 = CreateFactoryDCF5<int>());
            }
            set {
                _FactoryDCF5.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateFactoryDCF6<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 10], this.TextResourceManager);
        }
        
        public TypedArgument<double> FactoryDCF6 {
            get {
                return _FactoryDCF6 ?? (_FactoryDCF6 = CreateFactoryDCF6<double>());
            }
            set {
                _FactoryDCF6.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateFactoryDCF7<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 11], this.TextResourceManager);
        }
        
        public TypedArgument<double> FactoryDCF7 {
            get {
                return _FactoryDCF7 ?? (_FactoryDCF7 = CreateFactoryDCF7<double>());
            }
            set {
                _FactoryDCF7.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateFactoryDCF8<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 12], this.TextResourceManager);
        }
        
        public TypedArgument<double> FactoryDCF8 {
            get {
                return _FactoryDCF8 ?? (_FactoryDCF8 = CreateFactoryDCF8<double>());
            }
            set {
                _FactoryDCF8.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 13 ends the factory group, and the remaining slots start at Offset + 14
        /// with StartCalibration.
        /// </summary>
        private TypedArgument<T> CreateFactoryCalibrationDate<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 13], this.TextResourceManager);
        }
        
        public TypedArgument<System.DateTime> FactoryCalibrationDate {
            get {
                return _FactoryCalibrationDate ?? (_FactoryCalibrationDate = CreateFactoryCalibrationDate<System.DateTime>());
            }
            set {
                _FactoryCalibrationDate.Value = value.Value;
            }
        }

        private Format_ItemTypedArgument<T> CreateStartCalibration<T>() {
            // The wrapper type here is Format_ItemTypedArgument with its own container key, but
            // lookup, conversion and the option list work exactly as in CreateCalibrationType.
            var enumContainer = new Format<T>("StartDensityCalib", base.Environment, TextResourceManager);
return new Format_ItemTypedArgument<T>(this.Arguments[Offset + 14], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);        }
        
        public Format_ItemTypedArgument<int> StartCalibration {
            get {
                return _StartCalibration ?? (_StartCalibration = CreateStartCalibration<int>());
            }
            set {
                _StartCalibration.Value = value.Value;
            }
        }

        /// <summary>
        /// String slot at Offset + 15, separate from FactoryCalibrationValues at Offset + 4.
        /// </summary>
        private TypedArgument<T> CreateCalibrationValues<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 15], this.TextResourceManager);
        }
        
        public TypedArgument<string> CalibrationValues {
            get {
                return _CalibrationValues ?? (_CalibrationValues = CreateCalibrationValues<string>());
            }
            set {
                _CalibrationValues.Value = value.Value;
            }
        }

        /// <summary>
        /// DateTime slot at Offset + 16, apart from LastCalibrationDate at Offset and
        /// FactoryCalibrationDate at Offset + 13.
        /// </summary>
        private TypedArgument<T> CreateCalibrationDateUpdater<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 16], this.TextResourceManager);
        }
        
        public TypedArgument<System.DateTime> CalibrationDateUpdater {
            get {
                return _CalibrationDateUpdater ?? (_CalibrationDateUpdater = CreateCalibrationDateUpdater<System.DateTime>());
            }
            set {
                _CalibrationDateUpdater.Value = value.Value;
            }
        }

        /// <summary>
        /// FirstPointDensity and SecondPointDensity occupy the adjacent double slots Offset + 17
        /// and Offset + 18.
        /// </summary>
        private TypedArgument<T> CreateFirstPointDensity<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 17], this.TextResourceManager);
        }
        
        public TypedArgument<double> FirstPointDensity {
            get {
                return _FirstPointDensity ?? (_FirstPointDensity = CreateFirstPointDensity<double>());
            }
            set {
                _FirstPointDensity.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateSecondPointDensity<T>() {
            return new TypedArgument<T>(this.Arguments[Offset + 18], this.TextResourceManager);
        }
        
        public TypedArgument<double> SecondPointDensity {
            get {
                return _SecondPointDensity ?? (_SecondPointDensity = CreateSecondPointDensity<double>());
            }
            set {
                _SecondPointDensity.Value = value.Value;
            }
        }

        /// <summary>
        /// The last slot, Offset + 19, built like CreateCalibrationType with its own container key
        /// and item argument type.
        /// </summary>
        private FmtInfgdc_53325_32_ItemTypedArgument<T> CreateCurrentDensityMode<T>() {
            var enumContainer = new FmtInfgdc_53325_32<T>("gdc_53325_32", base.Environment, TextResourceManager);
return new FmtInfgdc_53325_32_ItemTypedArgument<T>(this.Arguments[Offset + 19], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);        }
        
        public FmtInfgdc_53325_32_ItemTypedArgument<int> CurrentDensityMode {
            get {
                return _CurrentDensityMode ?? (_CurrentDensityMode = CreateCurrentDensityMode<int>());
            }
            set {
                _CurrentDensityMode.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Number of consecutive slots this contract consumes, indices Offset through Offset + 19.
        /// Adding or removing a slot means changing this count, the Create index and the
        /// ClassArguments list together.
        /// </summary>
        public int StructureLength {
            get {
                return 20;
            }
        }
        
        /// <summary>
        /// Yields the wrappers in slot order; enumerating it reads every property, so it creates
        /// any wrapper not yet cached and touches all twenty slots.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments {
            get {
                yield return LastCalibrationDate;
                yield return CalibrationValue;
                yield return CalibrationType;
                yield return ProductType;
                yield return FactoryCalibrationValues;
                yield return FactoryDCF1;
                yield return FactoryDCF2;
                yield return FactoryDCF3;
                yield return FactoryDCF4;
                yield return FactoryDCF5;
                yield return FactoryDCF6;
                yield return FactoryDCF7;
                yield return FactoryDCF8;
                yield return FactoryCalibrationDate;
                yield return StartCalibration;
                yield return CalibrationValues;
                yield return CalibrationDateUpdater;
                yield return FirstPointDensity;
                yield return SecondPointDensity;
                yield return CurrentDensityMode;
            }
        }
        
        /// <summary>
        /// Holds no resources: the iterator ends at once, so enumeration yields an empty sequence.
        /// </summary>
        public IEnumerable<ITextResource> TextResources {
            get {
#pragma warning disable CS0162 // Unreachable code detected
                yield break;
#pragma warning restore CS0162 // Unreachable code detected
            }
        }
        
        /// <summary>
        /// Static contract identifier, readable without an instance.
        /// </summary>
        public static string ContractId = "DensityCalibrationService.EntryPoint";
    }
}
