using System;
using System.Threading.Tasks;

using HMI.Core;
using HMI.Core.Device.Interface;
using HMI.Core.Utils;

using LevelBasicWizards.Services.ConversionTable.JobFactories.Abstract;
using LevelBasicWizards.Services.ConversionTable.JobFactories.Common;
using LevelBasicWizards.Services.ConversionTable.JobFactories.IGdc;

using BasicWizardService.Contract.Hmi;
using BasicWizardService.Services.Common;
using BasicWizardService.Services.Common.Context;

using DK.Jaldeto.Pureft.Common.Helper;

using Level.ConversionTable.Model;

using LevelBasicWizards.Services.ConversionTable.GDC.ImportExport.Abstract;
using LevelBasicWizards.Services.ConversionTable.GDC.ImportExport.OldConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC;

using HMI.Core.Services;

namespace LevelBasicWizards.Services.ConversionTable.GDC
{
  // ReSharper disable once UnusedType.Global
  internal partial class GdcConversionTableService : ConversionTableServiceBase<IGdcConversionTableContract>
  {
    /// <summary>
    /// Runs the base write first, then picks the device path. Online, the device decides between
    /// the legacy and the current table format. Offline, the legacy format is always used.
    /// </summary>
    public override async Task<OperationResult> WriteConversionTable(ConversionTableData data)
    {
      if (null == m_OldConversionTableFactory)
      {
        m_OldConversionTableFactory = new OldConversionTableFactory<IGdcConversionTableContract>(this);
      }

      if (null == m_OfflineJobFactory)
      {
        m_OfflineJobFactory = new GdcOfflineJobFactory();
      }

      switch (JobManager.IsOnline)
      {
        case true:
        {
          OnlineJobFactory ??= new GdcOnlineJobFactory();
          var result = await base.WriteConversionTable(data);
          // If the base write fails, nothing is written to the device.
          if (true != result.Success)
          {
            return result;
          }

          // When this check returns false, the device takes the legacy table format, so the legacy
          // factory writes instead of the online job factory.
          var writeNecessaryResult = await OnlineJobFactory.IsWriteNecessary(Contract);
          if (true != writeNecessaryResult.Success)
          {
            return writeNecessaryResult;
          }

          if (true != writeNecessaryResult.Value)
          {
            result = await m_OldConversionTableFactory.WriteConversionTable(data);
            return result;
          }

          result = await OnlineJobFactory.WriteConversionTable(Contract, data);
          return result;
        }

        default:
          OfflineJobFactory ??= new GdcOfflineJobFactory();
          // After the base step succeeds, an offline write always goes through the legacy factory.
          var localResult = await base.WriteConversionTable(data);
          if (true != localResult.Success)
          {
            return localResult;
          }

          localResult = await m_OldConversionTableFactory.WriteConversionTable(data);
          return localResult;
      }
    }

    public override async Task<OperationResult<ConversionTableData>> ReadConversionTable()
    {
      // Each read builds its own legacy factory rather than reusing the cached field.
      OldConversionTableFactory<IGdcConversionTableContract> oldConversionTableFactory = new OldConversionTableFactory<IGdcConversionTableContract>(this);

      switch (JobManager.IsOnline)
      {
        case true:
        {
          OnlineJobFactory ??= new GdcOnlineJobFactory();
          // This check runs synchronously. A true value means the table must be read in the legacy
          // format.
          var readNecessaryResult = OnlineJobFactory.IsReadingTheOldConversionTableNecessary();
          if (true != readNecessaryResult.Success)
          {
            return new OperationResult<ConversionTableData>(readNecessaryResult);
          }

          if (readNecessaryResult.Value)
          {
            var result = await oldConversionTableFactory.ReadConversionTable();
            return result;
          }
          else
          {
            var result = await OnlineJobFactory.ReadConversionTable(Contract);
            return result;
          }
        }

        default:
          // An offline read always uses the legacy format.
          var localResult = await oldConversionTableFactory.ReadConversionTable();
          return localResult;
      }
    }

    public override Task<OperationResult<bool>> CancelConfiguration()
    {
      // These four values are reset before the base cancel runs, so they are reset even if the
      // base cancel fails.
      Contract.OutputFunctionPv.ResetValue();
      Contract.ConversionUnit.ResetValue();
      Contract.LengthUnit.ResetValue();
      Contract.ConversionTableType.ResetValue();

      return base.CancelConfiguration();
    }

    public override async Task<OperationResult<bool>> FinishConfiguration()
    {
      var result = await base.FinishConfiguration();
      // -1 means no conversion is selected, and the length unit and table type are then left
      // unchanged.
      int index = Contract.ConversionUnit.SelectedConv ?? -1;
      switch (index)
      {
        case -1:
          return result;
        default:
        {
          // The same index reads both ConversionUnits and ConversionTypes, so the two lists must
          // line up entry by entry.
          Contract.LengthUnit.Value = Contract.ConversionUnit.ConversionUnits[(int)index].LengthUnitStr;
          Contract.ConversionTableType.Value = Contract.ConversionTableType.ConversionTypes[(int)index].ToString();
          return result;
        }
      }
    }

