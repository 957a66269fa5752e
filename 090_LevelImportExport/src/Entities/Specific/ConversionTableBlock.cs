/*
 * Models a conversion table block whose points are stored as one flat DataPointsList of
 * alternating x and y entries, and converts it to and from ConversionTableInformation. GetInfo
 * pairs consecutive entries into ConversionInfoDataPoints and adds length and conversion unit ids.
 * Those ids come from the configuration block, which is fetched once from the owning data file by
 * this block's Index and then cached. SetInfo does the reverse: it writes the table type, an
 * optional minimum flow height and the flattened x/y values. ConversionTableInformation and
 * ConversionInfoDataPoints are the plain carriers on the info side.
 */
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;
using LevelImportExport.Entities.Generic;
using System.Collections.Generic;

namespace LevelImportExport.Entities.Specific
{
    class ConversionTableBlock : DataBlock, IConversionTableBlock
    {
        /// <summary>
        /// Cache for the ConfigurationBlock property; it stays null until the property is first
        /// read.
        /// </summary>
        private IConfigurationBlock configurationBlock;
        public ConversionTableBlock(int initialOffset) : this()
        {
            InitialOffset = initialOffset;
        }

        private IDataEntryList _points = new DataPointsList();
        public ConversionTableBlock()
        {
            Type = BlockType.ConversionTable;
            DataStructure = DataStructureResource.ConversionTableBlock;
            // Field initialisers run before this body, so Points already returns the
            // DataPointsList, which gets a fresh empty collection here.
            Points.Entries = new List<IDataEntry>();
        }

        public IDataEntry ConversionTableType { get; set; }

        public IDataEntry NumberOfPoints { get; set; }
        public IDataEntry BlockIdentification { get; set; }
        public IDataEntry TimeStampTimePortion { get; set; }
        public IDataEntry TimeStampDatePortion { get; set; }
        public IDataEntry MinFlowHeight { get; set; }
        /// <summary>
        /// On first read, the block is fetched from DataFileObject by this block's Index and
        /// GetEntries is called on it. Later reads return that same cached object without fetching
        /// again.
        /// </summary>
        public IConfigurationBlock ConfigurationBlock
        {
            get
            {
                // This is the same as the aux configuration block that might already
                // be in the IDataFile, so we can get it directly rather than having to build it.
                if (this.configurationBlock == null)
                {
                    this.configurationBlock = this.DataFileObject.GetConfigurationBlock(this.Index);
                    this.configurationBlock.GetEntries();  // Inititialize it now so we get access to all the values.
                }
                return this.configurationBlock;
            }
        }

        /// <summary>
        /// The name is ignored because this block has a single list; the caller's collection
        /// becomes its entries.
        /// </summary>
        public override void AddDataPoints(IList<IDataEntry> dataPoints, string propName = "Points")
        {
            Points.Entries = dataPoints;
        }

        public IDataEntryList Points { get => (DataPointsList)_points; set => _points = value; }

        /// <summary>
        /// The name is ignored here too, and a missing collection is replaced by an empty one
        /// before the list is returned.
        /// </summary>
        public override IDataEntryList GetDataEntryList(string propName)
        {
            if (Points.Entries == null)
            {
                Points.Entries = new List<IDataEntry>();
            }
            return (DataPointsList)Points;
        }

