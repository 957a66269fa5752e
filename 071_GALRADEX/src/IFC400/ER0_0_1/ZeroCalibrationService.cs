// ReSharper disable All
namespace IFC400.ER0_0_1
{
    public partial class ZeroCalibrationService : global::HMI.Core.ContractGeneration.ContractBase, global::GenericCalibration.Service.Contract.GDC.IGenericCalibrationServiceContract, global::HMI.Core.IHmiContract
    {
        #region Fields
        /// <summary>
        /// Public backing fields filled lazily by the property getters below. Each holds the one
        /// argument wrapper for one slot of Arguments, and later reads reuse that wrapper.
        /// </summary>
        public global::HMI.Core.TypedArgument<double> _Gdc_33131_32_SE_SENSOR_ZERO;
        /// <summary>
        /// An int combo argument whose items come from the format info built in
        /// CreateGdc_01157_28_SE_CAL_SENSOR_ZERO; the partial contract exposes it as
        /// InitAutomaticCalibration.
        /// </summary>
        public Gdc_01157_28_SE_CAL_SENSOR_ZERO_FormatInfo_ItemTypedArgument<int> _Gdc_01157_28_SE_CAL_SENSOR_ZERO;
        public global::HMI.Core.TypedArgument<double> _Gdc_01628_28_SE_CAL_SENSOR_ZERO_VAL;
        public global::HMI.Core.TypedArgument<double> _Gdc_33131_37_SE_SENSOR_ZERO;
        /// <summary>
        /// Exposed by the partial contract as ExpertMode; that contract gives 1 as
        /// ExpertModeValueAllowingCalibration.
        /// </summary>
        public Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<int> _Gdc_42005_32_Menu_Display;
        /// <summary>
        /// Set in both constructors; the partial contract reads ServiceName from it.
        /// </summary>
        private readonly global::HMIContracts.IFC400.ER0_0_1.Contracts.GDC.ZeroCalibration.Internationalization.ZeroCalibrationTexts resources;
        #endregion

        #region Properties
        /// <summary>
        /// Index of the first of five consecutive entries in Arguments that this contract reads;
        /// with an offset of 10 the arguments come from indexes 10 through 14.
        /// </summary>
        public int Offset { get; }
        #endregion

        #region Constructors
        /// <summary>
        /// The context-based constructor in the partial contract calls this with offset 0, so that
        /// instance reads Arguments[0] through Arguments[4].
        /// </summary>
        public ZeroCalibrationService(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
            this.resources = global::HMIContracts.IFC400.ER0_0_1.Contracts.GDC.ZeroCalibration.Internationalization.TextResourceManagerExtensions.ZeroCalibrationTexts(textResourceManager);
        }
        #endregion
        #region Argument Getters

