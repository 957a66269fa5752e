/*
 * Drives the tank-shape wizard page. It maps the conversion-table combo value to a table type and
 * picks a measuring range from whichever optional height arguments were supplied. TankFactory then
 * builds candidate shapes, and conversion-table points are generated for the shape set in
 * SelectedShape. ShouldRecreateTanks compares the length unit, table type and range with cached
 * earlier values and overwrites those caches when it reports a change, so each change is reported
 * once. The unit library service is fetched on first use and reused; DensityValue and
 * SelectedShape are set from outside and feed the point calculation.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Level.ConversionTable;
using Level.ConversionTable.Model;
using BasicWizardService.Contract.Hmi;
using LevelBasicWizardsServices.Contracts.FormulaCalculations;
using static LevelBasicWizardsServices.Contracts.FormulaCalculations.FlowCalculation;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using ConversionTableType = LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType;

namespace LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape
{
    public class TanksShapePageContract : PageContractWithArguments
    {
        private readonly ITextResourceManager _textsManager;
        private readonly IArgument _isPageVisible;
        private readonly TypedArgument<double> _levelMax;
        private TypedArgument<double> _measuringRange;
        private TypedArgument<double> _distanceToTheBottom;
        private IComboTypedArgument<int, IStandardComboMember<int>> _applicationType;
        private readonly IDeviceSpecificDataProvider _deviceDataProvider;
        private bool _recreateTanks;
        private double _previousDensityValue;
        private TankShapeModel _selectedShape;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> _lengthUnit;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> _density;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> _conversionTableType;
        private List<IComboTypedArgument<int, IStandardComboMember<int>>> _outputUnits;
        private ConversionTableType _previousConversionTableType;
        private int _previousUnitType;
        private ConversionTableType _lastConversionTypeSelected = ConversionTableType.None;
        private double _previousMeasuringRange;
        private IUnitLibraryService _unitLibraryService;

        /// <summary>
        /// Only the length unit and conversion type are handed to the base as page arguments.
        /// measuringRange and distanceToTheBottom are kept only as a pair: if either is null, both
        /// fields stay null and GetMeasuringRange falls back to levelMax. density and
        /// applicationType may remain null.
        /// </summary>
        public TanksShapePageContract(ITextResource pageTitle, ITextResource pageDescription, string pageId,
            ITextResourceManager textsManager,
            IDeviceSpecificDataProvider deviceDataProvider, IArgument isPageVisible,
            IComboTypedArgument<int, IStandardComboMember<int>> lengthUnit,
            IComboTypedArgument<int, IStandardComboMember<int>> conversionTableType,
            IEnumerable<IComboTypedArgument<int, IStandardComboMember<int>>> conversionUnits,
            TypedArgument<double> levelMax,
            TypedArgument<double> measuringRange = null,
            TypedArgument<double> distanceToTheBottom = null,
            IComboTypedArgument<int, IStandardComboMember<int>> applicationType = null,
            IComboTypedArgument<int, IStandardComboMember<int>> density = null) :
            base(pageTitle, pageDescription, pageId, new List<IArgument> { lengthUnit, conversionTableType }, null,
                PageType.LineDiagram)
        {
            _textsManager = textsManager;
            _isPageVisible = isPageVisible;
            _levelMax = levelMax;
            _outputUnits = new List<IComboTypedArgument<int, IStandardComboMember<int>>>();
            _deviceDataProvider = deviceDataProvider;
            // The units are copied into a private list, so later changes to the caller's sequence
            // are not seen; List.AddRange throws on a null sequence.
            _outputUnits.AddRange(conversionUnits);
            _lengthUnit = lengthUnit;
            _conversionTableType = conversionTableType;
            _previousConversionTableType = ConversionTableType.None;
            if (density != null)
            {
                _density = density;
            }

            if (measuringRange != null && distanceToTheBottom != null)
            {
                _measuringRange = measuringRange;
                _distanceToTheBottom = distanceToTheBottom;
            }

            if (applicationType != null)
            {
                _applicationType = applicationType;
            }
        }

        #region Properties

        public bool RecreateTanks
        {
            get => _recreateTanks;
            set => _recreateTanks = value;
        }

        public double DensityValue { get => _previousDensityValue; set => _previousDensityValue = value; }
        public TankShapeModel SelectedShape { get => _selectedShape; set => _selectedShape = value; }
        public IComboTypedArgument<int, IStandardComboMember<int>> LengthUnit => _lengthUnit;
        public IComboTypedArgument<int, IStandardComboMember<int>> Density => _density;
        public IComboTypedArgument<int, IStandardComboMember<int>> ConversionType => _conversionTableType;

        /// <summary>
        /// Prefers the first non-null visible unit combo; otherwise it takes the first entry
        /// regardless of visibility. It is null for an empty list, and the Flow, Volume and Mass
        /// branches of GenerateConversionTableDataPoints read its Value, so those need at least one
        /// unit.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> ConversionUnit =>
            _outputUnits.FirstOrDefault(clu => clu != null && clu.IsVisible) ??
            _outputUnits.FirstOrDefault();

        /// <summary>
        /// A page built without a visibility argument is always visible.
        /// </summary>
        public override bool IsVisible => _isPageVisible == null || _isPageVisible.IsVisible;
        #endregion Properties

        #region Methods

        /// <summary>
        /// The page contributes no history, configuration or initial arguments of its own.
        /// </summary>
        public override IEnumerable<HistoryItem> GetHistoryItems()
        {
            return Enumerable.Empty<HistoryItem>();
        }

        public override IEnumerable<IArgument> GetConfigurationArguments()
        {
            return Enumerable.Empty<IArgument>();
        }

        public override IEnumerable<IArgument> InitalArguments => Enumerable.Empty<IArgument>();

        /// <summary>
        /// Checks run in a fixed order and each returns early. The RecreateTanks flag wins without
        /// touching any cache. A range change returns before the unit and type caches are updated,
        /// so a call where range and unit both changed is followed by another true on the next
        /// call.
        /// </summary>
        public bool ShouldRecreateTanks()
        {
            var conversionType = MapTableType(ConversionType);
            if (RecreateTanks)
            {
                return true;
            }

            // Measured against the range the shapes are built from, and only when the distance
            // argument was given; updating the cached value here means a change triggers one
            // rebuild, then returns false until it changes again.
            if (_distanceToTheBottom != null && _previousMeasuringRange != GetMeasuringRange())
            {
                _previousMeasuringRange = GetMeasuringRange();
                return true;
            }

            // The caches start at None and 0. While SelectedShape is null, this returns true on
            // every call, even though the caches are refreshed each time.
            if (_previousConversionTableType != conversionType || _previousUnitType != LengthUnit.Value ||
                SelectedShape == null)
            {
                _previousConversionTableType = conversionType;
                _previousUnitType = LengthUnit.Value;
                return true;
            }
            return false;
        }

        public List<TankShapeModel> GetAvailableTankShapes()
        {
            // Cached as the type the shapes were built for; IsConversionTypeMass maps the current
            // combo value itself.
            _lastConversionTypeSelected = MapTableType(ConversionType);
            return TankFactory.CreateTankShape(_textsManager, UnitService, _deviceDataProvider,
                LengthUnit.Value, _lastConversionTypeSelected, GetMeasuringRange());
        }

        /// <summary>
        /// With both range arguments and an application type, value 3 selects measuringRange and
        /// any other value selects distanceToTheBottom. With both arguments but no application
        /// type, a Flow table uses measuringRange and every other type uses distanceToTheBottom.
        /// Without the pair, levelMax is used. For example, with application type 5, distance 8 and
        /// range 6, the result is 8.
        /// </summary>
        private double GetMeasuringRange()
        {
            if (_measuringRange != null && _distanceToTheBottom != null)
            {
                if (_applicationType != null)
                {
                    if (_applicationType.Value != 3)
                    {
                        return _distanceToTheBottom.Value;
                    }

                    return _measuringRange.Value;
                }

                var conversionType = MapTableType(ConversionType);
                if (conversionType == ConversionTableType.Flow)
                {
                    return _measuringRange.Value;
                }
                return _distanceToTheBottom.Value;
            }

            return _levelMax.Value;
        }

        /// <summary>
        /// The service is cached only once it is non-null, so a null result is looked up again on
        /// the next access.
        /// </summary>
        protected IUnitLibraryService UnitService
        {
            get
            {
                if (_unitLibraryService == null)
                {
                    _unitLibraryService = ServiceManager.Get<IUnitLibraryService>().Service;
                }
                return _unitLibraryService;
            }
        }

        private bool IsConversionTypeMass()
        {
            return MapTableType(ConversionType) == ConversionTableType.Mass;
        }

        /// <summary>
        /// Converts densityValue from oldDensityUnit into the unit now selected in the Density
        /// combo. Density must be non-null here. Without a unit service, the value is returned
        /// unchanged.
        /// </summary>
        public double UpdateConvertedDensityValue(int oldDensityUnit, double densityValue)
        {
            if (UnitService != null)
            {
                return UnitService.Convert(densityValue, oldDensityUnit, Density.Value);
            }
            return densityValue;
        }

        /// <summary>
        /// Several combo values share one table type. Any value not listed yields None, for which
        /// GenerateConversionTableDataPoints returns an empty list.
        /// </summary>
        public ConversionTableType MapTableType(IComboTypedArgument<int, IStandardComboMember<int>> conversionTableType)
        {
            switch (conversionTableType.Value)
            {
                case 0:
                case 5:
                    return ConversionTableType.Volume;
                case 1:
                case 10:
                    return ConversionTableType.Flow;
                case 2:
                case 4:
                    return ConversionTableType.Length;
                case 6:
                    return ConversionTableType.Mass;
            }

            return ConversionTableType.None;
        }

        /// <summary>
        /// Returns an empty list when the table type is None, or when no shape or side descriptor
        /// is set for the Flow, Volume and Mass cases. Length tables ignore the shape entirely.
        /// </summary>
        public IEnumerable<ConversionTableDataPoint> GenerateConversionTableDataPoints()
        {
            var conversionType = MapTableType(ConversionType);
            var points = new List<ConversionTableDataPoint>();
            switch (conversionType)
            {
                case ConversionTableType.Flow:
                    if (SelectedShape != null && SelectedShape.TankSidesDescriptor != null)
                    {
                        points = CalculateFlowConversionTable(UnitService, _deviceDataProvider, LengthUnit.Value, ConversionUnit.Value,
                            SelectedShape.ShapeIdentificator,
                            SelectedShape.TankSidesDescriptor);
                    }
                    break;
                case ConversionTableType.Volume:
                case ConversionTableType.Mass:
                    if (SelectedShape != null && SelectedShape.TankSidesDescriptor != null)
                    {
                        var massTankHeightCalculation = new MassAndVolumeCalculation();
                        // When the page has no density combo, -1 is passed as the unit; otherwise
                        // the combo's selected value is passed, along with the separately held
                        // DensityValue.
                        var fluidDensity = -1;
                        if (Density != null)
                            fluidDensity = Density.Value;

                        // Volume and Mass share this calculation, and IsConversionTypeMass
                        // re-reads the combo to tell them apart.
                        points = massTankHeightCalculation.CalculateMassAndVolumeConversionTable(UnitService, _deviceDataProvider,
                            LengthUnit.Value, ConversionUnit.Value,
                            SelectedShape.ShapeIdentificator, SelectedShape.TankSidesDescriptor, IsConversionTypeMass(),
                            fluidDensity, DensityValue);
                    }
                    break;
                case ConversionTableType.Length:
                    // A Length table is filled with MaxTableRows default points from the device
                    // data provider.
                    points = Enumerable.Repeat(new ConversionTableDataPoint(), _deviceDataProvider.MaxTableRows)
                        .ToList();
                    break;
            }

            return points;
        }
        #endregion Methods
    }
}
