/*
 * Moves a GDC conversion table between the device contract and the wizard's table page. Loading
 * copies the stored points into the page table, and saving writes the page rows back into the
 * device points, converting units on the way. The class also reports the minimum flow height
 * bounds, looks up a label for the current conversion unit and decides whether import/export
 * receives data.
 */
using HMI.Core;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using HMI.Core.Utils;
using HMI.RecordingLib.Recording;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using LevelImportExport.API.Specific;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace LevelBasicWizards.Services.ConversionTable.GDC
{
  internal partial class GdcConversionTableService : ConversionTableServiceBase<IGdcConversionTableContract>
  {
    #region minimum flow height methods

    /// <summary>
    /// The bounds come straight from the value range of the contract's minimum flow height.
    /// </summary>
    public override double GetMinimumFlowHeightRangeMin()
    {
      return Contract.MinimumFlowHeight.ValueRange.Min;
    }

    public override double GetMinimumFlowHeightRangeMax()
    {
      return Contract.MinimumFlowHeight.ValueRange.Max;
    }

    #endregion

    #region conversion unit methods

    protected override string GetConversionUnitLabel()
    {
      // Picks the first conditional text whose value equals the current conversion unit and
      // returns its name.
      return GetSummaryPageContract().ConversionUnitConditionalTexts.AllValues
        .FirstOrDefault(member => member.Value == Contract.ConversionUnit.Value)
        .Name.Value;
    }

    protected override bool ShouldProvideDataToImportExport()
    {
      // Only a flag value of exactly 1 counts as enabled.
      return Contract.ConversionTableEnabled.Value == 1;
    }

    #endregion

    #region conversion points methods

    protected override Task InitializeConversionTableWithInstanceData(TablePageContract contract)
    {
      // Clearing before the null check means that a missing point collection leaves an empty
      // table.
      contract.ConversionTableContext.Table.Clear();

      var points = Contract.Points;

      if (points == null)
      {
        return Task.CompletedTask;
      }

      contract.MinimumFlowHeightValue = Contract.MinimumFlowHeight.Value;

      contract.ConversionTableContext.Table.Clear();

      // The first point is added without the zero and NaN checks that apply to the later points.
      contract.ConversionTableContext.Table.Add(new ConversionTableDataPoint(points.First().XValue.Value, points.First().YValue.Value));

      foreach (var point in points.Skip(1))
      {
        // Later points are dropped if either coordinate is 0 or NaN; for example,
        // (0,0),(1,5),(0,3),(2,NaN) yields (0,0),(1,5).
        if (point.XValue.Value == 0 || point.YValue.Value == 0)
        {
          continue;
        }

        if (!double.IsNaN(point.XValue.Value))
        {
          if (!double.IsNaN(point.YValue.Value))
          {
            contract.ConversionTableContext.Table.Add(new ConversionTableDataPoint(point.XValue.Value, point.YValue.Value));
          }
        }
      }

      // A table holding only the first point is emptied, for example (0,0),(0,3) ends with no
      // rows, so at least two points are needed.
      if (contract.ConversionTableContext.Table.Items.Count() <= 1)
      {
        contract.ConversionTableContext.Table.Clear();
      }

      return Task.CompletedTask;
    }

    #endregion

    #region set points and parameters of conversion table

    public override void SetPointsParametersValues(IConversionTableInformation informationToApply)
    {
      var pageContract = GetConversionPageContract();

      var contractPoints = pageContract.ConversionTableContext.Table.Items.ToList();

      Contract.MinimumFlowHeight.Value = pageContract.MinimumFlowHeightValue;

      Contract.LocalDisplayConversionUnit.Value = Contract.ConversionUnit.Value;

      Contract.ConversionTableEnabled.Value = 1;

      var points = Contract.Points.ToList();

      // Resetting every device point to NaN first leaves any slot after the last copied row unset.
      points.ForEach(point => { point.XValue.Value = double.NaN; point.YValue.Value = double.NaN; });

      // Because points[i] is indexed directly, the page table must not hold more rows than the
      // device has points.
      for (int i = 0; i < contractPoints.Count; i++)
      {
        var pointModel = contractPoints[i];
        var pointStruc = points[i];
        // Copying stops at the first invalid or incomplete row, so rows after it stay NaN.
        if (!pointModel.IsValid)
        {
          break;
        }

        if (!pointModel.XValue.HasValue || !pointModel.YValue.HasValue)
        {
          break;
        }

        // X is converted from the contract's length unit and Y from the conversion unit into the
        // device's unit ids.
        pointStruc.XValue.Value = UnitService.Convert(pointModel.XValue.Value, Contract.LengthUnit.Value, Contract.DeviceLengthUnitId);
        pointStruc.YValue.Value = UnitService.Convert(pointModel.YValue.Value, Contract.ConversionUnit.Value, Contract.DeviceConversionUnitId);
      }
    }

    #endregion
  }
}
