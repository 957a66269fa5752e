/*
 * Backs a wizard page that lets the user pick a tank shape and turns that shape into conversion
 * table data points. The combo arguments for length unit, conversion type, conversion units and
 * optional density are held here. The conversion type combo value is mapped to a table type, which
 * picks the calculation. GetAvailableTankShapes offers the shapes for the current selections. The
 * caller must set SelectedShape, and DensityValue for volume or mass tables, before
 * GenerateConversionTableDataPoints, or it returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using Level.ConversionTable;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts.FormulaCalculations;
using TextResources;

namespace LevelBasicWizardsServices.Contracts.ConversionTable.Hmi.TankShape
{
  public class TanksShapePageContract: PageContractWithArguments
  {
    #region Fields

    private readonly ITextResourceManager _textsManager;
    private readonly IArgument _isPageVisible;
    private readonly TypedArgument<double> _levelMax;
    private readonly IDeviceSpecificDataProvider _deviceDataProvider;
    /// <summary>
    /// Density entered on the page, passed unchanged to the volume/mass calculation together with
    /// the density unit from the Density combo.
    /// </summary>
    private double _densityValue;
    private TankShapeModel _selectedShape;
    private readonly IComboTypedArgument<int, IStandardComboMember<int>> _lengthUnit;
    private readonly IComboTypedArgument<int, IStandardComboMember<int>> _density;
    private readonly IComboTypedArgument<int, IStandardComboMember<int>> _conversionType;
    /// <summary>
    /// Candidate unit combos; ConversionUnit picks the one currently in use from this list.
    /// </summary>
    private List<IComboTypedArgument<int, IStandardComboMember<int>>> _conversionUnits;
    private IUnitLibraryService _unitService;
    /// <summary>
    /// Table type mapped by the last GetAvailableTankShapes call; only that method reads it.
    /// </summary>
    private ConversionTableType _tableType = ConversionTableType.None;

    #endregion

    #region Constructors

    /// <summary>
    /// Only lengthUnit and conversionTableType are handed to the base as page arguments;
    /// conversionUnits must not be null because AddRange throws on a null sequence.
    /// </summary>
    public TanksShapePageContract(ITextResource pageTitle, ITextResource pageDescription, string pageId,
      ITextResourceManager textsManager, IDeviceSpecificDataProvider deviceDataProvider, IArgument isPageVisible, 
      IComboTypedArgument<int, IStandardComboMember<int>> lengthUnit, IComboTypedArgument<int, IStandardComboMember<int>> conversionTableType, 
      IEnumerable<IComboTypedArgument<int, IStandardComboMember<int>>> conversionUnits, TypedArgument<double> levelMax,
      IComboTypedArgument<int, IStandardComboMember<int>> density = null)
      : base(pageTitle, pageDescription, pageId, new[] { lengthUnit, conversionTableType }, PageType.ViewContent)
    {
      _conversionUnits = new List<IComboTypedArgument<int, IStandardComboMember<int>>>();

      _deviceDataProvider = deviceDataProvider;      
      _isPageVisible = isPageVisible;
      _conversionUnits.AddRange(conversionUnits);
      _levelMax = levelMax;
      _lengthUnit = lengthUnit;      
      _textsManager = textsManager;
      _conversionType = conversionTableType;
      // When no density combo is given, _density stays null and the data point generation passes
      // -1 as the density unit.
      if (density != null)
      {
        _density = density;
      }
    }

    #endregion

    #region Properties

    public double DensityValue
    {
      get { return _densityValue; }
      set { _densityValue = value; }
    }

    public TankShapeModel SelectedShape
    {
      get { return _selectedShape; }
      set { _selectedShape = value; }
    }

    public IComboTypedArgument<int, IStandardComboMember<int>> LengthUnit
    {
      get { return _lengthUnit; }
    }

    public IComboTypedArgument<int, IStandardComboMember<int>> Density
    {
      get { return _density; }
    }

    public IComboTypedArgument<int, IStandardComboMember<int>> ConversionType
    {
      get { return _conversionType; }
    }

    public IComboTypedArgument<int, IStandardComboMember<int>> ConversionUnit
    {
      // Prefers the first non-null visible unit combo; otherwise falls back to the first entry
      // even if it is hidden or null, and yields null for an empty list.
      get { return _conversionUnits.FirstOrDefault(unit => unit != null && unit.IsVisible) ?? _conversionUnits.FirstOrDefault(); }
    }

    public override bool IsVisible
    {
      // A page built without a visibility argument is always shown.
      get { return _isPageVisible == null || _isPageVisible.IsVisible; }
    }

    #endregion

    #region Functions

    /// <summary>
    /// The page contributes no history entries.
    /// </summary>
    public override IEnumerable<HistoryItem> GetHistoryItems()
    {
      return Enumerable.Empty<HistoryItem>();
    }

    /// <summary>
    /// The page exposes no configuration arguments.
    /// </summary>
    public override IEnumerable<IArgument> GetConfigurationArguments()
    {
      return Enumerable.Empty<IArgument>();
    }

    /// <summary>
    /// Functions that returns all the tank shapes posible
    /// </summary>
    /// <returns>A new list with all the possible tank shapes </returns>
    public List<TankShapeModel> GetAvailableTankShapes()     
    {
      // Refreshes the cached table type used to create the shapes;
      // GenerateConversionTableDataPoints and IsMassTable map the current combo value themselves.
      _tableType = MapTableType(ConversionType); 
      return TankFactory.CreateTankShape(_textsManager, UnitService, _deviceDataProvider, LengthUnit.Value, _tableType, _levelMax.Value);
    }

    #region Property

    protected IUnitLibraryService UnitService
    {
      get
      {
        // Looked up once from the service manager and then reused; a null result is retried on the
        // next access.
        if (_unitService == null)
          _unitService = ServiceManager.Get<IUnitLibraryService>().Service;

        return _unitService;
      }
    }

    private bool IsMassTable()
    {
      // Reads the combo each time, so it follows the current selection rather than the cached
      // _tableType.
      return MapTableType(ConversionType) == ConversionTableType.Mass;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Converts the given density using the unit library service
    /// </summary>
    /// <param name="oldDensityUnit">The unit of the given density value</param>
    /// <param name="densityValue">The density that needs to be converted</param>
    /// <returns>The converted value</returns>
    public double UpdateConvertedDensityValue(int oldDensityUnit, double densityValue)
    {
      // Converts from the caller's old unit into the unit now selected in the Density combo;
      // without a unit service the value comes back unconverted.
      if (UnitService != null)
        return UnitService.Convert(densityValue, oldDensityUnit, Density.Value);

      return densityValue;
    }

    /// <summary>
    /// Function that maps the conersion type comboboxto the conversion table type
    /// </summary>
    /// <param name="conversionTableType">The conversion type combobox argument</param>
    /// <returns>The conversion table type</returns>
    public ConversionTableType MapTableType(IComboTypedArgument<int, IStandardComboMember<int>> conversionTableType)
    {
      // Several combo values share one table type, e.g. 0 and 5 both give Volume and 6 gives Mass;
      // any value not listed, including negative ones, gives None.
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
        default:
          return ConversionTableType.None;
      }
    }

    /// <summary>
    /// Generate the conversion table data points.
    /// </summary>        
    /// <returns>The generated conversion table data points.</returns>
    public IEnumerable<ConversionTableDataPoint> GenerateConversionTableDataPoints()
    {
      var dataPoints = new List<ConversionTableDataPoint>();
      var tableType = MapTableType(ConversionType);

      // Flow needs only lengths and the conversion unit, so it uses a separate calculation that
      // takes no density.
      if (tableType == ConversionTableType.Flow && SelectedShape != null && SelectedShape.TankSidesDescriptor != null)
      {
        dataPoints = FlowCalculation.CalculateFlowConversionTable(UnitService, _deviceDataProvider, LengthUnit.Value, ConversionUnit.Value, 
          SelectedShape.ShapeIdentificator, SelectedShape.TankSidesDescriptor);
      }
      else if ((tableType == ConversionTableType.Volume || tableType == ConversionTableType.Mass)
        && SelectedShape != null && SelectedShape.TankSidesDescriptor != null)
      {
        MassAndVolumeCalculation cc = new MassAndVolumeCalculation();
        int density = -1;
        if (Density != null)
        {
          density = Density.Value;
        }

        dataPoints = cc.CalculateMassAndVolumeConversionTable(UnitService, _deviceDataProvider, LengthUnit.Value, ConversionUnit.Value,
        SelectedShape.ShapeIdentificator, SelectedShape.TankSidesDescriptor, IsMassTable(), density, DensityValue);
      }
      else if (tableType == ConversionTableType.Length)
      {
        // Length tables are not computed from the shape: the list is MaxTableRows default data
        // points, so its row count matches the device table size.
        dataPoints = Enumerable.Repeat(new ConversionTableDataPoint(), _deviceDataProvider.MaxTableRows).ToList();
      }

      // Returns an empty list when no shape or side descriptor is selected or the table type is
      // None.
      return dataPoints;
    }

    #endregion 

    #endregion

  }
}
