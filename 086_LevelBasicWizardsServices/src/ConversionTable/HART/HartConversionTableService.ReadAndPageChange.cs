/*
 * Reads a HART device's conversion table into table data and prepares each wizard page when the
 * user moves to it. ReadConversionTable reads the table size first, then the units and values of
 * every fully defined point, and builds rows padded with empty points up to MaxSize. PageChanged
 * sets up the requested page by its type only when a refresh is asked for, using the flags
 * IsTableModified, IsPageValid, IsDeviceConnected and IsUnitChanged, which keep their values
 * between calls. It then validates the requested page and warns the user about errors on pages
 * other than the table page.
 */
using BasicWizardService.Contract.Hmi;
using System;

namespace LevelBasicWizards.Services.ConversionTable.HART
{
	using BasicWizardService.Contract.ServiceModel;
	using HMI.Core;
	using HMI.Core.DeviceAccess;
	using HMI.Core.Utils;
	using Level.ConversionTable;
	using Level.ConversionTable.Model;
	using Level.ImportExport;
	using LevelBasicWizards.Services.ConversionTable;
	using LevelBasicWizardsServices.Contracts.ConversionTable;
	using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
	using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
	using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.HART;
	using System.Linq;
	using System.Threading.Tasks;
	using TextResources;

	internal partial class HartConversionTableService : ConversionTableServiceBase<IHartConversionTableContract>
	{
		public override async Task<OperationResult<ConversionTableData>> ReadConversionTable()
		{
			// The size is read first because it decides how many points become rows further down.
			var statusAndData = (await (DeviceCommunication.ReadAsync(new IArgument[]
			{
				Contract.Size,
			}, -1, Id, ActiveTransactionIds, false)));

			var conversionTableData = new ConversionTableData(GetConversionPageContract().ConversionTableContext);
			// On a failed size read the caller gets the failing status with table data that has no
			// rows yet.
			if (statusAndData != RequestStatus.Success)
			{
				return new OperationResult<ConversionTableData>(statusAndData, conversionTableData);
			}

			foreach (var pointArgument in Contract.Points)
			{
				// A point lacking any of its four arguments is skipped and not read.
				if (pointArgument.XValue == null || pointArgument.YValue == null || pointArgument.XUnit == null || pointArgument.YUnit == null)
				{
					continue;
				}

				// Each point is read in its own request, and the first failure returns at once,
				// before any row has been added.
				statusAndData = (await (DeviceCommunication.ReadAsync(new IArgument[]
				{
					pointArgument.XUnit, 
					pointArgument.XValue, 
					pointArgument.YUnit, 
					pointArgument.YValue
				}, -1, Id, ActiveTransactionIds, false)));
				if (statusAndData != RequestStatus.Success)
				{
					return new OperationResult<ConversionTableData>(statusAndData, conversionTableData);
				}
			}

			var points = Contract.Points.ToList();
			// Rows come from the first Size entries of Points, in their order; for Size 3 these
			// are points 0, 1 and 2.
			for (var i = 0; i < Contract.Size.Value; i++)
			{
				var point = points[i];
				conversionTableData.Add(new ConversionTableDataPoint(point.XValue.Value,
					point.YValue.Value));
			}

			// Padding keeps the row count at MaxSize, for example MaxSize 30 and Size 3 add 27
			// empty points.
			if (Contract.Size.Value < Contract.MaxSize)
			{
				for (var i = 0; i < Contract.MaxSize - Contract.Size.Value; i++)
				{
					conversionTableData.Add(new ConversionTableDataPoint());
				}
			}


			// The status returned is that of the last point read, or of the size read when no
			// point was read.
			return new OperationResult<ConversionTableData>(statusAndData, conversionTableData);
		}