        #region Gdc_33131_32_SE_SENSOR_ZERO
        private global::HMI.Core.TypedArgument<T> CreateGdc_33131_32_SE_SENSOR_ZERO<T>()
		{
			// Wraps the entry at Offset itself with the text resource manager and supplies no
			// conversion, unlike the combo-backed slots.
			return new global::HMI.Core.TypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager);
		}
        public global::HMI.Core.TypedArgument<double> Gdc_33131_32_SE_SENSOR_ZERO
        {
            // Creates the wrapper on the first read only and caches it, so every later caller gets
            // the same instance.
            get => this._Gdc_33131_32_SE_SENSOR_ZERO ?? (this._Gdc_33131_32_SE_SENSOR_ZERO = this.CreateGdc_33131_32_SE_SENSOR_ZERO<double>());
			// Copies value.Value into the cached wrapper instead of replacing it, so references
			// taken earlier through CurrentCalibration or ClassArguments see the new value.
			set => this._Gdc_33131_32_SE_SENSOR_ZERO.Value = value.Value;
        }
        #endregion
		#region Gdc_01157_28_SE_CAL_SENSOR_ZERO
        private Gdc_01157_28_SE_CAL_SENSOR_ZERO_FormatInfo_ItemTypedArgument<T> CreateGdc_01157_28_SE_CAL_SENSOR_ZERO<T>()
		{
// The container is keyed by a string name and supplies the selectable items (All), which serve
// both for the lookups below and as the argument's item list.
var enumContainer = new Gdc_01157_28_SE_CAL_SENSOR_ZERO_FormatInfo<T>("gdc_01157_28_SE_CAL_SENSOR_ZERO", this.Environment, this.TextResourceManager);
// Raw value to item: returns the first item whose Value matches v under
// EnumFieldConverter.Equality<int>. When none matches, it returns the default of the item type;
// for example, a raw 7 gives the default when no item has the value 7.
global::HMI.Core.TypedArgumentConversion<T, Gdc_01157_28_SE_CAL_SENSOR_ZERO_FormatInfo_Item<T>> toComboMember = (a, v) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value));
// Item to raw value: converts the item's int Value back to T.
global::HMI.Core.TypedArgumentConversion<Gdc_01157_28_SE_CAL_SENSOR_ZERO_FormatInfo_Item<T>, T> fromComboMember = (a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);

			// Uses slot Offset + 1. The Menu_Display slot at Offset + 4 is built the same way,
			// with its own container.
			return new Gdc_01157_28_SE_CAL_SENSOR_ZERO_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager, toComboMember, fromComboMember, enumContainer.All);
		}
        public Gdc_01157_28_SE_CAL_SENSOR_ZERO_FormatInfo_ItemTypedArgument<int> Gdc_01157_28_SE_CAL_SENSOR_ZERO
        {
            get => this._Gdc_01157_28_SE_CAL_SENSOR_ZERO ?? (this._Gdc_01157_28_SE_CAL_SENSOR_ZERO = this.CreateGdc_01157_28_SE_CAL_SENSOR_ZERO<int>());
			set => this._Gdc_01157_28_SE_CAL_SENSOR_ZERO.Value = value.Value;
        }
        #endregion
		#region Gdc_01628_28_SE_CAL_SENSOR_ZERO_VAL
        private global::HMI.Core.TypedArgument<T> CreateGdc_01628_28_SE_CAL_SENSOR_ZERO_VAL<T>()
		{
			// Slot Offset + 2, which the partial contract reads as AutomaticCalibration.
			return new global::HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager);
		}
        public global::HMI.Core.TypedArgument<double> Gdc_01628_28_SE_CAL_SENSOR_ZERO_VAL
        {
            get => this._Gdc_01628_28_SE_CAL_SENSOR_ZERO_VAL ?? (this._Gdc_01628_28_SE_CAL_SENSOR_ZERO_VAL = this.CreateGdc_01628_28_SE_CAL_SENSOR_ZERO_VAL<double>());
			set => this._Gdc_01628_28_SE_CAL_SENSOR_ZERO_VAL.Value = value.Value;
        }
        #endregion
		#region Gdc_33131_37_SE_SENSOR_ZERO
        private global::HMI.Core.TypedArgument<T> CreateGdc_33131_37_SE_SENSOR_ZERO<T>()
		{
			// Slot Offset + 3, which the partial contract exposes as FactoryCalibration.
			return new global::HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 3], this.TextResourceManager);
		}
        public global::HMI.Core.TypedArgument<double> Gdc_33131_37_SE_SENSOR_ZERO
        {
            get => this._Gdc_33131_37_SE_SENSOR_ZERO ?? (this._Gdc_33131_37_SE_SENSOR_ZERO = this.CreateGdc_33131_37_SE_SENSOR_ZERO<double>());
			set => this._Gdc_33131_37_SE_SENSOR_ZERO.Value = value.Value;
        }
        #endregion
		#region Gdc_42005_32_Menu_Display
        private Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<T> CreateGdc_42005_32_Menu_Display<T>()
		{
var enumContainer = new Gdc_42005_32_Menu_Display_FormatInfo<T>("gdc_42005_32_Menu_Display", this.Environment, this.TextResourceManager);
global::HMI.Core.TypedArgumentConversion<T, Gdc_42005_32_Menu_Display_FormatInfo_Item<T>> toComboMember = (a, v) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value));
global::HMI.Core.TypedArgumentConversion<Gdc_42005_32_Menu_Display_FormatInfo_Item<T>, T> fromComboMember = (a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);

			return new Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 4], this.TextResourceManager, toComboMember, fromComboMember, enumContainer.All);
		}
        public Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<int> Gdc_42005_32_Menu_Display
        {
            get => this._Gdc_42005_32_Menu_Display ?? (this._Gdc_42005_32_Menu_Display = this.CreateGdc_42005_32_Menu_Display<int>());
			set => this._Gdc_42005_32_Menu_Display.Value = value.Value;
        }
        #endregion
		#endregion
		#region IHmiClass Implementation
        /// <summary>
        /// Equals the five slots, Offset through Offset + 4, read above. Adding or removing a slot
        /// means updating this value, the indexes and ClassArguments together.
        /// </summary>
        public int StructureLength => 5;
        public System.Collections.Generic.IEnumerable<global::HMI.Core.IArgument> ClassArguments
        {
            get
            {
                // The order follows the slot indexes Offset to Offset + 4. Enumerating runs each
                // getter, so it creates any wrapper that is not yet cached.
                yield return this.Gdc_33131_32_SE_SENSOR_ZERO;
                yield return this.Gdc_01157_28_SE_CAL_SENSOR_ZERO;
                yield return this.Gdc_01628_28_SE_CAL_SENSOR_ZERO_VAL;
                yield return this.Gdc_33131_37_SE_SENSOR_ZERO;
                yield return this.Gdc_42005_32_Menu_Display;
            }
        }
        #endregion

		#region IHmiClass Implementation
        public static string ContractId = "GenericCalibration.Service.EntryPointZeroCalibration";

		/// <summary>
        /// Gets all <see cref="T:TextResources.ITextResource" /> associated with this contract.
        /// </summary>
        /// <value>
        /// All application text resources.
        /// </value>
        public global::System.Collections.Generic.IEnumerable<global::TextResources.ITextResource> TextResources
        {
            get
            {
                // Yields an empty sequence; texts such as ServiceName are read through the
                // resources field instead.
                yield break;
            }
        }
        #endregion
    }
}
