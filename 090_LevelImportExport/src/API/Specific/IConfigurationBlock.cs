/*
 * Declares the read-only contract for a configuration block, which is both a non-header block and
 * a data block. Every setting is a get-only IDataEntry, so callers can read each setting but
 * cannot swap one entry for another. The entries cover tag names, unit codes, the two current
 * outputs, tank and antenna geometry, measuring parameters, correction values, enable flags, and
 * identification data. Implementers decide how each entry is filled from the block's data and
 * written back to it.
 */
#region Using Directives

using LevelImportExport.API.Generic;

#endregion

namespace LevelImportExport.API.Specific
{
    /// <summary>
    /// Inheriting both INonHeaderBlock and IDataBlock lets a configuration block be handled
    /// wherever either of those contracts is expected.
    /// </summary>
    public interface IConfigurationBlock : INonHeaderBlock, IDataBlock
    {
        #region Public Properties

        IDataEntry Tag { get; }

        IDataEntry LongTag { get; }

        IDataEntry LengthUnitClassUnitCode { get; }

        IDataEntry ConversionUnitClassUnitCode { get; }

        IDataEntry HMILanguage { get; }

        /// <summary>
        /// Current output 1 has four entries: function, range, error and error delay; current
        /// output 2 below repeats the same four.
        /// </summary>
        IDataEntry CurrentOutput1Function { get; }

        IDataEntry CurrentOutput1Range { get; }

        IDataEntry CurrentOutput1Error { get; }

        IDataEntry CurrentOutput1ErrorDelay { get; }

        IDataEntry CurrentOutput2Function { get; }

        IDataEntry CurrentOutput2Range { get; }

        IDataEntry CurrentOutput2Error { get; }

        IDataEntry CurrentOutput2ErrorDelay { get; }

        /// <summary>
        /// The scale limits come as a max and min pair for each current output, grouped apart from
        /// the function, range and error entries above.
        /// </summary>
        IDataEntry CurrentOutput1MaxScale { get; }

        IDataEntry CurrentOutput1MinScale { get; }

        IDataEntry CurrentOutput2MaxScale { get; }

        IDataEntry CurrentOutput2MinScale { get; }

        IDataEntry TankHeight { get; }

        IDataEntry TankType { get; }

        IDataEntry StillwellDiameter { get; }

        IDataEntry StillwellHeight { get; }

        IDataEntry ReferenceOffset { get; }

        IDataEntry TankBottomOffset { get; }

        IDataEntry BlockingDistance { get; }

        IDataEntry AntennaType { get; }

        IDataEntry AntennaExtension { get; }

        IDataEntry DistancePiece { get; }

        IDataEntry MeasuringMode { get; }

        /// <summary>
        /// The epsilon R value is held twice, once for the product and once for the gas phase.
        /// </summary>
        IDataEntry ProductEpsilonR { get; }

        IDataEntry GasPhaseEpsilonR { get; }

        IDataEntry TrackingVelocity { get; }

        IDataEntry TimeConstant { get; }

        /// <summary>
        /// These three entries, and SilEnabled and WhgEnabled further down, are named as enable
        /// flags; their encoding is decided by IDataEntry.
        /// </summary>
        IDataEntry MultipleReflectionEnable { get; }

        IDataEntry EmptySpectrumEnable { get; }

        IDataEntry OverfillDetectionEnable { get; }

        IDataEntry OverfillDetectionThreshold { get; }

        IDataEntry MinimumPeakRequired { get; }

        IDataEntry MinimumPlausibilityWindow { get; }

        /// <summary>
        /// Correction values come in offset and factor pairs for the Std, Ext and Mid variants,
        /// with a separate manual pair further down.
        /// </summary>
        IDataEntry CorrectionOffsetStd { get; }

        IDataEntry CorrectionFactorStd { get; }

        IDataEntry CorrectionOffsetExt { get; }

        IDataEntry CorrectionFactorExt { get; }

        IDataEntry CorrectionOffsetMid { get; }

        IDataEntry CorrectionFactorMid { get; }

        IDataEntry SilEnabled { get; }

        IDataEntry WhgEnabled { get; }

        IDataEntry AmplitudeScalingFactor { get; }

        IDataEntry ManualCorrectionOffset { get; }

        IDataEntry ManualCorrectionFactor { get; }

        /// <summary>
        /// NumberOfSubBands and HighPassFilterType are also declared on IEmptySpectrumBlock.
        /// </summary>
        IDataEntry NumberOfSubBands { get; }

        IDataEntry NumberOfPointsForInterpolation { get; }

        IDataEntry HighPassFilterType { get; }

        IDataEntry VNumber { get; }

        IDataEntry ProductionDate { get; }

        IDataEntry CalibrationDate { get; }


        IDataEntry ElectronicRevision { get; }

        IDataEntry ElectronicSerialNumber { get; }


        /// <summary>
        /// The TBM entries are an enable/disable switch and an enlargement value.
        /// </summary>
        IDataEntry TBMEnableDisable { get; }
       
        IDataEntry TBMEnlargement { get; } 


        /// <summary>
        /// RangeMin and RangeMax form a lower and upper bound pair.
        /// </summary>
        IDataEntry RangeMin { get; }

        IDataEntry RangeMax { get; }

        #endregion
    }
}