		public override async Task<OperationResult<PageContract>> PageChanged(PageContract currentPage, PageContract requestedPage, bool shouldRefresh)
		{
			// Without a refresh, the only page change handled is hiding the dynamic controls of
			// the table page being left.
			if (shouldRefresh)
			{
				if (requestedPage is TablePageContract tablePageContract)
				{
					// The loss-of-precision message stays off while the page is prepared and is
					// switched back on after validation below.
					tablePageContract.ShouldDisplayConversionLossOfPrecisionMessage = false;
					tablePageContract.IsDataReadyForValidation = false;
					UserInteraction?.ShowProgress(ProgressType.Read);
					// After a reset IsTableModified is true and IsPageValid and IsDeviceConnected
					// are false, so a second visit with the same flags matches none of the three
					// conditions and does not reset again.
					if (IsEditExistingTable() && !IsTableModified ||
						IsEditExistingTable() && IsDeviceConnected ||
						IsEditExistingTable() && IsPageValid)
					{
						await ResetTable();
						IsTableModified = true;
						IsPageValid = false;
						IsDeviceConnected = false;
						Contract.TableImportedStatus.Value = 0;
					}

					Task initializationTask;
					// Imported data clears all three flags, so none of the conditions below can
					// regenerate the table in this call.
					if (IsCheckImportData())
					{
						IsPageValid = false;
						IsTableModified = false;
						IsDeviceConnected = false;
						// The task is assigned and awaited, so instance-data initialization
						// completes before the progress is hidden below.
						initializationTask = InitializeConversionTableWithInstanceData(tablePageContract);
						await initializationTask;
					}

					// A new table that is neither imported nor user-defined is always regenerated
					// from computed points, and IsDeviceConnected is set so a later edit of an
					// existing table will reset it.
					if (!IsEditExistingTable() && !IsCheckImportData() && !IsUserDefined())
					{
						tablePageContract.GenerateConversionTable(GetConversionTableDataPoints());
						IsDeviceConnected = true;
					}

					// A user-defined table is regenerated when the page is not valid, the device
					// flag is set, or it was modified; afterwards IsPageValid is true and the
					// other two flags are false, so an unchanged revisit skips regeneration.
					if ((IsUserDefined() && !IsPageValid) ||
					    (IsUserDefined() && IsDeviceConnected) ||
					    (IsUserDefined() && IsTableModified))
					{
						if (!IsEditExistingTable() && !IsCheckImportData())
						{
							tablePageContract.GenerateConversionTable(GetConversionTableDataPoints());
							IsPageValid = true;
							IsTableModified = false;
							IsDeviceConnected = false;
						}

					}

					UserInteraction?.HideProgress();
					tablePageContract.ShouldDynamicControlsBeHidden = true;
					tablePageContract.IsDataReadyForValidation = true;
				}
				else if (requestedPage is EditOutputScalePageContract editOutputScalePageContract)
				{
					var conversionPageContract = GetConversionPageContract();
					editOutputScalePageContract.ConversionUnitModel = GetDisplayConversionUnit();
					// Conversion100 takes the table maximum and Conversion0 the table minimum, and
					// the maximum is also kept for later checks.
					editOutputScalePageContract.Conversion100.Value = GetConversionTableMaxValue(conversionPageContract.ConversionTableContext.Table.Items).Value;
					editOutputScalePageContract.ConversionTableMaxValue = editOutputScalePageContract.Conversion100.Value;
					editOutputScalePageContract.Conversion0.Value = GetConversionTableMinValue(conversionPageContract.ConversionTableContext.Table.Items).Value;
					editOutputScalePageContract.DecimalsNumber = conversionPageContract.ConversionTableContext.LengthUnitDecimalNumber;
				} 	
				else if (requestedPage is UnitsPageContract unitsPageContract)
				{
					UserInteraction?.ShowProgress(ProgressType.Read);
					IsTableModified = false;
					await SetLevelRange(Contract.TankHeight, unitsPageContract.LevelMin);
					await ReadLengthUnit();
					// LevelMax is the tank height above LevelMin, for example height 10 and
					// minimum 2 give 12.
					unitsPageContract.LevelMax.Value = Contract.TankHeight.Value + unitsPageContract.LevelMin.Value;
					Contract.TableImportedStatus.Value = 0;
					UserInteraction?.HideProgress();
				}
				else if (requestedPage is UnitsDeletePageContract unitsDeletePageContract)
				{
					UserInteraction?.ShowProgress(ProgressType.Read);
					IsTableModified = false;
					await SetLevelRange(Contract.TankHeight, unitsDeletePageContract.LevelMin);
					await ReadLengthUnit();
					await ReadCurrentOutputPV();
					// IsUnitChanged is true only when the current output may be changed on delete,
					// and then the output function is set to the level PV.
					if (Contract.IsModyfingCurrentOutputWhenDeletingTableAllowed())
					{
						IsUnitChanged = true;
						unitsDeletePageContract.OutputFunctionPv.Value = Contract.CO_Output1Function_PV_Output_Level;
					}
					else
					{
						IsUnitChanged = false;
					}

					unitsDeletePageContract.LevelMax.Value = Contract.TankHeight.Value + unitsDeletePageContract.LevelMin.Value;
					Contract.TableImportedStatus.Value = 0;
					UserInteraction?.HideProgress();
				}
				else if (requestedPage is SummaryPageContract summaryPageContract)
				{
					UserInteraction?.ShowProgress(ProgressType.Read);
					var conversionPageContract = GetConversionPageContract();
					summaryPageContract.IsConversionMaxOnDeleteCaseAlreadyCalculated = false;
					// The result is stored on the page and also kept locally for the delete check
					// below.
					var isConfigurationFinishingWithDelete = summaryPageContract.IsFinishingConfigurationWithDelete = IsConfigurationFinishingWithDelete();
					// IsAvailable chooses whether the distance unit comes from the summary length
					// unit, after defaults are applied, or from the plain length unit.
					if (IsAvailable)
					{
						await ApplyDefaults();
						summaryPageContract.LengthUnitValueForDistanceConversion = Contract.SummaryLengthUnit.Value;
					}
					else
					{
						summaryPageContract.LengthUnitValueForDistanceConversion = Contract.LengthUnit.Value;
					}

					summaryPageContract.ShouldDistanceBeConverted = true;
					// Only a delete of a table whose type is not None reads ConversionMax from the
					// device before comparing rows.
					if (isConfigurationFinishingWithDelete && Contract.MapConversionTableType(Contract.ConversionTableType.Value) != LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.None)
					{
						await DeviceCommunication.ReadAsync(new IArgument[]
						{
							Contract.ConversionMax,
						}, -1, Id, ActiveTransactionIds, false);
						// All returns true for an empty table, so an empty table is also reset.
						if (conversionPageContract.ConversionTableContext.Table.Items.All(IsPointLowerThanInstrumentMaxFlow))
						{
							await ResetTable();
						}

						AllowUserToSendDataToDevice = true;
						// After a delete, the table type is set back to level so the device falls
						// back to its level conversion.
						Contract.ConversionTableType.Value = Contract.ReverseMapConversionTableType(LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Length);
					}
					else
					{
						// Without a delete, sending to the device is allowed only when the units
						// page is part of this wizard.
						AllowUserToSendDataToDevice = Pages.Any(p => p is UnitsPageContract);
					}

					summaryPageContract.InitializeNeededOuterArguments(UnitService, conversionPageContract.ConversionTableContext, conversionPageContract.MinimumFlowHeightValue, IsUnitChanged, true);
					UserInteraction?.HideProgress();
				}
			}
			else if (currentPage is TablePageContract tablePageContract1)
			{
				tablePageContract1.ShouldDynamicControlsBeHidden = true;
				tablePageContract1.ShouldDynamicControlsBeHidden = true;
			}

			UserInteraction?.OnPageSelected(requestedPage, currentPage);
			requestedPage.ValidateData();
			// Table pages show their own errors, so only other pages raise a warning notification
			// here.
			if (!requestedPage.IsDataValid && requestedPage.PageError!= null && !(requestedPage is TablePageContract))
			{
				UserInteraction?.ShowNotification(WizardNotificationType.Warning, "", requestedPage.PageError.Value);
			}

			if (requestedPage is TablePageContract tablePageContractBecameVisible)
			{
				tablePageContractBecameVisible.ShouldDisplayConversionLossOfPrecisionMessage = true;
			}

			return new OperationResult<PageContract>(RequestStatus.Success, requestedPage);
		}

		/// <summary>
		/// A row without a converted value counts as lower, so the padding rows of a table do not
		/// stop the reset.
		/// </summary>
		private bool IsPointLowerThanInstrumentMaxFlow(ConversionTableDataPoint point)
		{
			return !point.YValue.HasValue || point.YValue.Value < Contract.ConversionMax.Value;
		}
	}
}
