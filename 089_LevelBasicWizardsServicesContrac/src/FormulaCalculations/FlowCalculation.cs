/*
 * Builds a conversion table that maps a length on the input axis to an output value computed by
 * one of six channel-shape formulas. The single static method first reads unit ids and the row
 * count from the device provider. It then converts the named side values into the internal length
 * unit. Next it steps the input from zero in equal increments, evaluating the chosen formula once
 * per row. Each point is converted back to the caller's units and truncated to decimal counts held
 * in two static fields that every call rewrites. Last, the first point is forced to (0, 0) and the
 * last point's input is pinned to the full range.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using HMI.Core;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using HMI.Core.Utils;
using Level.ConversionTable;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape;
namespace LevelBasicWizardsServices.Contracts.FormulaCalculations
{
    /// <summary>
    /// Has no instance data. The only state is the two static digit counts below, which every call
    /// of CalculateFlowConversionTable overwrites before using them, so separate calls share them.
    /// </summary>
    public static class FlowCalculation
    {
        /// <summary>
        /// Digits kept when truncating output values. It starts at 3 and is reset on each call from
        /// the decimal count of outputConversionUnit, falling back to 3 when the unit library
        /// returns null.
        /// </summary>
        private static int numberOfDecimalDigitsForQ = 3;
        /// <summary>
        /// Digits kept when truncating input-axis values. It is reset on each call from the decimal
        /// count of inputLengthUnit, with the same fallback to 3.
        /// </summary>
        private static int numberOfDecimalDigitsForSetting = 3;
        /// <summary>
        /// Function which calculates a conversion table.
        /// </summary>
        /// <param name="unitLibraryService">Interface to the Unit Library, needed for conversions and additional information.</param>
        /// <param name="deviceSpecificDataProvider">Interface to get device specific data, needed for the unit conversions to and from the data model.</param>
        /// <param name="inputLengthUnit">Input length unit which is entered by user on the device setup wizard.</param>
        /// <param name="outputConversionUnit">Output conversion unit which is entered by user on the device setup wizard.</param>
        /// <param name="tankShapeIdentificator">A helper class which indicates a type of tank shape.</param>
        /// <param name="tankSides">A list of tank sides.</param>
        /// <returns>Returns a list of data point.</returns>
        public static List<ConversionTableDataPoint> CalculateFlowConversionTable(IUnitLibraryService unitLibraryService, IDeviceSpecificDataProvider deviceSpecificDataProvider, int inputLengthUnit, int outputConversionUnit, TankShapeIdentificator tankShapeIdentificator, List<TankSideDescriptor> tankSides)
        {
            // Side lengths are converted into meterInputUnitId before any formula runs, and
            // formula results are treated as values in cubicMeterPerSecondOutputUnitId. Both are
            // converted back to the caller's units only when a point is stored.
            int meterInputUnitId = deviceSpecificDataProvider.MeterInputUnitId;
            int cubicMeterPerSecondOutputUnitId = deviceSpecificDataProvider.CubicMeterPerSecondOutputUnitId;
            // Each shape emits exactly maxTableSize points, so zero or less yields an empty table.
            // The step is tankLength / (maxTableSize - 1), which puts the first row at 0 and the
            // last near tankLength. A value of 1 makes that divisor zero, but then only the row at
            // input 0 is produced.
            int maxTableSize = deviceSpecificDataProvider.MaxTableRows;
            var nrOfDigitsForQ = unitLibraryService.GetDecimalCount(outputConversionUnit);
            numberOfDecimalDigitsForQ = nrOfDigitsForQ.HasValue ? nrOfDigitsForQ.Value : 3;
            var nrOfDigitsForSetting = unitLibraryService.GetDecimalCount(inputLengthUnit);
            numberOfDecimalDigitsForSetting = nrOfDigitsForSetting.HasValue ? nrOfDigitsForSetting.Value : 3;
            var conversionTable = new List<ConversionTableDataPoint>();
            // Every dimension defaults to 0.0, so a side absent from tankSides enters the formulas
            // as zero.
            double tankLength = 0.0;
            double tankWidth = 0.0;
            double tankHeight = 0.0;
            double tankDistance = 0.0;
            double tankAngle = 0.0;
            double tankRournumber = 0.0;
            double tankRoundDiameter = 0.0;
            double tankLevel = 0.0;
            double tankRoundLevel = 0.0;
            // Each side is matched by comparing SideName with an enum description text, and the
            // first matching branch wins. Names that match none are ignored, and a later duplicate
            // overwrites an earlier one. The first six kinds are lengths converted from
            // inputLengthUnit into the meter unit; P, LowerM and Hmax are stored as given, without
            // conversion.
            foreach (var side in tankSides)
            {
                if (side.SideName == EnumerableExtensions.GetEnumDescription(TankSideIdentificator.LowerH))
                    tankLength = unitLibraryService.Convert(side.SideValue, inputLengthUnit, meterInputUnitId);
                else if (side.SideName == EnumerableExtensions.GetEnumDescription(TankSideIdentificator.M))
                    tankRoundDiameter = unitLibraryService.Convert(side.SideValue, inputLengthUnit, meterInputUnitId);
                else if (side.SideName == EnumerableExtensions.GetEnumDescription(TankSideIdentificator.LowerB))
                    tankWidth = unitLibraryService.Convert(side.SideValue, inputLengthUnit, meterInputUnitId);
                else if (side.SideName == EnumerableExtensions.GetEnumDescription(TankSideIdentificator.A))
                    tankDistance = unitLibraryService.Convert(side.SideValue, inputLengthUnit, meterInputUnitId);
                else if (side.SideName == EnumerableExtensions.GetEnumDescription(TankSideIdentificator.F))
                    tankHeight = unitLibraryService.Convert(side.SideValue, inputLengthUnit, meterInputUnitId);
                else if (side.SideName == EnumerableExtensions.GetEnumDescription(TankSideIdentificator.L))
                    tankRoundLevel = unitLibraryService.Convert(side.SideValue, inputLengthUnit, meterInputUnitId);
                else if (side.SideName == EnumerableExtensions.GetEnumDescription(TankSideIdentificator.P))
                    tankLevel = side.SideValue;
                else if (side.SideName == EnumerableExtensions.GetEnumDescription(TankSideIdentificator.LowerM))
                    tankAngle = side.SideValue;
                else if (side.SideName == EnumerableExtensions.GetEnumDescription(TankSideIdentificator.Hmax))
                    tankRournumber = side.SideValue;
            }
                // Selects the formula by shape. There is no default branch, so any other
                // TankShapeIdentificator leaves the list empty, and the first/last adjustments
                // below then find nothing to change.
                switch (tankShapeIdentificator)
                {
                //1-Rectangular in, rectangular out
                case TankShapeIdentificator.Parshall:
                    // amountTotal and j are a coefficient and an exponent picked by tankWidth, in
                    // the meter unit, from contiguous half-open ranges. Only one block assigns for
                    // a finite width; for example, 0.3 falls in [0.275, 0.4) and gives 0.679 and
                    // 1.521. A NaN width matches none and leaves both at 0.
                    double amountTotal = 0.0;
                    double j = 0.0;
                    if (tankWidth < 0.2)
                    {
                        amountTotal = 0.381;
                        j = 1.58;
                    }
                    if ((tankWidth >= 0.2) && (tankWidth < 0.275))
                    {
                        amountTotal = 0.561;
                        j = 1.513;
                    }
                    if ((tankWidth >= 0.275) && (tankWidth < 0.4))
                    {
                        amountTotal = 0.679;
                        j = 1.521;
                    }
                    if ((tankWidth >= 0.4) && (tankWidth < 0.525))
                    {
                        amountTotal = 1.038;
                        j = 1.537;
                    }
                    if ((tankWidth >= 0.525) && (tankWidth < 0.675))
                    {
                        amountTotal = 1.403;
                        j = 1.548;
                    }
                    if ((tankWidth >= 0.675) && (tankWidth < 0.825))
                    {
                        amountTotal = 1.772;
                        j = 1.557;
                    }
                    if ((tankWidth >= 0.825) && (tankWidth < 0.95))
                    {
                        amountTotal = 2.147;
                        j = 1.565;
                    }
                    if ((tankWidth >= 0.95) && (tankWidth < 1.1))
                    {
                        amountTotal = 2.397;
                        j = 1.569;
                    }
                    if ((tankWidth >= 1.1) && (tankWidth < 1.35))
                    {
                        amountTotal = 2.904;
                        j = 1.577;
                    }
                    if ((tankWidth >= 1.35) && (tankWidth < 1.65))
                    {
                        amountTotal = 3.668;
                        j = 1.586;
                    }
                    if ((tankWidth >= 1.65) && (tankWidth < 1.95))
                    {
                        amountTotal = 4.44;
                        j = 1.593;
                    }
                    if ((tankWidth >= 1.95) && (tankWidth < 2.25))
                    {
                        amountTotal = 5.222;
                        j = 1.599;
                    }
                    if ((tankWidth >= 2.25) && (tankWidth < 2.7))
                    {
                        amountTotal = 6.004;
                        j = 1.605;
                    }
                    if ((tankWidth >= 2.7) && (tankWidth < 3.3))
                    {
                        amountTotal = 7.463;
                        j = 1.6;
                    }
                    if ((tankWidth >= 3.3) && (tankWidth < 4.0))
                    {
                        amountTotal = 8.859;
                        j = 1.6;
                    }
                    if ((tankWidth >= 4.0) && (tankWidth < 5.25))
                    {
                        amountTotal = 10.96;
                        j = 1.6;
                    }
                    if ((tankWidth >= 5.25) && (tankWidth < 6.85))
                    {
                        amountTotal = 14.45;
                        j = 1.6;
                    }
                    if ((tankWidth >= 6.85) && (tankWidth < 8.35))
                    {
                        amountTotal = 17.94;
                        j = 1.6;
                    }
                    if ((tankWidth >= 8.35) && (tankWidth < 10.7))
                    {
                        amountTotal = 21.44;
                        j = 1.6;
                    }
                    if ((tankWidth >= 10.7) && (tankWidth < 13.7))
                    {
                        amountTotal = 28.43;
                        j = 1.6;
                    }
                    // Widths of 13.7 and above share this last pair, with no upper limit.
                    if (tankWidth >= 13.7)
                    {
                        amountTotal = 35.41;
                        j = 1.6;
                    }
                    double stepWidth = 0.0;
                    // For example, tankLength 1.0 with maxTableSize 11 gives a step of 0.1, so the
                    // inputs run 0, 0.1, … up to about 1.0.
                    stepWidth = tankLength / (maxTableSize - 1);
                    int currentIndex = 0;
                    double yValueIn = 0.0;
                    double yValueOut = 0.0;
                    currentIndex = 0;
                    yValueIn = 0.0;
                    // The output is amountTotal * input^j, which is 0 at input 0. With 0.679, j
                    // 1.521 and input 0.5 the result is about 0.679 * 0.348 = 0.237.
                    while (currentIndex < maxTableSize)
                    {
                        yValueOut = amountTotal * Math.Pow(yValueIn, j);
                        // The input is converted from the meter unit back to inputLengthUnit, and
                        // the output from the internal output unit to outputConversionUnit. Each
                        // is truncated to the digit count in its static field, and every shape's
                        // loop ends with this same pattern.
                        var displayYValueIn = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(yValueIn, meterInputUnitId, inputLengthUnit), numberOfDecimalDigitsForSetting);
                        var displayYValueOutValue = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(yValueOut, cubicMeterPerSecondOutputUnitId, outputConversionUnit), numberOfDecimalDigitsForQ);
                        conversionTable.Add(new ConversionTableDataPoint(displayYValueIn, displayYValueOutValue));
                        currentIndex++;
                        // The input advances by repeated addition, so later rows can drift
                        // slightly from index * stepWidth. The last row's input is recomputed
                        // after the switch.
                        yValueIn += stepWidth;
                    }
                    break;
                //2-V-Notch
                case TankShapeIdentificator.V_Notch:
                    amountTotal = 0.0;
                    var deltaH = 0.0;
                    // deltaH and amountTotal are cubic polynomials in tankRournumber, which is the
                    // unconverted Hmax side. deltaH is divided by 1000 before it is added to every
                    // input in the loop.
                    deltaH = -3.22916667 * Math.Pow(10, -6) * Math.Pow(tankRournumber, 3) + 1.0151784 * Math.Pow(10, -3) * Math.Pow(tankRournumber, 2) - 1.074047 * Math.Pow(10, -1) * tankRournumber + 4.618;
                    deltaH /= 1000;
                    amountTotal = -2.44 * Math.Pow(10, -8) * Math.Pow(tankRournumber, 3) + 1.08 * Math.Pow(10, -5) * Math.Pow(tankRournumber, 2) - 1.15 * Math.Pow(10, -3) * tankRournumber + 6.12 * Math.Pow(10, -1);
                    stepWidth = 0.0;
                    stepWidth = tankLength / (maxTableSize - 1);
                    currentIndex = 0;
                    yValueIn = 0.0;
                    yValueOut = 0.0;
                    currentIndex = 0;
                    yValueIn = 0.0;
                    while (currentIndex < maxTableSize)
                    {
                        // The output grows with (input + deltaH)^2.5 and with tan(tankRournumber *
                        // π / 360), the tangent of half of tankRournumber read as degrees. Because
                        // deltaH is added, input 0 can give a nonzero output, which the step after
                        // the switch replaces with (0, 0).
                        yValueOut = amountTotal * ((double)8 / (double)15) * Math.Tan(tankRournumber * Math.PI / (double)360) * Math.Pow(19.62, 0.5) * Math.Pow((yValueIn + deltaH), 2.5);
                        var displayYValueIn = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(yValueIn, meterInputUnitId, inputLengthUnit), numberOfDecimalDigitsForSetting);
                        var displayYValueOutValue = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(yValueOut, cubicMeterPerSecondOutputUnitId, outputConversionUnit), numberOfDecimalDigitsForQ);
                        conversionTable.Add(new ConversionTableDataPoint(displayYValueIn, displayYValueOutValue));
                        currentIndex++;
                        yValueIn += stepWidth;
                    }
                    break;
                //3-SUTRO
                case TankShapeIdentificator.Rectangular_Notch:
                    amountTotal = 0.0;
                    deltaH = 0.0;
                    var relation = 0.0;
                    // relation is width over height, and it selects both deltaH and the
                    // coefficient range below. A zero tankHeight makes it infinite, or NaN if the
                    // width is also zero. NaN matches no range, so amountTotal keeps its starting
                    // 0.0.
                    relation = tankWidth / tankHeight;
                    // deltaH is a fifth-degree polynomial in relation, divided by 1000 and then
                    // added to tankWidth in the output formula.
                    deltaH = -85.938 * Math.Pow(relation, 5) + 140.63 * Math.Pow(relation, 4) - 76.563 * Math.Pow(relation, 3) + 20.625 * Math.Pow(relation, 2) - 2.05 * relation + 2.4;
                    deltaH /= 1000;
                    stepWidth = 0.0;
                    stepWidth = tankLength / (maxTableSize - 1);
                    currentIndex = 0;
                    yValueIn = 0.0;
                    yValueOut = 0.0;
                    currentIndex = 0;
                    yValueIn = 0.0;
                    while (currentIndex < maxTableSize)
                    {
                        // A zero tankDistance is replaced by 1e-8 so that input / tankDistance
                        // stays finite. The replacement persists for all remaining rows.
                        if (tankDistance == 0.0)
                        {
                            tankDistance = 0.00000001;
                        }
                        // The coefficient comes from contiguous ranges of relation and grows
                        // linearly with input / tankDistance, so it is recomputed on each row. For
                        // example, relation 0.5 gives 0.592 + 0.010 * input / tankDistance.
                        if (relation >= 0.95)
                            amountTotal = 0.602 + 0.075 * yValueIn / tankDistance;
                        if ((relation >= 0.85) && (relation < 0.95))
                            amountTotal = 0.598 + 0.064 * yValueIn / tankDistance;
                        if ((relation >= 0.75) && (relation < 0.85))
                            amountTotal = 0.596 + 0.045 * yValueIn / tankDistance;
                        if ((relation >= 0.65) && (relation < 0.75))
                            amountTotal = 0.594 + 0.030 * yValueIn / tankDistance;
                        if ((relation >= 0.55) && (relation < 0.65))
                            amountTotal = 0.593 + 0.018 * yValueIn / tankDistance;
                        if ((relation >= 0.45) && (relation < 0.55))
                            amountTotal = 0.592 + 0.010 * yValueIn / tankDistance;
                        if ((relation >= 0.30) && (relation < 0.45))
                            amountTotal = 0.591 + 0.0058 * yValueIn / tankDistance;
                        if ((relation >= 0.10) && (relation < 0.30))
                            amountTotal = 0.589 + 0.0018 * yValueIn / tankDistance;
                        if (relation < 0.10)
                            amountTotal = 0.587 + 0.0023 * yValueIn / tankDistance;
                        // The output uses (tankWidth + deltaH) and (input + 0.001)^1.5. The 0.001
                        // offset makes the zero row nonzero, and that row is again overwritten
                        // with (0, 0) after the switch.
                        yValueOut = amountTotal * ((double)2 / (double)3) * Math.Pow(19.62, 0.5) * (tankWidth + deltaH) * Math.Pow(yValueIn + 0.001, 1.5);
                        var displayYValueIn = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(yValueIn, meterInputUnitId, inputLengthUnit), numberOfDecimalDigitsForSetting);
                        var displayYValueOutValue = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(yValueOut, cubicMeterPerSecondOutputUnitId, outputConversionUnit), numberOfDecimalDigitsForQ);
                        conversionTable.Add(new ConversionTableDataPoint(displayYValueIn, displayYValueOutValue));
                        currentIndex++;
                        yValueIn += stepWidth;
                    }
                    break;
                //4-Rectangular flume - BS3680
                case TankShapeIdentificator.Venturi_Rectangular:
                    // These locals are declared in this section and reused by the next two cases,
                    // since all switch sections share one scope. Each later case resets them
                    // before use.
                    double psi = 0.0, wettedPerimeter = 0.0, amountOfFlow = 0.0, crossArea = 0.0, y = 0.0, difference = 0.0;
                    int i = 0;
                    bool valuesLearned = false;
                    int breakpoint = 0;
                    stepWidth = 0.0;
                    stepWidth = tankLength / (maxTableSize - 1);
                    currentIndex = 0;
                    yValueIn = 0.0;
                    yValueOut = 0.0;
                    currentIndex = 0;
                    yValueIn = 0.0;
                    while (currentIndex < maxTableSize)
                    {
                        // Inputs of 0.001 or less produce output 0. This also keeps the division
                        // by yValueIn in psi from running at zero.
                        if (yValueIn > 0.001)
                        {
                            // psi reduces the result in proportion to tankRoundLevel (the L side),
                            // relative to the width and to the current input. With tankRoundLevel
                            // 0, psi is exactly 1.
                            psi = (1 - 0.006 * tankRoundLevel / tankWidth) * Math.Pow(1 - 0.003 * tankRoundLevel / yValueIn, (double)3 / (double)2);
                            // crossArea is tankHeight times the depth, where the depth is
                            // tankDistance plus the current input.
                            crossArea = tankHeight * (tankDistance + yValueIn);
                            try
                            {
                                // y starts at 1 and is refined only when input * width * psi /
                                // crossArea is below 0.93; otherwise it stays 1 for this row.
                                y = 1;
                                if (yValueIn * tankWidth * psi / crossArea < 0.93)
                                {
                                    valuesLearned = true;
                                    breakpoint = 0;
                                    // Searches upward from y = 1 in steps of 1e-6 until
                                    // |difference - wettedPerimeter| < 1e-4. Here difference =
                                    // sqrt(y^(2/3) - 1) starts at 0, and wettedPerimeter rises
                                    // linearly with y. The breakpoint counter ends the search
                                    // after 100001 passes, leaving y at most about 1.1 and keeping
                                    // whatever value it reached.
                                    while (valuesLearned)
                                    {
                                        difference = Math.Pow(Math.Pow(y, (double)2 / (double)3) - 1, (double)1 / (double)2);
                                        wettedPerimeter = (2 * tankWidth * yValueIn * y * psi) / (3 * Math.Pow(3, 1 / (double)2) * crossArea);
                                        if (difference > wettedPerimeter)
                                            amountOfFlow = difference - wettedPerimeter;
                                        else
                                            amountOfFlow = wettedPerimeter - difference;
                                        if (amountOfFlow < 1e-4)
                                            valuesLearned = false;
                                        else
                                        {
                                            valuesLearned = true;
                                            y = y + 0.000001;
                                        }
                                        breakpoint++;
                                        if (breakpoint > 100000)
                                        {
                                            valuesLearned = false;
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception inside the search is written to the trace with the
                                // class name, and the row continues with the current y.
                                Trace.TraceError(typeof(FlowCalculation).Name + "_:" + ex.Message);
                            }
                            // Output = width * psi * y * 9.81^0.5 * (2/3 * input)^1.5, so the
                            // searched y acts as a multiplier on the result.
                            yValueOut = tankWidth * psi * y * Math.Pow(9.81, 0.5) * Math.Pow(2 * yValueIn / 3, 1.5);
                        }
                        else
                        {
                            yValueOut = 0;
                        }
                        var displayYValueIn = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(yValueIn, meterInputUnitId, inputLengthUnit), numberOfDecimalDigitsForSetting);
                        var displayYValueOutValue = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(yValueOut, cubicMeterPerSecondOutputUnitId, outputConversionUnit), numberOfDecimalDigitsForQ);
                        conversionTable.Add(new ConversionTableDataPoint(displayYValueIn, displayYValueOutValue));
                        currentIndex++;
                        yValueIn += stepWidth;
                    }
                    break;
                //5-Venturi flume - BS3680
                case TankShapeIdentificator.Venturi_Trapezoidal:
                    deltaH = 0.0;
                    psi = 0.0;
                    y = 0.0;
                    double shapeCoefficient = 0.0;
                    crossArea = 0.0;
                    relation = 0.0;
                    amountOfFlow = 0.0;
                    difference = 0.0;
                    wettedPerimeter = 0.0;
                    valuesLearned = false;
                    breakpoint = 0;
                    // Computed once from the unconverted P side; for example, tankLevel 0.75 gives
                    // 1.323 - 0.75 = 0.573. It only scales the tankRoundLevel term inside psi.
                    deltaH = Math.Pow(1 + tankLevel, 0.5) - tankLevel;
                    stepWidth = 0.0;
                    stepWidth = tankLength / (maxTableSize - 1);
                    currentIndex = 0;
                    yValueIn = 0.0;
                    yValueOut = 0.0;
                    currentIndex = 0;
                    yValueIn = 0.0;
                    while (currentIndex < maxTableSize)
                    {
                        if (yValueIn > 0.001)
                        {
                            psi = (1 - 0.006 * deltaH * tankRoundLevel / tankWidth) * Math.Pow(1 - 0.003 * tankRoundLevel / yValueIn, (double)3 / (double)2);
                            // With depth = tankDistance + input, the area is depth * (tankHeight +
                            // tankAngle * depth). tankAngle, the LowerM side, therefore widens the
                            // section linearly with depth.
                            crossArea = (tankDistance + yValueIn) * (tankHeight + tankAngle * (tankDistance + yValueIn));
                            // y is reset to 1 once per row, not once per pass, so each of the four
                            // passes resumes the upward search from the y the previous pass
                            // reached.
                            y = 1;
                            i = 0;
                            // Four fixed passes alternate between recomputing shapeCoefficient
                            // from the current y and refining y with that coefficient. No
                            // convergence test ends this loop early.
                            while (i < 4)
                            {
                                i++;
                                // relation = tankLevel * input / width * y^(2/3), and the cubic
                                // used for shapeCoefficient switches at relation 2.
                                relation = tankLevel * yValueIn / tankWidth * Math.Pow(y, (double)2 / (double)3);
                                if (relation < 2)
                                {
                                    shapeCoefficient = -0.0477 * Math.Pow(relation, 3) + 0.1546 * Math.Pow(relation, 2) + 0.5959 * relation + 1.0095;
                                }
                                else
                                {
                                    shapeCoefficient = 0.0192 * Math.Pow(relation, 3) - 0.0666 * Math.Pow(relation, 2) + 0.5749 * relation + 1.3937;
                                }
                                try
                                {
                                    // Unlike the rectangular case, both the 0.93 test and the
                                    // search weight by shapeCoefficient; psi enters only the final
                                    // output.
                                    if (yValueIn * tankWidth * shapeCoefficient / crossArea < 0.93)
                                    {
                                        valuesLearned = true;
                                        breakpoint = 0;
                                        while (valuesLearned)
                                        {
                                            difference = Math.Pow(Math.Pow(y, (double)2 / (double)3) - 1, (double)1 / (double)2);
                                            wettedPerimeter = (2 * tankWidth * yValueIn * y * shapeCoefficient) / (3 * Math.Pow(3, 1 / (double)2) * crossArea);
                                            if (difference > wettedPerimeter)
                                                amountOfFlow = difference - wettedPerimeter;
                                            else
                                                amountOfFlow = wettedPerimeter - difference;
                                            if (amountOfFlow < 1e-4)
                                                valuesLearned = false;
                                            else
                                            {
                                                valuesLearned = true;
                                                y = y + 0.000001;
                                            }
                                            breakpoint++;
                                            if (breakpoint > 100000)
                                            {
                                                valuesLearned= false;
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Trace.TraceError(typeof(FlowCalculation).Name + "_:" + ex.Message);
                                }
                            }
                            // The output includes both psi and the shapeCoefficient left by the
                            // fourth pass.
                            yValueOut = tankWidth * psi * shapeCoefficient * y * Math.Pow(9.81, 0.5) * Math.Pow(2 * yValueIn / 3, 1.5);
                        }
                        else
                        {
                            yValueOut = 0;
                        }
                        var displayYValueIn = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(yValueIn, meterInputUnitId, inputLengthUnit), numberOfDecimalDigitsForSetting);
                        var displayYValueOutValue = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(yValueOut, cubicMeterPerSecondOutputUnitId, outputConversionUnit), numberOfDecimalDigitsForQ);
                        conversionTable.Add(new ConversionTableDataPoint(displayYValueIn, displayYValueOutValue));
                        currentIndex++;
                        yValueIn += stepWidth;
                    }
                    break;
                //6-Round flume - BS3680
                case TankShapeIdentificator.Venturi_U:
                    psi = 0.0;
                    y = 0.0;
                    shapeCoefficient = 0.0;
                    crossArea = 0.0;
                    relation = 0.0;
                    difference = 0.0;
                    amountOfFlow = 0.0;
                    wettedPerimeter = 0.0;
                    valuesLearned = false;
                    breakpoint = 0;
                    stepWidth = 0.0;
                    stepWidth = tankLength / (maxTableSize - 1);
                    currentIndex = 0;
                    yValueIn = 0.0;
                    yValueOut = 0.0;
                    currentIndex = 0;
                    yValueIn = 0.0;
                    while (currentIndex < maxTableSize)
                    {
                        if (yValueIn > 0.001)
                        {
                            psi = (1 - 0.006 * tankRoundLevel / tankWidth) * Math.Pow(1 - 0.003 * tankRoundLevel / yValueIn, (double)3 / (double)2);
                            // The area formula depends on whether the depth (tankDistance + input)
                            // is below half of tankHeight. Below it, y temporarily holds the angle
                            // acos((tankHeight - 2 * depth) / tankHeight), and the area is
                            // tankHeight² / 4 * (y - sin y cos y). For example, tankHeight 0.4 and
                            // depth 0.1 give y = π/3 and an area of about 0.04 * 0.614 = 0.0246.
                            if (tankDistance + yValueIn < tankHeight / 2)
                            {
                                y = Math.Acos((tankHeight - 2 * (tankDistance + yValueIn)) / tankHeight);
                                crossArea = (Math.Pow(tankHeight, 2) / 4) * (y - Math.Sin(y) * Math.Cos(y));
                            }
                            else
                            {
                                // At or above half height the area is π * tankHeight² / 8, half a
                                // circle of diameter tankHeight, plus a band tankHeight wide for
                                // the depth above that half. Both branches give π * tankHeight² /
                                // 8 at depth = tankHeight / 2, so the area is continuous.
                                crossArea = (Math.PI * Math.Pow(tankHeight, 2) / 8) + tankHeight * (tankDistance + yValueIn - tankHeight / 2);
                            }
                            // y is reset to 1 here so the angle computed above does not carry into
                            // the search.
                            y = 1;
                            i = 0;
                            while (i < 4)
                            {
                                i++;
                                // relation here is input / width * y^(2/3), without the tankLevel
                                // factor, and the cubic switches at 0.8.
                                relation = yValueIn / tankWidth * Math.Pow(y, (double)2 / (double)3);
                                if (relation < 0.8)
                                {
                                    shapeCoefficient = 1.4318 * Math.Pow(relation, 3) - 2.6324 * Math.Pow(relation, 2) + 1.9944 * relation + 0.1767;
                                }
                                else
                                {
                                    shapeCoefficient = 0.0101 * Math.Pow(relation, 3) - 0.0857 * Math.Pow(relation, 2) + 0.2604 * relation + 0.6605;
                                }
                                try
                                {
                                    if (yValueIn * tankWidth * shapeCoefficient / crossArea < 0.93)
                                    {
                                        valuesLearned = true;
                                        breakpoint = 0;
                                        while (valuesLearned)
                                        {
                                            difference = Math.Pow(Math.Pow(y, (double)2 / (double)3) - 1, (double)1 / (double)2);
                                            wettedPerimeter = (2 * tankWidth * yValueIn * y * shapeCoefficient) / (3 * Math.Pow(3, 1 / (double)2) * crossArea);
                                            if (difference > wettedPerimeter)
                                                amountOfFlow = difference - wettedPerimeter;
                                            else
                                                amountOfFlow = wettedPerimeter - difference;
                                            if (amountOfFlow < 1e-4)
                                                valuesLearned = false;
                                            else
                                            {
                                                valuesLearned = true;
                                                y = y + 0.000001;
                                            }
                                            breakpoint++;
                                            if (breakpoint > 100000)
                                            {
                                                valuesLearned = false;
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Trace.TraceError(typeof(FlowCalculation).Name + "_:" + ex.Message);
                                }
                            }
                            yValueOut = tankWidth * psi * shapeCoefficient * y * Math.Pow(9.81, 0.5) * Math.Pow(2 * yValueIn / 3, 1.5);
                        }
                        else
                        {
                            yValueOut = 0;
                        }
                        var displayYValueIn = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(yValueIn, meterInputUnitId, inputLengthUnit), numberOfDecimalDigitsForSetting);
                        var displayYValueOutValue = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(yValueOut, cubicMeterPerSecondOutputUnitId, outputConversionUnit), numberOfDecimalDigitsForQ);
                        conversionTable.Add(new ConversionTableDataPoint(displayYValueIn, displayYValueOutValue));
                        currentIndex++;
                        yValueIn += stepWidth;
                    }
                    break;
                }
            // Forces the first point to (0, 0) whatever the shape, which matters for the formulas
            // that are nonzero at zero input. On an empty table FirstOrDefault returns null and
            // nothing changes.
            var firstPoint = conversionTable.FirstOrDefault();
            if (firstPoint != null)
            {
                conversionTable[conversionTable.IndexOf(firstPoint)] = new ConversionTableDataPoint(0.0, 0.0);
            }
            // Pins the last point's input to tankLength, converted and truncated directly rather
            // than taken from repeated addition, while keeping its output. With a single row this
            // is the point just set to (0, 0), which becomes (tankLength, 0).
            var lastPoint = conversionTable.LastOrDefault();
            if (lastPoint != null)
            {
                // yValue holds the input-axis value and xValue the last point's existing output.
                // They are passed in the same argument order as every other point.
                var yValue = HMI.Core.StringToNumberConverterHelper.TruncateDouble(unitLibraryService.Convert(tankLength, meterInputUnitId, inputLengthUnit), numberOfDecimalDigitsForSetting);
                var xValue = lastPoint.YValue;
                conversionTable[conversionTable.IndexOf(lastPoint)] = new ConversionTableDataPoint(yValue, xValue);
            }
            return conversionTable;
        }
    }
}
