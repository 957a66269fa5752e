/*
 * Adapts a GDC device contract to the shared conversion-table base service. The raw
 * ConversionTableType value is mapped to a ConversionTableType enum for reading and mapped back
 * for writing, and the selected unit is copied between the generic ConversionUnit and the field
 * for the active table type (volume, flow or length). Starting data points come from the wizard
 * page that matches the chosen conversion mode. The minimum flow height is converted into the
 * device's length unit.
 */
using System.Collections.Generic;
using System.Linq;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.SharedPageContracts;
using LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape;

namespace LevelBasicWizards.Services.ConversionTable.GDC
{
   internal partial class GdcConversionTableService : ConversionTableServiceBase<LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC.IGdcConversionTableContract>
   {
      private const int PointCountFlag = 1;
      private const int PointIndexFlag = 0;
      private const int ValueCountFlag = 1;
      private const int ValueIndexFlag = 0;

      /// <summary>
      /// Flattens the points into alternating x and y entries, so every kept point adds two items.
      /// A point whose XValue is null is skipped even if its YValue is set: three points where only
      /// the middle one lacks X give four entries.
      /// </summary>
      private List<HMI.Core.TypedArgument<double>> CollectPointValues()
      {
         var pointValues = new List<HMI.Core.TypedArgument<double>>();
         foreach (var point in Contract.Points)
         {
            if (point.XValue != null)
            {
               pointValues.Add(point.XValue);
               pointValues.Add(point.YValue);
            }
         }
         return pointValues;
      }
      /// <summary>
      /// Copies the type-specific unit into ConversionUnit; for any table type other than volume,
      /// flow or length, ConversionUnit keeps its current value.
      /// </summary>
      private void PullConversionUnit()
      {
         var tableType = Contract.MapConversionTableType(Contract.ConversionTableType.Value);

         if (tableType == ConversionTableType.Volume)
         {
            Contract.ConversionUnit.Value = Contract.VolumeUnits.Value;
         } else if (tableType == ConversionTableType.Flow)
         {
            Contract.ConversionUnit.Value = Contract.FlowUnits.Value;
         } else if (tableType == ConversionTableType.Length)
         {
            Contract.ConversionUnit.Value = Contract.LengthUnit.Value;
         }
      }
      /// <summary>
      /// Inverse of PullConversionUnit: writes ConversionUnit back into the field for the active
      /// table type, and unmatched types write nothing.
      /// </summary>
      private void PushConversionUnit()
      {
         var tableType = Contract.MapConversionTableType(Contract.ConversionTableType.Value);
         if (tableType == ConversionTableType.Volume)
         {
            Contract.VolumeUnits.Value = Contract.ConversionUnit.Value;
         } else if (tableType == ConversionTableType.Flow)
         {
            Contract.FlowUnits.Value = Contract.ConversionUnit.Value;
         } else if (tableType == ConversionTableType.Length)
         {
            Contract.LengthUnit.Value = Contract.ConversionUnit.Value;
         }

      }
      /// <summary>
      /// Builds the starting points from the conversion mode. Unmatched modes, or a missing page
      /// for the chosen mode, give an empty list.
      /// </summary>
      private IEnumerable<ConversionTableDataPoint> GetDataPoints()
      {
         var points = new List<ConversionTableDataPoint>();

         if (IsEditExistingTable())
            return points; // if this is editing an existing table do not attempt to generate data points from the pages

         var option = GetConversionModeOptions();

         switch (option)
         {
            case ConversionModeOptions.UserDefined:
               // Range(1, MaxSize) yields MaxSize items, so a MaxSize of 5 gives five default
               // points and 0 gives none; a negative MaxSize makes Range throw.
               points = Enumerable.Range(1, Contract.MaxSize).Select(x => new ConversionTableDataPoint()).ToList();
               break;
            case ConversionModeOptions.PreDefinedTanks:
            case ConversionModeOptions.PredefinedTanksOpenChannel:
               {
                  // Only the first page of the matching type is used if several are present.
                  var tanksShapePage = Pages.OfType<TanksShapePageContract>().FirstOrDefault();
                  if (tanksShapePage != null)
                  {
                     points = tanksShapePage.GenerateConversionTableDataPoints().ToList();
                  }
                  break;
               }
            case ConversionModeOptions.CustomFormula:
               {
                  var customFormulaPage = Pages.OfType<CustomFormulaPageContract>().FirstOrDefault();
                  if (customFormulaPage != null)
                  {
                     points = customFormulaPage.GenerateConversionTableDataPoints().ToList();
                  }
                  break;
               }
         }
         return points;
      }
      #region ConversionTableBase
      protected override double? GetMinimumFlowHeight()
      {
         // Converts from the contract's LengthUnit into the device length unit before returning.
         return UnitService.Convert(Contract.MinimumFlowHeight.Value, Contract.LengthUnit.Value, Contract.DeviceLengthUnitId);
      }
      protected override int? GetLocalDisplayConversionUnit()
      {
         return Contract.LocalDisplayConversionUnit.Value;
      }
      #endregion

      private readonly HMI.RecordingLib.Recording.ProviderHeader conversionTableHeader = HMI.RecordingLib.Recording.ProviderHeader.ConversionTable;
      public GdcConversionTableService(HMI.Core.IContext context) : base(context, HMI.Core.ServiceFunctionality.Undefined)
      {
      }
      public override ConversionTableType TableType
      {

         get
         {
            return Contract.MapConversionTableType(Contract.ConversionTableType.Value);
         }
         set
         {
            // The setter reverse-maps the enum to its raw value and selects the first option with
            // that value. It sets that option's name as the resolved value and then assigns the
            // option's value.
            var expectedValue = Contract.ReverseMapConversionTableType(value);
            var matchingOption = Contract.ConversionTableType.AllValues.FirstOrDefault(x => x.Value == expectedValue);
            Contract.ConversionTableType.SetResolvedValue(matchingOption.Name.Value);
            Contract.ConversionTableType.Value = matchingOption.Value;
         }
      }

      public override HMI.RecordingLib.Recording.ProviderHeader ProviderHeader
      {
         // Returns the same ConversionTable header that the field holds for every instance.
         get => conversionTableHeader;
      }
   }
}
