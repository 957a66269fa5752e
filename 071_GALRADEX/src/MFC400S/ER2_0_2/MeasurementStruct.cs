/*
 * Treats five consecutive entries of a shared argument array, starting at Offset, as one
 * measurement: value, upper range, lower range, unit and cyclic-data setting, at Offset+0 to
 * Offset+4. Each entry is wrapped on the first read of its property, and the wrapper is cached in
 * a public field so later reads return the same object. The contract members are views over those
 * wrappers. GetReadableArgs chooses which of them to poll from the value's validity, demo mode and
 * the cyclic-data argument.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using MeasurementValuesService.Contract.GDC;
using System.Collections.Generic;
using System.Linq;
using Components.Contract;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.Controls;

namespace MFC400S.ER2_0_2
{
    public class MeasurementStruct : ContractBase, IMeasurementContract
    {
		#region Fields
		#region Value
		#region ValueClassFields
        private IAppSettingsService appSettingsService;

        /// <summary>
        /// Each field is null until its matching property is first read, and then holds the wrapper
        /// for one fixed slot.
        /// </summary>
        public TypedArgument<double> _Value;
        public TypedArgument<double> _MaxRange;
        public TypedArgument<double> _MinRange;
        public FmtInfgdc_42210_32_ItemTypedArgument<int> _Unit;
        public MassFlowCyclicDataEnabled_ItemTypedArgument<int> _CyclicData;
        #endregion
        #endregion
        #endregion
        
        #region IMeasurementContract implementation

        /// <summary>
        /// Resolved from the MAUI DependencyService global instance on first use and then stored,
        /// so the lookup runs once per instance.
        /// </summary>
        private IAppSettingsService AppSettingsService => appSettingsService
                ?? (appSettingsService = DependencyService
                     .Resolve<IAppSettingsService>(DependencyFetchTarget.GlobalInstance));
        
        public string GroupId => "";

		public IArgument DeviceUnit => Unit;
		
		public TypedArgument<double> RangeMin => MinRange;
		
		public TypedArgument<double> RangeMax => MaxRange;
		
		/// <summary>
		/// The explicit implementations give the interface the same cached wrappers as the public
		/// properties, with CyclicData exposed through its combo interface type.
		/// </summary>
		TypedArgument<double> IMeasurementContract.Value => Value;
		IComboTypedArgument<int, IStandardComboMember<int>> IMeasurementContract.CyclicData => CyclicData;

        /// <summary>
        /// An invalid value hides the whole measurement, and GetReadableArgs then returns an empty
        /// array.
        /// </summary>
        public bool IsVisible => Value.IsValid;

        public bool IsTotalizer => false; 

	    public string Id => Value.CommunicationId;
        /// <summary>
        /// An invisible measurement gives an empty array. Otherwise it returns unit, lower range
        /// and upper range, and appends Value when demo mode is on or the cyclic-data argument is
        /// null or invalid. Example: with demo off and valid cyclic data it returns three
        /// arguments; with demo on it returns four, with Value last.
        /// </summary>
        public virtual IArgument[] GetReadableArgs()
        {
            if (!IsVisible) return new IArgument[]{};
            var defaultArm = new IArgument[] {Unit, RangeMin, RangeMax};
            if (AppSettingsService.IsDemoModeEnabled || CyclicData is null || !CyclicData.IsValid)
                return defaultArm.Concat(new TypedArgument<double>[] {Value}).ToArray();

            return defaultArm;
        }
        
        public void AdaptMinRangeValue()
        {
        }

        public string GetUnit()
        {
            return Unit.DisplayValue;
        }
        
        public double GetMin()
        {
            return RangeMin.Value;
        }
        
        public double GetMax()
        {
            return RangeMax.Value;
        }
        
        public string GetDisplayMin()
        {
            return RangeMin.DisplayValue;
        }

        public string GetDisplayMax()
        {
            return RangeMax.DisplayValue;
        }

        #endregion
		
        #region constructors
		public int Offset { get; }
        /// <summary>
        /// The array must hold at least Offset + 5 entries, because the wrappers index Offset+0
        /// through Offset+4.
        /// </summary>
        public MeasurementStruct(IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments: arguments, environment: environment, textResourceManager: textResourceManager)
        {
            Offset = offset;
        }
        #endregion

		#region Argument creation 
        #region Value
        private TypedArgument<T> CreateValue<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
		}
        /// <summary>
        /// The setter copies only the incoming Value into the cached wrapper and keeps the same
        /// object, so the getter must already have created that wrapper.
        /// </summary>
        public TypedArgument<double> Value { get => _Value = _Value ?? CreateValue<double>(); set => _Value.Value = value.Value; }private TypedArgument<T> CreateMaxRange<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		}
        public TypedArgument<double> MaxRange { get => _MaxRange = _MaxRange ?? CreateMaxRange<double>(); set => _MaxRange.Value = value.Value; }private TypedArgument<T> CreateMinRange<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
		}
        public TypedArgument<double> MinRange { get => _MinRange = _MinRange ?? CreateMinRange<double>(); set => _MinRange.Value = value.Value; }private FmtInfgdc_42210_32_ItemTypedArgument<T> CreateUnit<T>()
        {
            // The members come from the named enum container. A raw value maps to the first member
            // whose value matches, or to the default when none does, and a chosen member converts
            // back to its raw value.
            var enumContainer = new FmtInfgdc_42210_32<T>(name: "UnitSelector_MassFlow", environment: Environment, textResourceManager: TextResourceManager);

            return new FmtInfgdc_42210_32_ItemTypedArgument<T>(argument: Arguments[Offset + 3], textResourceManager: TextResourceManager, toComboMember: new TypedArgumentConversion<T, FmtInfgdc_42210_32_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value))), fromComboMember: new TypedArgumentConversion<FmtInfgdc_42210_32_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), allValues: enumContainer.All);
		}
        public FmtInfgdc_42210_32_ItemTypedArgument<int> Unit { get => _Unit = _Unit ?? CreateUnit<int>(); set => _Unit.Value = value.Value; }private MassFlowCyclicDataEnabled_ItemTypedArgument<T> CreateCyclicData<T>()
        {
            var enumContainer = new MassFlowCyclicDataEnabled<T>(name: "Forward_Cyclic_Telegram_Mask _MassFlow", environment: Environment, textResourceManager: TextResourceManager);

            return new MassFlowCyclicDataEnabled_ItemTypedArgument<T>(argument: Arguments[Offset + 4], textResourceManager: TextResourceManager, toComboMember: new TypedArgumentConversion<T, MassFlowCyclicDataEnabled_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value))), fromComboMember: new TypedArgumentConversion<MassFlowCyclicDataEnabled_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), allValues: enumContainer.All);
		}
        public MassFlowCyclicDataEnabled_ItemTypedArgument<int> CyclicData { get => _CyclicData = _CyclicData ?? CreateCyclicData<int>(); set => _CyclicData.Value = value.Value; }
        #endregion
        #endregion
        /// <summary>
        /// Matches slots 0 to 4 and the five items that ClassArguments yields; MeasurementsService
        /// spaces its measurement offsets by this amount.
        /// </summary>
        public int StructureLength => 5;

		#region zzz IDataContract implementation

		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				// Yielded in slot order, Offset+0 to Offset+4.
				yield return Value;
				yield return MaxRange;
				yield return MinRange;
				yield return Unit;
				yield return CyclicData;
			}
		}

		public IEnumerable<TextResources.ITextResource> TextResources
		{
			get
			{
				yield break;
			}
		}

		#endregion
    }
}
