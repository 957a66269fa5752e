using System.Collections.Generic;
using System.Linq;
using Level.ConversionTable.Model.Validators;
using TextResources;

namespace Level.ConversionTable.Model
{
    /// <summary>
    /// Holds a list of data points and revalidates it after every change. Each held point is
    /// subscribed to ValueChanged so that edits made directly on a point are formatted and
    /// validated here.
    /// </summary>
    public class ConversionTableData
    {

        /// <summary>
        /// A list of formatting rules 
        /// </summary>
        private IPointFormatRules formatRules;

        /// <summary>
        /// Validators for the table
        /// </summary>
        private readonly List<ConversionTableValidator> validators;

        /// <summary>
        /// Errors we encountered on last validation
        /// </summary>
        public List<ITextResource> Errors { get { return errors; } }

        /// <summary>
        /// Tests if the current conversion table is valid
        /// </summary>
        public bool IsValid => Errors.Count == 0 && !Items.Any(point => !point.IsValid);

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="pointFormatRules"></param>
        public ConversionTableData(IPointFormatRules pointFormatRules)
            : this(pointFormatRules, Enumerable.Empty<ConversionTableValidator>())
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="pointFormatRules"></param>
        /// <param name="validators"></param>
        /// <param name="enforceToMaxRows"></param>
        public ConversionTableData(IPointFormatRules pointFormatRules, IEnumerable<ConversionTableValidator> validators,
            int enforceToMaxRows = -1)
        {
            formatRules = pointFormatRules;
            maxRows = enforceToMaxRows;
            this.validators = validators.ToList();
        }

        /// <summary>
        /// Errors we encontered on last validation
        /// </summary>
        private readonly List<ITextResource> errors = new List<ITextResource>();

        /// <summary>
        /// Max amount of conversion table rows.
        /// 0 is allowed as max rows.
        /// -1 will deactivate max row enforcement
        /// </summary>
        private int maxRows = -1;

        /// <summary>
        /// A list of ConversionTableDataPoints.
        /// To manipulate the collection, please use the methods provided.
        /// To iterate the collection, use the .Items property.
        /// </summary>
        private List<ConversionTableDataPoint> points = new List<ConversionTableDataPoint>();

        /// <summary>
        /// Imports a data serializer stream into this object.
        /// Erases all values that were stored inside previously.
        /// </summary>
        /// <param name="serializer"></param>
        public void Import(IDataSerializer serializer)
        {
            // Old points are replaced without unsubscribing their ValueChanged handlers, so edits
            // to discarded points still trigger formatting and validation on this table.
            var dataPoints = serializer.Deserialize();
            var importedPoints = dataPoints.Select(point => new ConversionTableDataPoint(point)).ToList();

            // The list is swapped before formatting, so any ValueChanged raised by FormatPoint
            // validates against the new points.
            points = importedPoints;
            foreach (var importedPoint in importedPoints)
            {
                FormatPoint(importedPoint);
                importedPoint.ValueChanged += OnPointValueChanged;
            }

            // Padding or trimming runs before Validate, so validators always see the final row
            // count.
            EnforceMaxRows();
            Validate();
        }

        /// <summary>
        /// Formats a point to the system wide format rules
        /// </summary>
        /// <param name="point">The point to format</param>
        private void FormatPoint(ConversionTableDataPoint point)
        {
            // With no rules, points are kept exactly as given.
            if (formatRules == null)
                return;

            // Null X or Y values are left null; only present values are reformatted.
            if (point.XValue != null)
                point.XValue = formatRules.FormatX(point.XValue.Value);

            if (point.YValue != null)
                point.YValue = formatRules.FormatY(point.YValue.Value);
        }

        /// <summary>
        /// Transforms the opaque data into a data serializers string stream.
        /// </summary>
        /// <param name="serializer"></param>
        public bool Export(IDataSerializer serializer)
        {
            // Exports the list as held, including any blank rows added to reach maxRows.
            return serializer.Serialize(points);
        }

        /// <summary>
        /// Gets the associated validators
        /// </summary>
        public List<ConversionTableValidator> Validators => validators;

        public IEnumerable<ConversionTableDataPoint> Items => points;

        /// <summary>
        /// Puts a range of conversion table data points into the table
        /// </summary>
        public void AddRange(IEnumerable<ConversionTableDataPoint> itemsToAdd)
        {
            itemsToAdd = itemsToAdd.ToList();
            foreach (var itm in itemsToAdd)
            {
                FormatPoint(itm);
                itm.ValueChanged += OnPointValueChanged;
            }

            // Points are formatted and subscribed before they join the list.
            points.AddRange(itemsToAdd);

            EnforceMaxRows();
            Validate();
        }

