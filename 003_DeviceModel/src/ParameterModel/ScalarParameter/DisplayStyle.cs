namespace DeviceModel.ParameterModel.ScalarParameter
{
    /// <summary>
    /// NotDefined is 0, so an unset value reads as not defined; the other styles count up from 1.
    /// </summary>
    public enum DisplayStyle
    {
        /// <summary>
        /// Gets or sets a value indicating that the display style has not been defined.
        /// </summary>
        NotDefined = 0,

        /// <summary>
        /// Gets or sets a value indicating that the display style is Integer.
        /// </summary>
        Integer,

        /// <summary>
        /// Gets or sets a value indicating that the display style is FloatingPoint.
        /// </summary>
        FloatingPoint,

        /// <summary>
        /// Gets or sets a value indicating that the display style is Exponential.
        /// </summary>
        Exponential,

        /// <summary>
        /// Gets or sets a value indicating that the display style is Hexadecimal.
        /// </summary>
        Hexadecimal
    }
}
