/*
 * Models the empty spectrum block: scalar settings plus a list of spectrum points, with one of two
 * layouts chosen from the DataSectionLength value. InitProperties presets that length so the V2
 * layout applies, creates the scalar entries and fills Points with 1024 placeholders set to "0".
 * SetInfo works in the other direction, copying an EmptySpectrum from SpectrumInformation into the
 * entries. EmptySpectrumDataPoints is the list holder behind Points.
 */
using System.Collections.Generic;
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;
using LevelImportExport.Entities.Generic;
using System.Linq;
using System;
using System.Reflection;

namespace LevelImportExport.Entities.Specific
{
    class EmptySpectrumBlock : DataBlock, IEmptySpectrumBlock
    {
        public EmptySpectrumBlock(int initialOffset) : this()
        {
            InitialOffset = initialOffset;
        }

        /// <summary>
        /// Entries stays null until AddDataPoints or GetDataEntryList supplies a list.
        /// </summary>
        IDataEntryList _points = new EmptySpectrumDataPoints();
        private string dataStructure;

        public EmptySpectrumBlock()
        {
            Type = BlockType.EmptySpectrum;
            DataStructure = DataStructureResource.EmptySpectrumBlockV2;
        }

        /// <summary>
        /// The layout is chosen on every read from DataSectionLength, which must already be set:
        /// the text "4118" selects the V2 layout and any other value the older one. Values given to
        /// the setter therefore do not last, including the constructor's assignment, which only
        /// reaches the setter.
        /// </summary>
        public override string DataStructure
        {
            get
            { if (DataSectionLength.Value == 4118.ToString())
            {
                dataStructure = DataStructureResource.EmptySpectrumBlockV2;
            }
            else
            {
                dataStructure = DataStructureResource.EmptySpectrumBlock;
            }
                return dataStructure;
            }
            protected set
            {
                dataStructure = value;
            }
        }

        public IDataEntry RecordingType { get; set; }
        public IDataEntry NumberOfPoints { get; set; }
        public IDataEntry Valid { get; set; }
        public IDataEntry PartialDistance { get; set; }
        public IDataEntry ZeroDistance { get; set; }
        public IDataEntry MaxDistance { get; set; }
        public IDataEntry NumberOfSubBands { get; set; }
        public IDataEntry HighPassFilterType { get; set; }
        public IDataEntry BlockIdentification { get; set; }
        public IDataEntry TimeStampTimePortion { get; set; }
        public IDataEntry TimeStampDatePortion { get; set; }

        public override void InitProperties()
        {
             
            // Must come first, because the DataStructure read just below depends on this entry,
            // and the value 4118 selects the V2 layout.
            DataSectionLength = new DataEntry(DataType.INT16,"DataSectionLength",2) { Offset = 10 ,Value = 4118.ToString()};
            DataStructure = DataStructureResource.EmptySpectrumBlockV2;
            var properties = DataStructure.Split('\n');
            foreach (string item in properties)
            {
                var itemComponent = item.Split(';');
                if (itemComponent[1] == "UNUSED")
                {
                    continue;
                }
                if (GetType().GetProperty(itemComponent[4]).PropertyType.Name != typeof(IList<IDataEntry>).Name && GetType().GetProperty(itemComponent[4]).PropertyType.Name != typeof(IDataEntryList).Name)
                {
                    var dataEntry = new DataEntryHandler(itemComponent).Entry();
                    // The layout's own DataSectionLength line is not added, so the preset above
                    // stays in the property and out of Entries.
                    if (dataEntry.Name != nameof(DataSectionLength))
                    {
                        AddNewEntry(dataEntry);
                    }
                }
                else
                {
                    IList<IDataEntry> dataPointList = new List<IDataEntry>();

                    // For list lines, field 0 gives the offset (0 if it cannot be parsed), field 1
                    // without its last four characters names the DataType, and field 5 gives the
                    // section name.
                    int.TryParse(itemComponent[0], out int offset);
                    string dataTypeString = itemComponent[1].Substring(0, itemComponent[1].Length - 4);
                    DataType dataType = (DataType)Enum.Parse(typeof(DataType), dataTypeString);
                    var identifierString = itemComponent[4].Trim();
                    var propSectionName = itemComponent[5].Trim();

                    // Builds 1024 placeholders that share one offset, have length 0 and value "0",
                    // and are named per index by DataEntryHandler. With the V2 length this count
                    // matches PointsListLength: (4118 − 22) / 4 = 1024.
                    for (int i = 0; i< 1024; i++)
                    {
                        var entryDescriptionTuple = new DataEntryHandler(itemComponent).GetEntryDescriptionTuple(i, Type, identifierString);

                        var entryName = entryDescriptionTuple.Item1;
                        var entryDescription = entryDescriptionTuple.Item2;

                        var dataEntry = new DataEntry(dataType,entryName,0) { Offset = offset,Description =entryDescription, SectionName = propSectionName,Value="0"};

                        dataPointList.Add(dataEntry);
                    }
                    AddDataPoints(dataPointList);
                }
            }
        }

