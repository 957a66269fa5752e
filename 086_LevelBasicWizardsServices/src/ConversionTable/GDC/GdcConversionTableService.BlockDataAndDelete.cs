/*
 * Turns a serialized block or a legacy data block into the conversion table contract: units and
 * minimum flow height first, then the points, rescaled into those units. Both restore paths end in
 * ApplyConversionPoints and enable the table only when it holds at least two complete points.
 * DeleteConversionTable writes a size of zero and a disabled flag to the device and then clears
 * the points kept in the contract.
 */
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using HMI.RecordingLib.Providers;
using HMI.RecordingLib.Providers.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC;
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;

namespace LevelBasicWizards.Services.ConversionTable.GDC
{
    internal partial class GdcConversionTableService : ConversionTableServiceBase<IGdcConversionTableContract>
    {
        public override OperationResult SetBase64BlockData(string blockData)
        {
            // A block that cannot be deserialized fails before any contract value is changed.
            var block = Block<ConversionTableBlock>.Deserialize(blockData);
            if (block == null)
            {
                return OperationResult.Failure();
            }

            // The units must be set before ApplyConversionPoints runs, because it reads LengthUnit
            // and ConversionUnit from the contract to convert each point.
            Contract.ConversionTableType.Value = block.Configuration.ConversionTableType;
            Contract.LengthUnit.Value = block.Configuration.LengthUnitId;
            Contract.ConversionUnit.Value = block.Configuration.ConversionUnitId;
            Contract.LocalDisplayConversionUnit.Value = block.Configuration.LocalDisplayConversionUnitId;
            // The stored minimum flow height is passed to UnitService.Convert with the device
            // length unit id and the newly set length unit.
            Contract.MinimumFlowHeight.Value = UnitService.Convert(block.Configuration.MinimumFlowHeight, Contract.DeviceLengthUnitId, Contract.LengthUnit.Value);
            PushConversionUnit();
            ApplyConversionPoints(block.Points);

            // Only points whose X and Y are both non-NaN count. With one such point the imported
            // and enabled flags are left as they were, and with two they are both set to 1.
            if (Contract.Points.Where(i => !double.IsNaN(i.XValue.Value) && !double.IsNaN(i.YValue.Value)).Count() > 1)
            {
                Contract.TableImportedStatus.Value = 1;
                Contract.ConversionTableEnabled.Value = 1;
            }

            return OperationResult.Success();
        }

        /// <summary>
        /// Restores a conversion table from a legacy configuration file block, the same way as a
        /// recorded block; a block without conversion table information fails without touching the
        /// contract.
        /// </summary>
        public override Task<OperationResult> SetInstanceDataFromDataBlock(IDataBlock dataBlock)
        {
            if (!(dataBlock.GetInfo() is IConversionTableInformation information))
            {
                return Task.FromResult(OperationResult.Failure());
            }

            Contract.ConversionTableType.Value = information.TableTypeId;
            Contract.LengthUnit.Value = information.LengthUnitId;
            Contract.ConversionUnit.Value = information.ConversionUnitId;
            // Without a minimum flow height in the block, the contract keeps its current value.
            if (information.MinimumFlowHeight.HasValue)
            {
                Contract.MinimumFlowHeight.Value = UnitService.Convert(information.MinimumFlowHeight.Value, Contract.DeviceLengthUnitId, Contract.LengthUnit.Value);
            }
            PushConversionUnit();

            // Legacy points are copied into a RepeatedField so both restore paths share
            // ApplyConversionPoints. If the block has no point list, the field stays empty and
            // ApplyConversionPoints only clears the contract points.
            var points = new Google.Protobuf.Collections.RepeatedField<ConversionTablePoint>();
            if (information.ConversionTablePoints != null)
            {
                points.AddRange(information.ConversionTablePoints.Select(p => new ConversionTablePoint { XValue = p.XValue, YValue = p.YValue }));
            }
            ApplyConversionPoints(points);

            if (Contract.Points.Where(i => !double.IsNaN(i.XValue.Value) && !double.IsNaN(i.YValue.Value)).Count() > 1)
            {
                Contract.TableImportedStatus.Value = 1;
                Contract.ConversionTableEnabled.Value = 1;
            }

            return Task.FromResult(OperationResult.Success());
        }

        private void ApplyConversionPoints(Google.Protobuf.Collections.RepeatedField<ConversionTablePoint> points)
        {
            var imported = new System.Collections.Generic.List<Level.ConversionTable.Model.ConversionTableDataPoint>();

            if (points != null)
            {
                foreach (var point in points)
                {
                    imported.Add(new Level.ConversionTable.Model.ConversionTableDataPoint(point.XValue, point.YValue));
                }
            }

            var args = Contract.Points.ToList();
            // Every contract point is reset to NaN first, so slots beyond the imported ones never
            // keep values from an earlier table.
            args.ForEach(a => { a.XValue.Value = double.NaN; a.YValue.Value = double.NaN; });

            if (!imported.Any())
            {
                return;
            }

            // Imported points fill contract slots by index. At the first invalid point, or the
            // first point missing X or Y, the loop stops, and that point and all after it stay
            // NaN. For example, with points valid, invalid, valid only slot 0 is filled.
            for (var i = 0; i < imported.Count; i++)
            {
                var importedDataPoint = imported[i];
                var pointArgument = args[i];

                if (!importedDataPoint.IsValid)
                {
                    break;
                }

                if (importedDataPoint.XValue == null || importedDataPoint.YValue == null)
                {
                    break;
                }

                // X is converted between the device length unit and the contract length unit, and
                // Y between the device conversion unit and the contract conversion unit.
                pointArgument.XValue.Value = UnitService.Convert(importedDataPoint.XValue.Value,
                    Contract.DeviceLengthUnitId, Contract.LengthUnit.Value);
                pointArgument.YValue.Value = UnitService.Convert(importedDataPoint.YValue.Value,
                    Contract.DeviceConversionUnitId, Contract.ConversionUnit.Value);
            }
        }

        public override async Task<OperationResult> DeleteConversionTable()
        {
            Contract.Size.Value = 0;
            Contract.ConversionTableEnabled.Value = 0;
            
            // Only Size and ConversionTableEnabled are written to the device; the point values are
            // not part of this write.
            var result = await DeviceCommunication.WriteAsync(new IArgument[]
            {
                Contract.Size, Contract.ConversionTableEnabled
            }, Id, ActiveTransactionIds);
            
            // The local points are cleared whatever the write returned, so the contract shows an
            // empty table even if the device write failed.
            if (Contract.Points != null)
            {
                Contract.Points.ToList().ForEach(pa =>
                {
                    pa.XValue.Value = double.NaN;
                    pa.YValue.Value = double.NaN;
                });
            }

            return new OperationResult(result);
        }
    }
}
