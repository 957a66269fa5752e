/*
 * Produces simulated measurement bytes: each read of Response takes the next double from a private
 * generator and writes it into the caller's buffer. The generator walks between a minimum and a
 * maximum by a fixed step and turns back at either bound. A nested Trend type supplies its
 * direction. Instances come only from Create.
 */
using System;
using Demo.Extensions;

namespace Demo.Components;

public class DemoMeasurement
{
    private DemoMeasurement() { }
    private ValueGenerator Generator { get; set; }
    private byte[] Data { get; set; }
    /// <summary>
    /// Each read advances the generator and overwrites the same Data array in place.
    /// </summary>
    public byte[] Response
    {
        get
        {
            var value = Generator.Next();
            var doubleBytes = BitConverter.GetBytes(value);
            // Buffers of 8 or more bytes get the double, buffers of 4 to 7 bytes get a float, and
            // shorter buffers are returned unchanged.
            if (Data.Length >= 8)
            {
                Array.Copy(sourceArray: doubleBytes, destinationArray: Data, length: doubleBytes.Length);
            }
            else if (Data.Length >= 4)
            {
                var floatBytes = BitConverter.GetBytes((float)value);
                Array.Copy(sourceArray: floatBytes, destinationArray: Data, length: floatBytes.Length);
            }
            return Data;
        }
    }
    /// <summary>
    /// The data array is stored by reference, so the caller's buffer sees every reading.
    /// </summary>
    public static DemoMeasurement Create(byte[] data, double minRange, double maxRange)
    {
        var result = ValueGenerator.Create(minRange, maxRange);
        return new DemoMeasurement { Data = data, Generator = result };
    }
    private class Trend
    {
        static readonly Random Randomizer = new();
        public static readonly Trend Steady = new();
        public static readonly Trend Rising = new();
        public static readonly Trend Falling = new();
        private Trend() { }
        public static Trend Pick() => Randomizer.Next(0, 2) switch
        {
            0 => Steady,
            1 => Rising,
            2 => Falling,
            _ => throw new InvalidOperationException()
        };
    }
    private class ValueGenerator
    {
        private ValueGenerator() { }
        private Trend Direction { get; set; }
        private double Minimum { get; set; }
        private double Maximum { get; set; }
        private double Step { get; set; }
        private double Initial { get; set; }
        private double Current { get; set; }
        /// <summary>
        /// With Minimum 0, Maximum 10, Step 2 and Current 8 while Rising, Current reaches 10, drops
        /// back to 8 and turns Falling, so Next returns 8.
        /// </summary>
        public double Next()
        {
            if (Direction == Trend.Rising)
                Current += Step;
            else if (Direction == Trend.Falling)
                Current -= Step;

            // The bound checks run after the move, and Steady leaves Current unchanged.
            if (Current <= Minimum)
            {
                Current += Step;
                Direction = Trend.Rising;
            }
            else if (Current >= Maximum)
            {
                Current -= Step;
                Direction = Trend.Falling;
            }
            else if (Current == Initial)
            {
                // A new direction is chosen only when Current exactly equals the start value.
                Direction = Trend.Pick();
            }
            return Current;
        }
        public static ValueGenerator Create(double minRange, double maxRange)
        {
            var step = SimulatedReading.Step(minRange, maxRange);
            var initial = SimulatedReading.StartValue(minRange, maxRange);
            return new ValueGenerator
            {
                Direction = Trend.Pick(),
                Minimum = minRange,
                Maximum = maxRange,
                Step = step,
                Initial = initial,
                Current = initial
            };
        }
    }
}
