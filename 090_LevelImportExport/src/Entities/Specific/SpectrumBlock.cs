/*
 * Combines the blocks of one spectrum, matched by Index within DataFileObject, into a
 * SpectrumInformation. The configuration, analysis and empty spectrum blocks are fetched on first
 * access and their entries loaded. The EmptySpectrum and RawSpectrum values are then built from
 * their point lists and cached. This block has no entries of its own, so GetEntries returns an
 * empty list and InitProperties does nothing. DataFileObject must be set before any of these
 * properties or GetInfo is used.
 */
using LevelImportExport.Entities.Generic;
using LevelImportExport.API.Generic;
using System.Threading.Tasks;
using System.Collections.Generic;
using LevelImportExport.API.Specific;
using System.Linq;
using System;
using System.Reflection;

namespace LevelImportExport.Entities.Specific
{
    public class SpectrumBlock : DataBlock, ISpectrumBlock
    {
        /// <summary>
        /// Caches filled on first access. Once set they are not rebuilt, so later changes to the
        /// source entries are not seen.
        /// </summary>
        private EmptySpectrum emptySpectrum;
        private RawSpectrum rawSpectrum;
        private IConfigurationBlock configurationBlock;
        private IAnalysisBlock analysisBlock;
        private IEmptySpectrumBlock emptySpectrumBlock;
        public SpectrumBlock(int index)
        {
            Index = index;
            Type = BlockType.Spectrum;
        }

        public EmptySpectrum EmptySpectrum
        {
            get
            {
                if (emptySpectrum == null)
                {
                    // Converts each point's value text to uint. HighPassFilterType is the only
                    // entry allowed to be missing and falls back to 0; the other entries must
                    // exist.
                    List<uint> data = new List<uint>();
                    foreach (var item in EmptySpectrumBlock.Points.Entries)
                    {
                        data.Add(Convert.ToUInt32(item.Value));
                    }
                    emptySpectrum = new EmptySpectrum(data.ToArray());
                    emptySpectrum.RecordingType = Convert.ToInt32(EmptySpectrumBlock.RecordingType.Value);
                    emptySpectrum.HighPassFilterType = EmptySpectrumBlock.HighPassFilterType == null ? 0 : Convert.ToInt32(EmptySpectrumBlock.HighPassFilterType.Value);
                    emptySpectrum.EmptySpectrumPartialDistance = Convert.ToSingle(EmptySpectrumBlock.PartialDistance.Value);
                    emptySpectrum.EmptySpectrumZeroDistance = Convert.ToSingle(EmptySpectrumBlock.ZeroDistance.Value);
                    emptySpectrum.EmptySpectrumMaxDistance = Convert.ToSingle(EmptySpectrumBlock.MaxDistance.Value);
                }
                return emptySpectrum; 
            }
        }
        public RawSpectrum RawSpectrum
        {
            get
            {
                if (rawSpectrum == null)
                {
                    // Null is returned without being cached, so each read retries the lookup.
                    if (AnalysisBlock == null)
                    {
                        return null;
                    }
                    List<uint> data = new List<uint>();
                    foreach (var item in AnalysisBlock.SpectrumLines.Entries)
                    {
                        data.Add(Convert.ToUInt32(item.Value));
                    }
                    rawSpectrum = new RawSpectrum(data.ToArray());
                }
                return rawSpectrum; 
            }
        }
        public IConfigurationBlock ConfigurationBlock
        {
            get 
            {
                if (configurationBlock == null)
                {
                    configurationBlock = DataFileObject.GetConfigurationBlock(Index);
                    // The lookup must return a non-null block. The returned task is not awaited;
                    // with the inherited GetEntries, the load finishes before the call returns.
                    configurationBlock.GetEntries();
                }
                return configurationBlock; 
            }
        }
        public IAnalysisBlock AnalysisBlock
        {
            get 
            {
                if (analysisBlock == null)
                {
                    // A missing analysis block is allowed, and because null is not cached, it is
                    // looked up again on the next read.
                    analysisBlock = DataFileObject.GetAnalysisBlock(Index);
                    if (analysisBlock != null)
                    {
                        analysisBlock.GetEntries();
                    }
                }
                return analysisBlock;
            }
            set
            {
                analysisBlock = value;
            }
        }
        public IEmptySpectrumBlock EmptySpectrumBlock
        {
            get
            {
                if (emptySpectrumBlock == null)
                {
                   emptySpectrumBlock = DataFileObject.GetEmptySpectrumBlock(Index);
                   emptySpectrumBlock.GetEntries();
                }
                return emptySpectrumBlock;
            }
            set
            {
                emptySpectrumBlock = value;
            }
        }

        public override async Task<IList<IDataEntry>> GetEntries()
        {
            // Because this override never calls the base, no LevelDataReader load happens for this
            // block.
            await Task.CompletedTask;
            return new List<IDataEntry>();
        }

        public override void InitProperties()
        {
                
        }

        public override IDataInfo GetInfo()
        {
            SpectrumInformation spectrumInfo = new SpectrumInformation();
            spectrumInfo.EmptySpectrum = EmptySpectrum;
            // Needs the configuration block and all five entries. Their texts go through Convert,
            // so non-numeric text throws FormatException.
            spectrumInfo.LenghtUnit = Convert.ToInt32(ConfigurationBlock.LengthUnitClassUnitCode.Value);
            spectrumInfo.TankHeight = Convert.ToDouble(ConfigurationBlock.TankHeight.Value);
            spectrumInfo.AmplitudeScalingFactor = Convert.ToDouble(ConfigurationBlock.AmplitudeScalingFactor.Value);
            spectrumInfo.MeasuringMode = Convert.ToInt32(ConfigurationBlock.MeasuringMode.Value);
            spectrumInfo.MinimumPeakRequired = Convert.ToDouble(ConfigurationBlock.MinimumPeakRequired.Value);
            if (AnalysisBlock != null)
            {
                // Index and RawSpectrum are set only when an analysis block exists; otherwise
                // Index stays 0. TimeStamp and Type are not filled here in either case.
                spectrumInfo.Index = Index;
                spectrumInfo.RawSpectrum = RawSpectrum;
                var analysisProperties = AnalysisBlock.GetType()
                            .GetProperties()
                           .Where(x => x.PropertyType == typeof(IDataEntry));

                // Every IDataEntry property of the analysis block whose name matches a
                // SpectrumInformation property is converted by EntryGenuineValue and assigned.
                // Names without a match are skipped silently.
                foreach (var prop in analysisProperties)
                {
                    var TBFProp = spectrumInfo.GetType().GetProperty(prop.Name);

                    if (TBFProp != null)
                    {
                        EntryGenuineValue entryConvertedValue = new EntryGenuineValue((IDataEntry)prop.GetValue(AnalysisBlock));
                        var value = entryConvertedValue.Result;
                        TBFProp.SetValue(spectrumInfo, value);
                    }
                }
            }
            return spectrumInfo;
        }

        /// <summary>
        /// Writing back is not supported here; the call has no effect.
        /// </summary>
        public override void SetInfo(IDataInfo dataInfo)
        {
        }
    }
}
