namespace CurrentOutputService.Contract.ServiceModel.Chart
{
    /// <summary>
    /// Selects which sign of test-trace points the chart uses. Numbering runs from Both = 0 upward,
    /// so inserting or reordering members changes their integer values.
    /// </summary>
    public enum Polarity
    {
        /// <summary>
        ///     Stands for both positive and negative test-trace points 
        /// </summary>
        Both = 0,
        /// <summary>
        ///     Stands for positive test-trace points 
        /// </summary>
        Positive,
        /// <summary>
        ///     Stands for negative test-trace points 
        /// </summary>
        Negative,
        /// <summary>
        ///     Stands for absolute value of test-trace points 
        /// </summary>
        AbsoluteValue
    }
}
