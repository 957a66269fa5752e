/*
 * Maps measurement data between the core HMI types and the recording library's message types, in
 * both directions. ToMeasurmentDataMessage flattens a core measurement into a message, and
 * ToMeasurementData rebuilds a core measurement by combining a stored message with a live contract
 * and a quality lookup. The enum helpers translate limitation status and category member by
 * member. Those helpers are also used by the two object mappers. Values with no matching member
 * fall back to a fixed value instead of throwing.
 */
using HMI.Core.Services.Measurements;

namespace MeasurementValuesService.Contract.Protobuf
{
    public static class Extensions
    {
        /// <summary>
        /// Only the id, the numeric value, unit, category, visibility, quality id and limitation go
        /// into the message; name, range and recorded fields are left out.
        /// </summary>
        public static HMI.RecordingLib.Providers.Measurements.MeasurementData ToMeasurmentDataMessage(this MeasurementData m)
        {
            return new HMI.RecordingLib.Providers.Measurements.MeasurementData
            {
                Id = m.Id,
                Value = m.Value.Value,
                Unit = m.Unit,
                Category = m.Category.ToMeasurementCategoryMessage(),
                IsVisible = m.IsVisible,
                QualityId = m.Quality?.Id,
                Limitation = m.Limitation.ToLimitationStatusMessage()
            };
        }

        public static MeasurementData ToMeasurementData(this HMI.RecordingLib.Providers.Measurements.MeasurementData m, IMeasurementContract measurementContract, QualityStatusContainer qualityStatusContainer)
        {
            // The container lookup is skipped when the container is null. A fresh QualityStatus
            // built from the id is used when the container is null or its lookup returns null.
            var q = qualityStatusContainer?.GetQualityStatus(m.QualityId) ?? new QualityStatus(m.QualityId);

            // The name, current value and range come from the live contract, while the message's
            // value and unit are kept separately as RecordedValue and RecordedUnit.
            return new MeasurementData(true)
            {
                Id = m.Id,
                Name = measurementContract.GetLabel(),
                Value = measurementContract.Value,
                RecordedValue = m.Value,
                RecordedUnit = m.Unit,
                RangeMin = measurementContract.RangeMin,
                RangeMax = measurementContract.RangeMax,
                Category = m.Category.ToMeasurementCategory(),
                IsVisible = m.IsVisible,
                Quality = q,
                Limitation = m.Limitation.ToLimitationStatus()
            };
        }

        public static LimitationStatus ToLimitationStatus(this HMI.RecordingLib.Providers.Measurements.LimitationStatus status)
        {
            // A value matching none of the five members maps to the core enum's default, the
            // member whose underlying value is zero.
            return status switch
            {
                HMI.RecordingLib.Providers.Measurements.LimitationStatus.Primary => LimitationStatus.Primary,
                HMI.RecordingLib.Providers.Measurements.LimitationStatus.PrimaryAlarm => LimitationStatus.PrimaryAlarm,
                HMI.RecordingLib.Providers.Measurements.LimitationStatus.Secondary => LimitationStatus.Secondary,
                HMI.RecordingLib.Providers.Measurements.LimitationStatus.SecondaryAlarm => LimitationStatus.SecondaryAlarm,
                HMI.RecordingLib.Providers.Measurements.LimitationStatus.NotLimited => LimitationStatus.NotLimited,
                _ => default
            };
        }

        public static HMI.RecordingLib.Providers.Measurements.LimitationStatus ToLimitationStatusMessage(this LimitationStatus status)
        {
            // A value matching none of the five members maps to the message enum's default, the
            // member whose underlying value is zero.
            return status switch
            {
                LimitationStatus.Primary => HMI.RecordingLib.Providers.Measurements.LimitationStatus.Primary,
                LimitationStatus.PrimaryAlarm => HMI.RecordingLib.Providers.Measurements.LimitationStatus.PrimaryAlarm,
                LimitationStatus.Secondary => HMI.RecordingLib.Providers.Measurements.LimitationStatus.Secondary,
                LimitationStatus.SecondaryAlarm => HMI.RecordingLib.Providers.Measurements.LimitationStatus.SecondaryAlarm,
                LimitationStatus.NotLimited => HMI.RecordingLib.Providers.Measurements.LimitationStatus.NotLimited,
                _ => default
            };
        }

        public static MeasurementCategory ToMeasurementCategory(this HMI.RecordingLib.Providers.Measurements.MeasurementCategory category)
        {
            // Any unlisted value falls back to Static, so this conversion always returns a named
            // category.
            return category switch
            {
                HMI.RecordingLib.Providers.Measurements.MeasurementCategory.Static => MeasurementCategory.Static,
                HMI.RecordingLib.Providers.Measurements.MeasurementCategory.Hpr => MeasurementCategory.Hpr,
                HMI.RecordingLib.Providers.Measurements.MeasurementCategory.Triggered => MeasurementCategory.Triggered,
                _ => MeasurementCategory.Static
            };
        }

        public static HMI.RecordingLib.Providers.Measurements.MeasurementCategory ToMeasurementCategoryMessage(this MeasurementCategory category)
        {
            // This mirrors ToMeasurementCategory: unlisted values become Static, so the category
            // round-trips for the three listed members.
            return category switch
            {
                MeasurementCategory.Static => HMI.RecordingLib.Providers.Measurements.MeasurementCategory.Static,
                MeasurementCategory.Hpr => HMI.RecordingLib.Providers.Measurements.MeasurementCategory.Hpr,
                MeasurementCategory.Triggered => HMI.RecordingLib.Providers.Measurements.MeasurementCategory.Triggered,
                _ => HMI.RecordingLib.Providers.Measurements.MeasurementCategory.Static
            };
        }
    }
}