        /// <summary>
        /// GetEntries is called before any entry value is read below.
        /// </summary>
        public override IDataInfo GetInfo()
        {
            GetEntries();

            var blkInfo = base.GetInfo();
            var blkConversionInfo = new ConversionTableInformation
            {
                Index = this.Index,
                TimeStamp = blkInfo.TimeStamp,
                Type = blkInfo.Type,
                TableTypeId = System.Convert.ToInt32(this.ConversionTableType.Value),
            };

            // MinFlowHeight is only in if the Table type is based on a Full pipe, see Read()
            if (MinFlowHeight != null)
            {
                blkConversionInfo.MinimumFlowHeight = System.Convert.ToDouble(MinFlowHeight.Value);
            }

            // Unit ids are read from the configuration block, not from this block's own entries.
            blkConversionInfo.LengthUnitId = System.Convert.ToInt32(this.ConfigurationBlock.LengthUnitClassUnitCode.Value);
            blkConversionInfo.ConversionUnitId = System.Convert.ToInt32(this.ConfigurationBlock.ConversionUnitClassUnitCode.Value);

            // Entries are read in pairs: each even index is an x and the next index is its y. For
            // example, entries 0, 0, 1.5, 120 give the points (0,0) and (1.5,120).
            for (int i = 0; i < Points.Entries.Count; i++)
            {
                if ((i % 2) == 0)
                {
                    //x value array, get y value
                    ConversionInfoDataPoints _point = new ConversionInfoDataPoints(
                        System.Convert.ToDouble(Points.Entries[i].Value),
                        System.Convert.ToDouble(Points.Entries[i + 1].Value));

                    blkConversionInfo.ConversionTablePoints.Add(_point);
                }
            }

            return blkConversionInfo;
        }

        /// <summary>
        /// A null info leaves the block unchanged; any other type than ConversionTableInformation
        /// throws on the casts below.
        /// </summary>
        public override void SetInfo(IDataInfo dataInfo)
        {
            if (dataInfo == null)
                return;

            // we cast here because we have this structure with x y coords
            this.ConversionTableType.Value = ((ConversionTableInformation)dataInfo).TableTypeId.ToString();

            // set conditionally since only Table Type > 2 has MFH (min flow height field)
            if (((ConversionTableInformation)dataInfo).MinimumFlowHeight.HasValue)
            {
                if (MinFlowHeight == null)
                {
                    // MinFlowHeight is only written when the info has a MinimumFlowHeight value.
                    MinFlowHeight = new DataEntry(DataType.SINGLE, "MinFlowHeight");
                }
                // The nullable double is formatted with ToString under the current culture.
                MinFlowHeight.Value = ((ConversionTableInformation)dataInfo).MinimumFlowHeight.ToString();
            }

            // Each pair is appended as x then y, matching the layout GetInfo reads back. Existing
            // points are not cleared first.
            foreach (ConversionInfoDataPoints _pair in ((ConversionTableInformation)dataInfo).ConversionTablePoints)
            {
                Points.AddNewDataEntry(_pair.XValue.ToString());
                Points.AddNewDataEntry(_pair.YValue.ToString());
            }
        }
    }

    /// <summary>
    /// The parameterless constructor starts with an empty point list; the full constructor calls it
    /// and then replaces that list with the caller's list.
    /// </summary>
    public class ConversionTableInformation : IConversionTableInformation
    {
        public ConversionTableInformation(List<ConversionInfoDataPoints> tablePoints, int lengthUnitId, int conversionUnitId, int tableTypeId, double? minimumFlowHeight = null) : this()
        {
            ConversionTablePoints = tablePoints;
            LengthUnitId = lengthUnitId;
            ConversionUnitId = conversionUnitId;
            TableTypeId = tableTypeId;
            MinimumFlowHeight = minimumFlowHeight;
        }

        public ConversionTableInformation()
        {
            ConversionTablePoints = new List<ConversionInfoDataPoints>();
        }

        public IList<ConversionInfoDataPoints> ConversionTablePoints { get; set; }
        public int LengthUnitId { get; set; }
        public int ConversionUnitId { get; set; }
        public int TableTypeId { get; set; }
        public double? MinimumFlowHeight { get; set; }
        public int Index { get; set; }
        public System.DateTime TimeStamp { get; set; }
        public BlockType Type { get; set; }
    }

    public class ConversionInfoDataPoints : IDataPoint
    {
        public ConversionInfoDataPoints(double xValue, double yValue)
        {
            XValue = xValue;
            YValue = yValue;
        }
        public double XValue { get; set; }
        public double YValue { get; set; }
    }
}
