/*
 * Cancelling resets this service's output function, conversion unit, length unit and table type
 * before the base cancel runs; the conversion range is written only after a unit change.
 */
using System;
using System.Threading.Tasks;

using HMI.Core;
using HMI.Core.Utils;


using BasicWizardService.Contract.Hmi;


using Level.ConversionTable.Model;

using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC;

using HMI.Core.Services;

namespace LevelBasicWizards.Services.ConversionTable.GDC
{
  // ReSharper disable once UnusedType.Global
  internal partial class GdcConversionTableService : ConversionTableServiceBase<IGdcConversionTableContract>
  {
    public override Task<OperationResult<bool>> CancelConfiguration()
    {
      Contract.OutputFunctionPv.ResetValue();
      Contract.ConversionUnit.ResetValue();
      Contract.LengthUnit.ResetValue();
      Contract.ConversionTableType.ResetValue();

      // The base task is returned as is, so callers see the base cancel's result.
      return base.CancelConfiguration();
    }

    public override void SetConversionMax(double maxFillLevel, double minFillLevel)
    {
      // When IsUnitChanged is false, both arguments are ignored and the existing range stays.
      if (IsUnitChanged)
      {
        Contract.ConversionMax.Value = maxFillLevel;
        Contract.ConversionMin.Value = minFillLevel;
      }
    }
  }
}
