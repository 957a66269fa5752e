using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using HMI.Core.ChartData;
using TextResources;

namespace Level.Spectrum.Model
{
    /// <summary>
    /// Annotations for spectrum charts (echo cursors and parameter lines).
    /// </summary>
    public class SpectrumAnnotation : IChartAnnotation
    {
        /// <summary>
        /// Types of SpectrumAnnotations
        /// </summary>
        public enum Type
        {
            /// <summary>The minimum window</summary>
            MinimumWindow,

            /// <summary>
            /// The search area
            /// </summary>
            SearchArea,

            /// <summary>
            /// The blocking distance
            /// </summary>
            BlockingDistance,

            /// <summary>
            /// The minimum peak
            /// </summary>
            MinimumPeak,

            /// <summary>
            /// The maximum peak distance
            /// </summary>
            MaxPeakDistance,

            /// <summary>
            /// The corrected peak distance
            /// </summary>
            CorrectedPeakDistance,

            /// <summary>
            /// The zero offset
            /// </summary>
            ZeroOffset,

            /// <summary>
            /// The plausibility window
            /// </summary>
            PlausibilityWindow,

            /// <summary>
            /// The threshold
            /// </summary>
            Threshold,

            /// <summary>
            /// The tank height
            /// </summary>
            TankHeight,

            /// <summary>
            /// The dead band
            /// </summary>
            DeadBand,

            /// <summary>
            /// The limits
            /// </summary>
            Limits,

            /// <summary>
            /// The tbm enlargement
            /// </summary>
            TBMEnlargement
        }

        /// <summary>
        /// Field order mirrors the serialized layout: the identifier comes first, then start and
        /// end, each joined by '&amp;'.
        /// </summary>
        private readonly string _id;
        private readonly Axis _axis;
        private readonly ITextResource _title;
        private readonly double _start;
        /// <summary>
        /// Null means the annotation is a single value rather than a range; it serializes as an
        /// empty field, so the count of '&amp;' separators stays fixed.
        /// </summary>
        private readonly double? _end;

        private readonly string _unitSymbol;
        /// <summary>
        /// Stays null when the constructor receives null; Serialize checks for null before
        /// iterating, so callers must do the same.
        /// </summary>
        private readonly IEnumerable<IChartAdditionalInformation> _additionalInformation;
        private readonly bool _isValueVisible;

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumAnnotation"/> class.
        /// </summary>
        public SpectrumAnnotation(Axis axis, string id, ITextResource title, double start, double? end = null, string unitSymbol = null, IEnumerable<IChartAdditionalInformation> additionalInformation = null, bool isValueVisible = true)
        {
            _axis = axis;
            _id = id;
            _title = title;
            _start = start;
            _end = end;
            _unitSymbol = unitSymbol;
            // A null argument leaves the field null instead of an empty sequence, so
            // AdditionalInformation can return null.
            if (additionalInformation != null)
            {
                _additionalInformation = additionalInformation;
            }
            
            _isValueVisible = isValueVisible;
        }

        #region Implementation of IChartAnnotation

        /// <summary>
        /// Gets and identifier of the echo cursor or parameter line
        /// </summary>
        public string Id
        {
            get { return _id; }
        }

        /// <summary>
        /// Gets the axis the echo cursor or parameter line resides in.
        /// </summary>
        /// <value>
        /// The axis.
        /// </value>
        public Axis Axis
        {
            get { return _axis; }
        }

        /// <summary>
        /// Gets the displayed name of this echo cursor or parameter line (searcharea, minpeak, threshold, ...).
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public ITextResource Title
        {
            get { return _title; }
        }

        /// <summary>
        /// Gets the value of the annotation if it is a cursor.
        /// The start value is the value of the max peak cursor, for other annotations it is the value of the annotation.
        /// </summary>
        /// <value>
        /// The cursor value.
        /// </value>
        public double Start
        {
            get { return _start; }
        }

        /// <summary>
        /// Gets the value of the end annotation if it is a cursor.
        /// </summary>
        /// <value>
        /// The cursor value.
        /// </value>
        public double? End
        {
            get { return _end; }
        }

        /// <summary>
        /// Gets the unit symbol of this annotation.
        /// </summary>
        /// <value>
        /// The unit symbol.
        /// </value>
        public string UnitSymbol
        {
            get { return _unitSymbol; }
        }

        /// <summary>
        /// Gets the additional information. Used for width measurement (start time, end time, temperature, ...)
        /// </summary>
        /// <value>
        /// The additional information.
        /// </value>
        public IEnumerable<IChartAdditionalInformation> AdditionalInformation
        {
            get { return _additionalInformation; }
        }

        /// <summary>
        /// Gets a value indicating whether the value of this annotation is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this value of this annotation is visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsValueVisibile
        {
            get { return _isValueVisible; }
        }

        /// <summary>
        /// Serializes this instance.
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();

            // Invariant culture keeps '.' as the decimal mark, so a value such as 1.5 never
            // serializes as "1,5" on a machine with a comma locale.
            var startValue = Start.ToString(CultureInfo.InvariantCulture);
            string endValue;
            if (End != null)
            {
                var value = (double)End;
                endValue = value.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                endValue = string.Empty;
            }

            // The trailing '&' is always appended, even with no additional information, so the
            // single Remove below is correct in both cases. Example: Id "T", start 2.5, no end
            // gives "T&2.5&&" before trimming and "T&2.5&" after.
            sb.Append(Id + "&" + startValue + "&" + endValue + "&");

            if (AdditionalInformation != null)
            {
                foreach (var chartAdditionalInformation in AdditionalInformation)
                {
                    // Each entry adds two fields, value then unit, so the field count after the
                    // first three is twice the number of entries. A null Value or Unit
                    // concatenates as an empty field.
                    sb.Append(chartAdditionalInformation.Value + "&" + chartAdditionalInformation.Unit + "&");
                }
            }

            // The buffer is never empty at this point, since the line above always appends at
            // least "&&&".
            sb.Remove(sb.Length - 1, 1); //remove last '&'

            return sb.ToString();
        }

        #endregion
    }
}
