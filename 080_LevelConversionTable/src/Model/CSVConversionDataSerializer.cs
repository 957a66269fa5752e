namespace Level.ConversionTable.Model
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Conversion table serializer in csv format.
    /// </summary>
    public class CSVConversionDataSerializer : IDataSerializer
    {
        /// <summary>
        /// Metadata string.
        /// </summary>
        private const string metadata = "SEP=";

        /// <summary>
        /// Metadata column separator.
        /// </summary>
        private const char metadataColumnSeparatorSeparator = ',';

        /// <summary>
        /// Default column separator.
        /// </summary>
        private const char defaultComaColumnSeparator = ';';

        /// <summary>
        /// Default decimal separator.
        /// </summary>
        private const char defaultDecimalSeparator = '.';

        /// <summary>
        /// Default text qualifier.
        /// </summary>
        private const char defaultTextQualifier = '"';

        /// <summary>
        /// FilePath.
        /// </summary>
        private readonly string filePath;

        /// <summary>
        /// Gets the column separators.
        /// </summary>
        public static char[] ColumnSeparators { get; } = new char[] { ',', ';' };

        /// <summary>
        /// Gets the decimal separators.
        /// </summary>
        public static char[] DecimalSeparators { get; } = new char[] { ',', '.' };

        /// <summary>
        /// Gets the group separators.
        /// </summary>
        public static char[] GroupSeparators { get; } = new char[] { ',', '.' };

        /// <summary>
        /// The culture info.
        /// </summary>
        private CultureInfo cultureInfo = CultureInfo.InvariantCulture;

        /// <summary>
        /// Initializes a new instance of the <see cref="CSVConversionDataSerializer"/> class.
        /// </summary>
        public CSVConversionDataSerializer()
        {
            // check default values.
            this.ColumnSeparator = metadataColumnSeparatorSeparator;

            // The culture is always invariant here, so this takes '.' in practice; the fallback is
            // used only for an empty separator.
            var nds = cultureInfo.NumberFormat.NumberDecimalSeparator.ToCharArray();
            // ToCharArray never returns null, so only the length check decides which branch runs.
            if (nds is not null)
            {
                if (nds.Count() > 0)
                {
                    this.DecimalSeparator = this.cultureInfo.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
                }
                else
                {
                    this.DecimalSeparator = defaultDecimalSeparator;
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CSVConversionDataSerializer"/> class.
        /// </summary>
        /// <param name="filePath">The data file path.</param>
        public CSVConversionDataSerializer(string filePath) : this()
        {
            // Separators keep the defaults set by the chained constructor: ',' for columns, the
            // culture's decimal separator for numbers.
            this.filePath = filePath;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CSVConversionDataSerializer"/> class.
        /// </summary>
        /// <param name="columnSeparator">The column separator to use.</param>
        /// <param name="decimalSeparator">The decimal separator to use.</param>
        public CSVConversionDataSerializer(char columnSeparator, char decimalSeparator)
        {
            // This constructor does not chain to the default one, so filePath stays null and only
            // the stream overloads can be used.
            this.ColumnSeparator = columnSeparator;
            this.DecimalSeparator = decimalSeparator;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CSVConversionDataSerializer"/> class.
        /// </summary>
        /// <param name="filePath">The data file path.</param>
        /// <param name="columnSeparator">The column separator to use.</param>
        /// <param name="decimalSeparator">The decimal separator to use.</param>
        public CSVConversionDataSerializer(string filePath, char columnSeparator, char decimalSeparator) : this(filePath)
        {
            this.ColumnSeparator = columnSeparator;
            this.DecimalSeparator = decimalSeparator;
        }

        /// <summary>
        /// Gets or sets the column separator.
        /// </summary>
        public char ColumnSeparator { get; set; }

        /// <summary>
        /// Gets or sets the decimal separator.
        /// </summary>
        public char DecimalSeparator { get; set; }

        /// <summary>
        /// Get the metadata string.
        /// </summary>
        /// <returns>The string.</returns>
        private string GetMetadataString()
        {
            // Example: with ';' as column separator the header line reads "SEP=;".
            return metadata + this.ColumnSeparator.ToString();
        }

        /// <summary>
        /// Check if the string is metadata.
        /// </summary>
        /// <param name="p">The data point.</param>
        /// <returns>True if metadata.</returns>
        private bool IsMetadata(string p)
        {
            // Any line containing the marker, anywhere in it, is skipped as a header.
            return p.Contains(metadata);
        }

        /// <summary>
        /// Deserializes a sequence of <see cref="IDataPoint"/>.
        /// </summary>
        /// <param name="dataStream">The stream.</param>
        /// <returns>The collection of points.</returns>
        /// <exception cref="ArgumentNullException">
        /// If the <paramref name="dataStream"/> is null.
        /// </exception>
        public IEnumerable<IDataPoint> Deserialize(Stream dataStream)
        {
            if (dataStream == null)
            {
                throw new ArgumentNullException(nameof(dataStream));
            }

            // Checked before reading, so an unsupported separator fails before any line is parsed.
            AssertSeparators();

            var points = new List<IDataPoint>();
            try
            {
                // The reader is not disposed, so the caller's stream stays open.
                StreamReader sr = new StreamReader(dataStream);

                // Lines with a column count other than two or three yield null and are dropped, so
                // empty lines are ignored.
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    if (!this.IsMetadata(line))
                    {
                        var p = this.ParseDataPoint(line);
                        if (p is not null)
                        {
                            points.Add(p);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message is kept; the original exception type and stack trace are lost.
                throw new Exception(e.Message);
            }
            return points;
        }

        /// <summary>
        /// Serialize the data points into the provided Stream.
        /// </summary>
        /// <param name="points">The <see cref="IDataPoint"/> collection.</param>
        /// <param name="dataStream">The Stream to write on.</param>
        /// <returns>True if the points has been successfully serialized, false otherwise.</returns>
        /// <exception cref="Exception">
        /// If a separator is not valid.
        /// </exception>
        public bool Serialize(IEnumerable<IDataPoint> points, Stream dataStream)
        {
            AssertSeparators();

            try
            {
                // The writer is flushed but not disposed, so the caller's stream stays open.
                StreamWriter sw = new StreamWriter(dataStream);
                // The header comes first so a reader can learn the column separator.
                sw.WriteLine(this.GetMetadataString());
                sw.Write(this.GetPointsString(points));
                sw.Flush();
                return true;
            }
            catch (Exception)
            {
                // Write failures become false, while an invalid separator still throws from the
                // check above.
                return false;
            }
        }

        /// <summary>
        /// Deserializes a sequence of <see cref="IDataPoint"/> from the provided file.
        /// </summary>
        /// <returns>The list of points.</returns>
        /// <exception cref="Exception">
        /// If the file can not be read or its content can not be parsed.
        /// </exception>
        public IEnumerable<IDataPoint> Deserialize()
        {
            try
            {
                // The stream is disposed when this method returns; that is fine because
                // Deserialize(Stream) has already built a list.
                using var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                return Deserialize(stream);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Serialize the data points to the file.
        /// </summary>
        /// <param name="points">The collection of points.</param>
        /// <returns>True if the points have been written, false otherwise.</returns>
        public bool Serialize(IEnumerable<IDataPoint> points)
        {
            try
            {
                // FileMode.Create truncates an existing file before writing.
                using var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                return this.Serialize(points, stream);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Validates that the properties of the serializer are valid
        /// values, corresponding to the culture's ones.
        /// </summary>
        /// <exception cref="Exception">
        /// If a value is invalid.
        /// </exception>
        private void AssertSeparators()
        {
            // Only ',' and ';' pass as column separators, and only ',' and '.' as decimal
            // separators.
            if (!ColumnSeparators.Contains(this.ColumnSeparator))
            {
                throw new Exception(nameof(this.ColumnSeparator));
            }

            if (!DecimalSeparators.Contains(this.DecimalSeparator))
            {
                throw new Exception(nameof(this.DecimalSeparator));
            }
        }

        /// <summary>
        /// A null collection gives an empty string, so only the header is written.
        /// </summary>
        private string GetPointsString(IEnumerable<IDataPoint> points)
        {
            StringBuilder builder = new StringBuilder();

            if (points is not null)
            {
                foreach (var p in points)
                {
                    builder.AppendLine(this.GetPointString(p));
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Get a string representation of <see cref="IDataPoint"/>.
        /// </summary>
        /// <param name="p">The <see cref="IDataPoint"/>.</param>
        /// <returns>The string representation.</returns>
        private string GetPointString(IDataPoint p)
        {
            // Values are formatted with the invariant culture and written with DecimalSeparator; a
            // null value writes as empty.
            return string.Format(this.cultureInfo, "{0}{1}{2}", p.XValue?.ToString(this.cultureInfo).Replace('.', this.DecimalSeparator), this.ColumnSeparator, p.YValue?.ToString(this.cultureInfo).Replace('.', this.DecimalSeparator));
        }

        /// <summary>
        /// Converts the string replacing the group separator wih the
        /// local group separator, and the decimal separator with the
        /// locale decimal separator.
        /// </summary>
        /// <param name="p">The string to convert</param>
        /// <returns>The converted string.</returns>
        private string SetNumberValue(string p)
        {
            // Only surrounding quote characters are removed; quotes inside the value stay.
            string result = p.Trim(defaultTextQualifier);
            if (result is not null)
            {
                // Whichever of ',' and '.' is not the decimal separator is treated as a group
                // separator and removed. Example: with ',' as decimal separator, "1.234,5" becomes
                // "1234,5" and then "1234.5".
                foreach (char groupSeparator in CSVConversionDataSerializer.GroupSeparators.Except(new[] { DecimalSeparator }))
                {
                    result = result.Replace(groupSeparator.ToString(), String.Empty);
                }
                // Swapped to the culture's separator so that double.Parse with the same culture
                // accepts it.
                result = result.Replace(this.DecimalSeparator.ToString(), this.cultureInfo.NumberFormat.NumberDecimalSeparator);
            }
            return result;
        }

        /// <summary>
        /// Parse a string into a <see cref="IDataPoint"/>.
        /// </summary>
        /// <param name="p">The string to parse.</param>
        /// <returns>The <see cref="IDataPoint"/> or <see langword="null"/> if the line has not two or three columns.</returns>
        /// <exception cref="FormatException">
        /// If the string can not be converted, or the culture can't interpret
        /// the correct format.
        /// </exception>
        private IDataPoint? ParseDataPoint(string p)
        {
            double? x = new double?();
            // Separators inside quotes are not recognized, so a quoted value holding the column
            // separator changes the column count.
            var values = p.Split(this.ColumnSeparator, StringSplitOptions.None);
            double? y = new double?();
            try
            {
                string xvalue = String.Empty;
                string yvalue = String.Empty;
                // Two columns are read as X and Y.
                if (values.Length == 2)
                {
                    xvalue = values[0];
                    yvalue = values[1];
                }
                else if (values.Length == 3)
                {
                    // With three columns the first column is skipped and the last two are read.
                    xvalue = values[1];
                    yvalue = values[2];
                }
                else
                {
                    return null;
                }

                // An empty column leaves the value null instead of failing to parse.
                if (!string.IsNullOrEmpty(xvalue))
                {
                    xvalue = this.SetNumberValue(xvalue);
                    // Throws FormatException for text that is not a number, and reading the stream
                    // stops.
                    x = double.Parse(xvalue, this.cultureInfo);
                }

                if (!string.IsNullOrEmpty(yvalue))
                {
                    yvalue = this.SetNumberValue(yvalue);
                    y = double.Parse(yvalue, this.cultureInfo);
                }

                return new SimpleDataPoint { XValue = x, YValue = y };
            }
            catch (Exception e)
            {
                // Rethrowing with "throw e" resets the stack trace to this method.
                throw e;
            }
        }
    }
}