        /// <summary>
        /// Adds a data point
        /// </summary>
        /// <param name="itm"></param>
        public void Add(ConversionTableDataPoint itm)
        {
            FormatPoint(itm);
            itm.ValueChanged += OnPointValueChanged;

            points.Add(itm);

            EnforceMaxRows();
            Validate();
        }

        /// <summary>
        /// Pre-fills or cuts the table data to meet the provided required amount
        /// </summary>
        private void EnforceMaxRows()
        {
            // -1 turns the limit off; 0 keeps the table empty. Any other negative value leaves the
            // trimming loop with nothing to remove and the padding loop with nothing to add, so
            // the list stays unchanged.
            if (maxRows == -1) //show all
                return;

            //delete old ones from list
            while (points.Count > maxRows)
            {
                // Rows are trimmed from the end and unsubscribed, so the newest rows are dropped
                // first. For example, with maxRows 3 and 5 points, the last two are removed.
                var lastPoint = points[points.Count - 1];
                lastPoint.ValueChanged -= OnPointValueChanged;
                points.RemoveAt(points.Count - 1);
            }

            //fill missing ones to the list
            while (points.Count < maxRows)
            {
                // Padding rows are blank points appended at the end, so the count exactly equals
                // maxRows.
                var newPoint = new ConversionTableDataPoint();
                newPoint.ValueChanged += OnPointValueChanged;
                points.Insert(points.Count, newPoint);
            }
        }

        /// <summary>
        /// Inserts a new data point at a specific position
        /// </summary>
        /// <param name="index">The position at which the data point is to be inserted</param>
        /// <param name="itm">The point itself</param>
        public void Insert(int index, ConversionTableDataPoint itm)
        {
            // Unlike Add, Insert does not format the point. With a limit set, inserting into a
            // full table pushes the last row out.
            itm.ValueChanged += OnPointValueChanged;

            points.Insert(index, itm);

            EnforceMaxRows();
            Validate();
        }

        /// <summary>
        /// Tests if the given point itm is already contained here
        /// </summary>
        /// <param name="itm"></param>
        /// <returns></returns>
        public bool Contains(ConversionTableDataPoint itm)
        {
            return points.Contains(itm);
        }

        /// <summary>
        /// Tries to find this point at which index
        /// </summary>
        /// <param name="itm"></param>
        /// <returns></returns>
        public int FindIndex(ConversionTableDataPoint itm)
        {
            return points.IndexOf(itm);
        }

        /// <summary>
        /// When a value of a ConversionTableDataPoint in this object is changed we have to rerun the validation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPointValueChanged(object sender, System.EventArgs e)
        {
            // The cast yields null if the sender is not a ConversionTableDataPoint.
            var point = sender as ConversionTableDataPoint;
            FormatPoint(point);
            Validate();
        }

        /// <summary>
        /// Tries to remove a data point and reruns the validation
        /// </summary>
        /// <param name="itm">Point to remove</param>
        /// <returns></returns>
        public bool Remove(ConversionTableDataPoint itm)
        {
            var removed = points.Remove(itm);
            if (removed)
            {
                // Only a point that was actually in the list is unsubscribed, so removing an
                // unknown point leaves its handlers untouched.
                itm.ValueChanged -= OnPointValueChanged;
            }

            // With a limit set, removing a row adds a blank row at the end to restore the count.
            EnforceMaxRows();
            Validate();
            return removed;
        }

        /// <summary>
        /// Empties the whole table
        /// </summary>
        public void Clear()
        {
            foreach (var itm in points)
            {
                itm.ValueChanged -= OnPointValueChanged;
            }

            points.Clear();

            // With a limit set, Clear leaves maxRows blank points, not an empty table.
            EnforceMaxRows();
            Validate();
        }

        /// <summary>
        /// Revalidates the whole data set
        /// </summary>
        public void Validate()
        {
            //Clear all error states
            Errors.Clear();
            // All table and point errors are reset first so that validators report fresh results.
            // IsValid reflects only the latest run.
            foreach (var itm in points)
            {
                itm.Errors.Clear();
            }

            //revalidate rules
            foreach (var vali in Validators)
            {
                vali.Validate(this);
            }
        }
    }
}
