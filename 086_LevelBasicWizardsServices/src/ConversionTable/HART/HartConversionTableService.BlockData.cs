/*
 * Loads a stored HART conversion table into the service's contract, either from a base64 string or
 * from an import data block. Both paths mark the conversion valid, copy the table type, length
 * unit and conversion unit, and then fill the contract's point parameters. The string path
 * rebuilds the points itself and sets the imported status only when enough complete points arrive.
 * The data-block path hands point filling to SetPointsParametersValues and always sets the
 * imported status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using HMI.Core.Utils;
using Level.ConversionTable;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.HART;
using LevelImportExport.API.Specific;
using TextResources;
using Google.Protobuf.Collections;
using HMI.RecordingLib.Providers.ConversionTable;
using HMI.RecordingLib.Recording;
using LevelImportExport.API.Generic;
using HMI.RecordingLib.Providers;
using HMI.RecordingLib;

namespace LevelBasicWizards.Services.ConversionTable.HART
{
    internal partial class HartConversionTableService : ConversionTableServiceBase<IHartConversionTableContract>
    {
        #region IServices

        /// <inheritdoc/>
        public override OperationResult SetBase64BlockData(string data)
        {
            OperationResult operationResult;

            try
            {
                // A null result gives Failure without touching the contract; an exception is
                // logged and also gives Failure, but contract values written before it stay set.
                var block = Block<ConversionTableBlock>.Deserialize(data);
                if (block != null)
                {
                    Contract.ConversionValid.Value = 1;

                    Contract.ConversionTableType.Value = block.Configuration.ConversionTableType;
                    Contract.LengthUnit.Value = block.Configuration.LengthUnitId;
                    Contract.ConversionUnit.Value = block.Configuration.ConversionUnitId;

                    CopyPointsFromBlock(block.Points);

                    // A point counts only when neither coordinate is NaN, so at least two complete
                    // points are needed: three copied points give a count of 3 and set the status,
                    // while one point leaves it unchanged.
                    if (Contract.Points.Count(p => !(double.IsNaN(p.XValue.Value) || double.IsNaN(p.YValue.Value))) > 1)
                    {
                        Contract.TableImportedStatus.Value = 1;
                    }
                    operationResult = OperationResult.Success();
                }
                else
                {
                    operationResult = OperationResult.Failure();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DESERIALIZE_CONFIGURATION_FROM_RECORDING_ERROR", ex);
                operationResult = OperationResult.Failure();
            }

            return operationResult;
        }

        /// <inheritdoc/>
        public override Task<OperationResult> SetInstanceDataFromDataBlock(IDataBlock data)
        {

            // Any other info type returns Failure and leaves the contract unchanged.
            if (data.GetInfo() is IConversionTableInformation conversionInformation)
            {
                Contract.ConversionValid.Value = 1;

                Contract.ConversionTableType.Value = conversionInformation.TableTypeId;
                Contract.LengthUnit.Value = conversionInformation.LengthUnitId;
                Contract.ConversionUnit.Value = conversionInformation.ConversionUnitId;

                SetPointsParametersValues(conversionInformation);
                // Unlike the base64 path, the status is set here without checking how many points
                // were filled.
                Contract.TableImportedStatus.Value = 1;

                return Task.FromResult(OperationResult.Success());
            }
            else
            {
                return Task.FromResult(OperationResult.Failure());
            }
        }
        #endregion

        private void CopyPointsFromBlock(RepeatedField<ConversionTablePoint> points)
        {
            var localPoints = new List<ConversionTableDataPoint>();

            if (points != null)
            {
                foreach (var point in points)
                {
                    localPoints.Add(new ConversionTableDataPoint(point.XValue, point.YValue));
                }
            }

            var contractPoints = Contract.Points.ToList();
            // Every contract point is reset to NaN first, so points left over from a larger
            // earlier table do not survive and NaN marks slots as unused.
            contractPoints.ForEach(p => { p.XValue.Value = double.NaN; p.YValue.Value = double.NaN; });

            if (localPoints.Any())
            {
                for (int i = 0; i < localPoints.Count; i++)
                {
                    var contractPoint = contractPoints[i];
                    var localPoint = localPoints[i];

                    // Copying stops at the first invalid or incomplete point. If the second of
                    // four points lacks a Y value, only the first is copied and slots two to four
                    // stay NaN.
                    if (!localPoint.IsValid || localPoint.XValue == null || localPoint.YValue == null)
                    {
                        break;
                    }

                    contractPoint.XValue.Value = (double)localPoint.XValue;
                    contractPoint.YValue.Value = (double)localPoint.YValue;
                }
            }
        }
    }
}
