/*
 * Holds a table of X/Y points and keeps its values in step with unit selections held in combo
 * arguments. X values follow the length unit combo. Y values follow a combo chosen from the
 * numeric table type (volume, flow, length or mass), and changing either display unit converts
 * every non-null value on that axis, then truncates it to the unit's decimal count.
 * GetConversionTableToDeviceUnits builds a copy in the resolver's device units, and
 * UpdateTableDataFromDevice loads device points and can convert them back. Call
 * InitializeUnitService before any member that converts, formats or looks up unit models, because
 * the constructor leaves the unit service unset.
 */
namespace LevelBasicWizardsServices.Contracts.ConversionTable
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMI.Core.Services.UnitLibrary.ServiceModel;
    using Level.ConversionTable;
    using Level.ConversionTable.Model;
    using Level.ConversionTable.Model.Validators;

    public class ConversionTableContext : IConversionTableContext, IPointFormatRules
    {
        /// <summary>
        /// Unit id for one cubic metre, used only as the source unit of the second default volume
        /// point.
        /// </summary>
        private int cubicMeterId;

        /// <summary>
        /// Unit id for one metre, used only as the source unit of the second default volume point.
        /// </summary>
        private int meterId;

        /// <summary>
        /// Only the upper bound of this argument's value range is read; it sets how many empty rows
        /// ResetConversionTable creates.
        /// </summary>
        private readonly TypedArgument<int> size;

        private readonly IEnumerable<ConversionTableValidator> validators;

        private ConversionTableData table;

        private IUnitLibraryService unitService;

        private IUnitResolver unitResolver;

        private readonly IComboTypedArgument<int, IStandardComboMember<int>> lengthUnits;

        private readonly IComboTypedArgument<int, IStandardComboMember<int>> volumeUnits;

        private readonly IComboTypedArgument<int, IStandardComboMember<int>> volumeFlowUnits;

        private readonly IComboTypedArgument<int, IStandardComboMember<int>> massUnits;

        private readonly IComboTypedArgument<int, IStandardComboMember<int>> tableType;

        /// <summary>
        /// Reads from and writes to whichever combo UnitsConversion selects for the current table
        /// type, so the same setter can change volume, flow, length or mass units.
        /// </summary>
        public int DisplayConversionUnitId
        {
            get
            {
                return GetConversionUnitById();
            }
            set
            {
                // Setting the current unit again does nothing, so Y values are not converted twice
                // or re-truncated.
                if (value != this.UnitsConversion.Value)
                {
                    this.UpdateConversionUnitDisplay(value);
                }
            }
        }

        private TypedArgument<int> SizeArg => size;

        private IEnumerable<ConversionTableValidator> Validators => validators;

        public ConversionTableData Table
        {
            get
            {
                return table;
            }

            set
            {
                table = value;
            }
        }

        private IUnitLibraryService UnitService
        {
            get
            {
                return unitService;
            }

            set
            {
                unitService = value;
            }
        }

        private IUnitResolver UnitResolver
        {
            get
            {
                return unitResolver;
            }

            set
            {
                unitResolver = value;
            }
        }

        private IComboTypedArgument<int, IStandardComboMember<int>> LengthUnitsArgument => lengthUnits;

        private IComboTypedArgument<int, IStandardComboMember<int>> VolumeUnits => volumeUnits;

        private IComboTypedArgument<int, IStandardComboMember<int>> VolumeFlowUnits => volumeFlowUnits;

        private IComboTypedArgument<int, IStandardComboMember<int>> MassUnits => massUnits;

        private IComboTypedArgument<int, IStandardComboMember<int>> ConversionTableType => tableType;

        /// <summary>
        /// massUnits is optional, and the mass combo stays unset when it is omitted.
        /// </summary>
        public ConversionTableContext(
            IEnumerable<Level.ConversionTable.Model.Validators.ConversionTableValidator> validators,
            TypedArgument<int> size,
            IUnitResolver unitResolver,
            int cubicMeterId,
            int meterId,
            IComboTypedArgument<int, IStandardComboMember<int>> tableType,
            IComboTypedArgument<int, IStandardComboMember<int>> lengthUnits,
            IComboTypedArgument<int, IStandardComboMember<int>> volumeUnits,
            IComboTypedArgument<int, IStandardComboMember<int>> volumeFlowUnits,
            IComboTypedArgument<int, IStandardComboMember<int>> massUnits = null)
        {
            this.UnitResolver = unitResolver;
            this.validators = validators;
            this.size = size;
            // The context passes itself to the table as its IPointFormatRules, together with the
            // validators; -1 is passed as given.
            this.Table = new ConversionTableData(this, this.Validators, -1);
            // Must run after size is assigned, because the reset reads SizeArg to decide the row
            // count.
            this.ResetConversionTable();
            this.cubicMeterId = cubicMeterId;
            this.meterId = meterId;
            this.tableType = tableType;
            this.lengthUnits = lengthUnits;
            this.volumeUnits = volumeUnits;
            this.volumeFlowUnits = volumeFlowUnits;
            if (massUnits != null)
            {
                this.massUnits = massUnits;
            }
        }

        public int LengthUnitDecimalNumber
        {
            get
            {
                // Falls back to 2 decimals when the unit service reports no decimal count for the
                // unit.
                return this.UnitService.GetDecimalCount(this.DisplayLengthUnitId) ?? 2;
            }
        }

        public int ConvertedUnitDecimalNumber
        {
            get
            {
                return this.UnitService.GetDecimalCount(this.DisplayConversionUnitId) ?? 2;
            }
        }

        /// <summary>
        /// Goes through TruncateDouble with the display length unit's decimal count; FormatY does
        /// the same with the conversion unit's count.
        /// </summary>
        public double FormatX(double xValue)
        {
            return StringToNumberConverterHelper.TruncateDouble(xValue, this.LengthUnitDecimalNumber);
        }

        public double FormatY(double yValue)
        {
            return StringToNumberConverterHelper.TruncateDouble(yValue, this.ConvertedUnitDecimalNumber);
        }

        /// <summary>
        /// The old id is read before the combo is overwritten, because ConvertFlow needs it as the
        /// source unit.
        /// </summary>
        private void UpdateConversionUnitDisplay(int newUnitId)
        {
            int oldUnitId = this.UnitsConversion.Value;
            this.UnitsConversion.Value = newUnitId;
            this.ConvertFlow(oldUnitId, newUnitId);
        }

        /// <summary>
        /// Converts only Y values of the table; rows whose Y is null stay null, and X values are
        /// not touched.
        /// </summary>
        private void ConvertFlow(int fromUnitId, int toUnitId)
        {
            foreach (var point in this.Table.Items)
            {
                if (point.YValue != null)
                {
                    point.YValue = this.FormatY(this.UnitService.Convert(point.YValue.Value, fromUnitId, toUnitId));
                }
            }
        }

        public int DisplayLengthUnitId
        {
            get
            {
                return this.LengthUnitsArgument.Value;
            }

            set
            {
                if (value != this.LengthUnitsArgument.Value)
                {
                    this.UpdateLengthUnitDisplay(value);
                }
            }
        }

        /// <summary>
        /// Same order as UpdateConversionUnitDisplay: keep the old id, store the new one, then
        /// convert the X column from old to new.
        /// </summary>
        private void UpdateLengthUnitDisplay(int newUnitId)
        {
            int oldUnitId = this.LengthUnitsArgument.Value;
            this.LengthUnitsArgument.Value = newUnitId;
            this.ConvertLengthUnit(oldUnitId, newUnitId);
        }

        /// <summary>
        /// Converts only X values; rows whose X is null are skipped.
        /// </summary>
        private void ConvertLengthUnit(int fromUnitId, int toUnitId)
        {
            foreach (var point in this.Table.Items)
            {
                if (point.XValue != null)
                {
                    point.XValue = this.FormatX(this.UnitService.Convert(point.XValue.Value, fromUnitId, toUnitId));
                }
            }
        }

        public UnitModel DisplayLengthUnit
        {
            get
            {
                return this.UnitService.GetUnitModel(this.DisplayLengthUnitId);
            }
        }

        public UnitModel DisplayConversionUnit
        {
            get
            {
                return this.UnitService.GetUnitModel(this.DisplayConversionUnitId);
            }
        }

        /// <summary>
        /// Device units come from the resolver, not from the combos, so they do not change when the
        /// display units change.
        /// </summary>
        public int DeviceConversionUnitId
        {
            get
            {
                return this.UnitResolver.DeviceConversionUnitId;
            }
        }

        public int DeviceLengthUnitId
        {
            get
            {
                return this.UnitResolver.DeviceLengthUnitId;
            }
        }

        /// <summary>
        /// Replaces all rows: the volume case yields defaultNumberOfRows + 2 rows, the other case
        /// defaultNumberOfRows + 1. For example, 3 requested rows give 5 rows for volume and 4
        /// otherwise.
        /// </summary>
        public void InitializeDefaultConversionTable(bool isDefaultVolume, int defaultNumberOfRows)
        {
            int i;
            ConversionTableData data = this.Table;
            data.Clear();
            if (isDefaultVolume)
            {
                this.Table.Add(new ConversionTableDataPoint(0, 0)); // First point (0,0), always
                // Both values are one metre and one cubic metre expressed in the current display
                // units, so with centimetres selected for length the X value would be 100.
                this.Table.Add(new ConversionTableDataPoint(this.UnitService.Convert(1, this.meterId, this.DisplayLengthUnitId), this.UnitService.Convert(1, this.cubicMeterId, this.DisplayConversionUnitId))); // Second point (1,1)
                for (i = 0; i < defaultNumberOfRows; i++)
                {
                    this.Table.Add(new ConversionTableDataPoint()); // All remaining points are (null, null) until the user decides otherwise
                }
            }
            else
            {
                this.Table.Add(new ConversionTableDataPoint(0, 0)); // First point (0,0), always
                for (i = 0; i < defaultNumberOfRows; i++)
                {
                    this.Table.Add(new ConversionTableDataPoint()); // All remaining points are (null, null) until the user decides otherwise
                }
            }
        }

        /// <summary>
        /// Leaves exactly ValueRange.Max empty rows; a maximum of 10 gives 10 rows with null X and
        /// Y.
        /// </summary>
        public void ResetConversionTable()
        {
            this.Table.Clear();

            int index;
            for (index = 0; index < this.SizeArg.ValueRange.Max; index++)
            {
                this.Table.Add(new ConversionTableDataPoint());
            }
        }

        public IEnumerable<int> ConversionUnitsId
        {
            get
            {
                // Null members are dropped, and ToList takes a snapshot of the ids at the moment
                // of the call.
                return this.UnitsConversion.AllValues.Where(member => member != null).Select(member => member.Value).ToList();
            }
        }

        public IEnumerable<int> LengthUnitsId
        {
            get
            {
                return this.LengthUnitsArgument.AllValues.Where(member => member != null).Select(member => member.Value).ToList();
            }
        }

        /// <summary>
        /// A lazy iterator: every enumeration asks the unit service again, once for each id.
        /// </summary>
        public IEnumerable<UnitModel> LengthUnits
        {
            get
            {
                foreach (int unitId in this.LengthUnitsId)
                {
                    yield return this.UnitService.GetUnitModel(unitId);
                }
            }
        }

        public IEnumerable<UnitModel> ConversionUnits
        {
            get
            {
                foreach (int unitId in this.ConversionUnitsId)
                {
                    yield return this.UnitService.GetUnitModel(unitId);
                }
            }
        }

        /// <summary>
        /// Worked out again on each read, so it follows the current table type rather than the one
        /// at construction.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> UnitsConversion
        {
            get
            {
                return this.GetConversionUnitBasedOnConversionTableType();
            }
        }

        public void InitializeUnitService(IUnitLibraryService unitService)
        {
            this.UnitService = unitService;
        }

        /// <summary>
        /// Builds a separate table in device units and leaves this.Table unchanged. Unlike the load
        /// path, the converted values are not truncated.
        /// </summary>
        public ConversionTableData GetConversionTableToDeviceUnits()
        {
            ConversionTableData result = new ConversionTableData(this);
            int lengthUnitId = this.DisplayLengthUnitId;
            int conversionUnitId = this.DisplayConversionUnitId;

            foreach (var point in this.Table.Items)
            {
                // A null X or Y stays null instead of being converted, so empty rows survive the
                // round trip.
                var xValue = point.XValue != null ? (double?)this.UnitService.Convert(point.XValue.Value, lengthUnitId, this.DeviceLengthUnitId) : null;
                var yValue = point.YValue != null ? (double?)this.UnitService.Convert(point.YValue.Value, conversionUnitId, this.DeviceConversionUnitId) : null;

                result.Add(new ConversionTableDataPoint(xValue, yValue));
            }

            return result;
        }

        /// <summary>
        /// The table's rows are replaced first. When shouldConvertValues is false, the loaded
        /// values are kept exactly as the device sent them.
        /// </summary>
        public void UpdateTableDataFromDevice(ConversionTableData deviceData, bool shouldConvertValues)
        {
            this.Table.Clear();
            this.Table.AddRange(deviceData.Items);

            if (!shouldConvertValues)
            {
                return;
            }

            int lengthUnitId = this.DisplayLengthUnitId;
            int conversionUnitId = this.DisplayConversionUnitId;

            foreach (var point in this.Table.Items)
            {
                // Converts from device units to the current display units and then truncates,
                // mirroring the conversion in GetConversionTableToDeviceUnits.
                point.XValue = point.XValue != null ? (double?)this.FormatX(this.UnitService.Convert(point.XValue.Value, this.DeviceLengthUnitId, lengthUnitId)) : null;
                point.YValue = point.YValue != null ? (double?)this.FormatY(this.UnitService.Convert(point.YValue.Value, this.DeviceConversionUnitId, conversionUnitId)) : null;
            }
        }

        /// <summary>
        /// Keep this switch in step with GetConversionUnitById; both map the table type to the same
        /// combo.
        /// </summary>
        private IComboTypedArgument<int, IStandardComboMember<int>> GetConversionUnitBasedOnConversionTableType()
        {
            switch (this.MapConversionTableValueToConversionTableType(this.ConversionTableType.Value))
            {
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Volume:
                    return this.VolumeUnits;
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Flow:
                    return this.VolumeFlowUnits;
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Length:
                    return this.LengthUnitsArgument;
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Mass:
                    return this.MassUnits;
            }

            // Reached for ConversionTableType.None, so an unmapped type value falls back to the
            // length combo.
            return this.LengthUnitsArgument;
        }

        /// <summary>
        /// Returns the selected value of the combo that GetConversionUnitBasedOnConversionTableType
        /// picks, with the same fallback to length.
        /// </summary>
        private int GetConversionUnitById()
        {
            switch (this.MapConversionTableValueToConversionTableType(this.ConversionTableType.Value))
            {
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Volume:
                    return this.VolumeUnits.Value;
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Flow:
                    return this.VolumeFlowUnits.Value;
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Length:
                    return this.LengthUnitsArgument.Value;
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Mass:
                    return this.MassUnits.Value;
            }

            return this.LengthUnitsArgument.Value;
        }

        /// <summary>
        /// Several raw values share one type: 0 and 5 map to Volume, 1 and 10 to Flow, 2 and 4 to
        /// Length, and 6 to Mass. Any other value, such as 3, gives None.
        /// </summary>
        public LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType MapConversionTableValueToConversionTableType(int tableType)
        {
            switch (tableType)
            {
                case 0:
                    return LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Volume;

                case 5:
                    return LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Volume;

                case 1:
                    return LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Flow;

                case 10:
                    return LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Flow;

                case 2:
                    return LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Length;

                case 4:
                    return LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Length;

                case 6:
                    return LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Mass;

                default:
                    return LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.None;
            }
        }

    }
}
