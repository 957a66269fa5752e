/*
 * Groups the X and Y value arguments of one conversion-table point with optional unit arguments
 * for each axis.
 */
using HMI.Core;

namespace LevelBasicWizardsServices.Contracts.ConversionTable
{
    public class PointArgument
    {
        /// <summary>
        /// Leaves all four arguments null so that they can be filled in through the setters.
        /// </summary>
        public PointArgument()
        {
        }

        public PointArgument(TypedArgument<double> xValue, TypedArgument<double> yValue,
            TypedArgument<int> xUnit = null, TypedArgument<int> yUnit = null)
        {
            XValue = xValue;
            YValue = yValue;

            // Units are set only as a pair; if just one unit is supplied, both XUnit and YUnit
            // stay null.
            if (xUnit != null && yUnit != null)
            {
                XUnit = xUnit;
                YUnit = yUnit;
            }
        }

        public TypedArgument<double> XValue { get; set; }

        public TypedArgument<double> YValue { get; set; }

        public TypedArgument<int> XUnit { get; set; }

        public TypedArgument<int> YUnit { get; set; }
    }
}