    public override async Task<OperationResult<PageContract>> PageChanged(PageContract currentPage, PageContract newPage, bool isNext)
    {
      var result = await base.PageChanged(currentPage, newPage, isNext);
      return result;
    }

    public override async Task WizardClosing()
    {
      // ReSharper disable once UnusedVariable
      var resa = await SequentialAwait(SetVerification(false), RestoreDisplayMode());
      // Logout is requested only when the device is an online device.
      if (null != sDevice as IOnlineDevice)
      {
        UserManager.Instance.LogoutRequest(this);
      }
    }

    public override async Task<OperationResult> WriteConversionTableType(ConversionTableType type)
    {
      var result = await base.WriteConversionTableType(type);
      // Only the plain conversion table type syncs units; other types return right after the base
      // write.
      if (type != ConversionTableType.conversionTable)
      {
        return result;
      }

      // -2 marks "no selection", which keeps it apart from -1, the value written into
      // ConversionUnit below.
      int index = Contract.ConversionUnit.SelectedConv ?? -2;
      switch (index)
      {
        case -2: //not import
        {
          // set conversion units to table  
          Contract.LengthUnit.Value = ProjectHelper.LengthUnits[0];
          break;
        }
        default:
        {
          // The conversion unit is set to -1, while the length unit still comes from the entry at
          // the selected index.
          Contract.ConversionUnit.Value = -1;
          Contract.LengthUnit.Value = Contract.ConversionUnit.ConversionUnits[(int)index].LengthUnitStr;
          break;
        }
      }

      return result;
    }

    public override async Task<OperationResult> WriteConversionUnit(int unitIndex)
    {
      var result = await base.WriteConversionUnit(unitIndex);
      int index = Contract.ConversionUnit.SelectedConv ?? -2;
      switch (index)
      {
        // With no selection, unitIndex picks the length unit directly from
        // ProjectHelper.LengthUnits and must lie within that list.
        case -2: //not import
        case -1:
        {
          Contract.LengthUnit.Value = ProjectHelper.LengthUnits[unitIndex];
          break;
        }
        default:
        {
          // A selected conversion overrides unitIndex: both the table type and the length unit
          // come from the selected entry.
          Contract.ConversionTableType.Value = Contract.ConversionTableType.ConversionTypes[(int)index].ToString();
          Contract.LengthUnit.Value = Contract.ConversionUnit.ConversionUnits[(int)index].LengthUnitStr;
          break;
        }
      }

      return result;
    }

    public override void SetConversionMax(double maxFillLevel, double minFillLevel)
    {
      // Min and max are taken over only after a unit change; otherwise the stored bounds stay as
      // they are.
      if (IsUnitChanged)
      {
        Contract.ConversionMax.Value = maxFillLevel;
        Contract.ConversionMin.Value = minFillLevel;
      }
    }

    public override async Task<OperationResult> DeleteConversionTable()
    {
      if (null == m_OldConversionTableFactory)
      {
        m_OldConversionTableFactory = new OldConversionTableFactory<IGdcConversionTableContract>(this);
      }

      if (null == m_OfflineJobFactory)
      {
        m_OfflineJobFactory = new GdcOfflineJobFactory();
      }

      switch (JobManager.IsOnline)
      {
        case true:
        {
          OnlineJobFactory ??= new GdcOnlineJobFactory();

          // Deleting uses the same format check as writing, so a delete hits the same table format
          // that a write would.
          var writeNecessaryResult = await OnlineJobFactory.IsWriteNecessary(Contract);
          if (true != writeNecessaryResult.Success)
          {
            var result = new OperationResult(writeNecessaryResult);
            return result;
          }

          if (true != writeNecessaryResult.Value)
          {
            // The table properties are removed only after the legacy table delete succeeds.
            var writeResult = await m_OldConversionTableFactory.DeleteConversionTable();
            if (true != writeResult.Success)
            {
              return writeResult;
            }
            var newPropertiesResult = await OnlineJobFactory.DeleteConversionTableProperties(Contract);
            return newPropertiesResult;
          }
          else
          {
            var deleteResult = await OnlineJobFactory.DeleteConversionTable(Contract);
            return deleteResult;
          }
        }

        default:
        {
          // The offline delete follows the same two steps as the online legacy path: delete the
          // table, then its properties.
          var writeResult = await m_OldConversionTableFactory.DeleteConversionTable();
          if (true != writeResult.Success)
          {
            return writeResult;
          }
          var newPropertiesResult = await OnlineJobFactory.DeleteConversionTableProperties(Contract);
          return newPropertiesResult;
        }
      }
    }

    public override async Task<OperationResult<double>> ReadMinimumFlowHeight()
    {
      var result = await base.ReadMinimumFlowHeight();
      return result;
    }
  }
}