        /// <summary>
        /// propName is ignored. A missing list is replaced by dataPoints itself, while an existing
        /// list is overwritten index by index and must be at least as long as dataPoints.
        /// </summary>
        public override  void AddDataPoints(IList<IDataEntry> dataPoints, string propName = "Points")
        {

            if(Points.Entries==null)
            {
                Points.Entries = dataPoints;
                return ;
            }

            for (int i =0; i<dataPoints.Count; i++)
            {
                Points.Entries[i] = dataPoints[i];
            }
        }

        public int PointsListLength => GetNumberOfPoints();

        /// <summary>
        /// The getter casts to EmptySpectrumDataPoints, so after any other IDataEntryList is
        /// assigned, later reads throw.
        /// </summary>
        public IDataEntryList Points
        {
            get
            {
                return (EmptySpectrumDataPoints)_points;
            }
            set
            {
                _points = value;
            }
        }

        /// <summary>
        /// For 4118 the result is (4118 − 22) / 4 = 1024. Any other value only has 18 subtracted;
        /// for example, 1042 gives 1024.
        /// </summary>
        private int GetNumberOfPoints()
        {
            int numberOfPoints = 0;
            if (Convert.ToInt32(DataSectionLength.Value)== 4118)
            {
                numberOfPoints = Convert.ToInt32(DataSectionLength.Value) - 22;
                numberOfPoints = numberOfPoints/4;
            }
            else
            {
                numberOfPoints = Convert.ToInt32(DataSectionLength.Value) - 18;
            }
            
            return numberOfPoints;
        }

        /// <summary>
        /// propName is ignored. A missing list is created empty, so callers always get a non-null
        /// Entries.
        /// </summary>
        public override IDataEntryList GetDataEntryList(string propName)
        {
                if (Points.Entries == null)
                {
                    Points.Entries = new List<IDataEntry>();
                }
                return (EmptySpectrumDataPoints)Points;
        }

        public override void SetInfo(IDataInfo dataInfo)
        {
            if(dataInfo == null)
            {
                return;
            }
            // Any non-null dataInfo must be a SpectrumInformation, or this cast throws.
            SpectrumInformation spectrumInformation = (SpectrumInformation)dataInfo;

            var properties = GetType()
                           .GetProperties()
                            .Where(x => x.PropertyType == typeof(IDataEntry));

            // Copies EmptySpectrum values onto entries whose property names match, such as
            // RecordingType and HighPassFilterType. The distances carry prefixed names there, so
            // they are set explicitly below.
            foreach (var prop in properties)
            {
                var TBFProp = spectrumInformation.EmptySpectrum.GetType().GetProperty(prop.Name);
                
                if(TBFProp!=null)
                {
                    var value = TBFProp.GetValue(spectrumInformation.EmptySpectrum);
                    ((IDataEntry)GetType().GetProperty(prop.Name).GetValue(this)).Value = value.ToString();
                }
            }

            PartialDistance.Value = spectrumInformation.EmptySpectrum.EmptySpectrumPartialDistance.ToString();
            ZeroDistance.Value = spectrumInformation.EmptySpectrum.EmptySpectrumZeroDistance.ToString();
            MaxDistance.Value = spectrumInformation.EmptySpectrum.EmptySpectrumMaxDistance.ToString();

            var data = ((SpectrumInformation)dataInfo).EmptySpectrum.Data.ToList();
            // Points.Entries must already hold at least data.Count entries, as InitProperties
            // provides. Entries beyond that count keep their earlier values.
            for (int i= 0;i<data.Count;i++)
            {
                Points.Entries[i].Value = data[i].ToString();
            }

            NumberOfPoints.Value = data.Count().ToString();
        }
    }


    /// <summary>
    /// Point list holder for EmptySpectrumBlock. New entries are UINT32 with length 0 and a fixed
    /// name, and AddNewDataEntry needs Entries to be set first.
    /// </summary>
    class EmptySpectrumDataPoints : IDataEntryList
    {
        private DataType dataType;

        public EmptySpectrumDataPoints()
        {
            dataType = DataType.UINT32;
        }
        public IList<IDataEntry> Entries { get ; set ; }

        public IDataEntry AddNewDataEntry(string value)
        {
            var dataEntry = new DataEntry(dataType, "Spectrum line value",0) { Value = value};
            Entries.Add(dataEntry);
            return dataEntry;
        }
    }
}
