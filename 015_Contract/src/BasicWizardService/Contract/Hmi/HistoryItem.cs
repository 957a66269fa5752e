namespace BasicWizardService.Contract.Hmi
{
    /// <summary>
    /// Item in a history list of a page
    /// </summary>
    public class HistoryItem
    {
        /// <summary>
        /// The Label to display for this History Item.
        /// <para />
        /// When it starts with two underscores (__) it won't be translated via the language files.
        /// This is especially useful when you want to parameterize your page history.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// The value to display for this history item
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Constructor without parameters
        /// </summary>
        public HistoryItem() { }

        /// <summary>
        /// Constructor
        /// </summary>
        public HistoryItem(string label, string value)
        {
            // Neither argument is checked, so Label and Value may be null, as they also are after
            // the parameterless constructor.
            this.Label = label;
            this.Value = value;
        }
    }
}
