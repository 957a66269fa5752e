namespace DeviceModel.UnitModel
{
    /// <summary>
    /// Id names the unit, UnitCode is its code, and UnitClassificationCode is the code of its
    /// classification.
    /// </summary>
    public interface IUnitInfo
    {
        /// <summary>
        /// Gets the unique identifier.
        /// </summary>
        string Id { get;  }

        /// <summary>
        /// Gets the unit code.
        /// </summary>
        int UnitCode { get; }

        /// <summary>
        /// Gets the code for the corresponding unit classification.
        /// </summary>
        int UnitClassificationCode { get; }

        /// <summary>
        /// Gets the unit text.
        /// </summary>
        string UnitText { get; }

        /// <summary>
        /// Gets the offset which is used for offset calculation.
        /// </summary>
        double Offset { get; }

        /// <summary>
        /// Gets the factor which is required for conversion.
        /// </summary>
        double Factor { get; }

        /// <summary>
        /// Conversions run through a base unit; going from unit A to unit B means ConvertToBase on
        /// A, then ConvertFromBase on B.
        /// </summary>
        double ConvertToBase(double value);

        double ConvertFromBase(double value);
    }
}
