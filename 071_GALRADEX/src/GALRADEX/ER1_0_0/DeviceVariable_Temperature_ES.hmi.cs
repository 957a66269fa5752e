namespace GALRADEX.ER1_0_0
{
    using System;
    using System.Collections.Generic;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMI.Core.Services;
    using TextResources;

    /// <summary>
    /// Groups the measurement child services into one block of 41 arguments starting at Offset;
    /// each child's relative offset is the previous one plus its length.
    /// </summary>
    public class DeviceVariable_Measurements_ES : ContractBase
    {
        /// <summary>
        /// Backing field of the SensorElecTemperature_ES service argument.
        /// </summary>
        public SensorElecTemperature_ES _SensorElecTemperature;
        /// <summary>
        /// Backing field of the Distance_ES service argument.
        /// </summary>
        public Distance_ES _Distance;
        /// <summary>
        /// Backing field of the Level_ES service argument.
        /// </summary>
        public Level_ES _Level;
        /// <summary>
        /// Backing field of the ConversionConfiguration_ES service argument.
        /// </summary>
        public ConversionConfiguration_ES _ConversionConfiguration;
        /// <summary>
        /// Backing field of the ConversionVolume_ES service argument.
        /// </summary>
        public ConversionVolume_ES _ConversionVolume;
        /// <summary>
        /// Backing field of the ConversionFlow_ES service argument.
        /// </summary>
        public ConversionFlow_ES _ConversionFlow;
        /// <summary>
        /// Backing field of the ConversionLevel_ES service argument.
        /// </summary>
        public ConversionLevel_ES _ConversionLevel;
        /// <summary>
        /// Backing field of the UllageConversionVolume_ES service argument.
        /// </summary>
        public UllageConversionVolume_ES _UllageConversionVolume;
        /// <summary>
        /// Backing field of the UllageConversionLevel_ES service argument.
        /// </summary>
        public UllageConversionLevel_ES _UllageConversionLevel;
        /// <summary>
        /// Backing field of the Reflection_ES service argument.
        /// </summary>
        public Reflection_ES _Reflection;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="textResourceManager">The text resource manager for this contract.</param>
        public DeviceVariable_Measurements_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            // The parent service passes its own Offset here, since this block sits at relative
            // position 0 there.
            Offset = offset;
        }
        public int Offset { get; }

        /// <summary>
        /// Returns the argument with Offset 0 from
        /// service SensorElecTemperature_ES.
        /// </summary>
        public SensorElecTemperature_ES SensorElecTemperature
        {
            get
            {
                return this._SensorElecTemperature ??
                    (this._SensorElecTemperature = new SensorElecTemperature_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset));
            }
        }

        /// <summary>
        /// Returns the argument with Offset 4 from
        /// service Distance_ES.
        /// </summary>
        public Distance_ES Distance
        {
            get
            {
                // Offsets here are relative to this block, so SensorElecTemperature takes
                // positions 0 to 3, and the gaps show Distance and Level using 6 each.
                return this._Distance ??
                    (this._Distance = new Distance_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 4));
            }
        }

        /// <summary>
        /// Returns the argument with Offset 10 from
        /// service Level_ES.
        /// </summary>
        public Level_ES Level
        {
            get
            {
                return this._Level ??
                    (this._Level = new Level_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 10));
            }
        }

        /// <summary>
        /// Returns the argument with Offset 16 from
        /// service ConversionConfiguration_ES.
        /// </summary>
        public ConversionConfiguration_ES ConversionConfiguration
        {
            get
            {
                // ConversionConfiguration holds the unit, status and range that every conversion
                // measurement in the parent service reuses.
                return this._ConversionConfiguration ??
                    (this._ConversionConfiguration = new ConversionConfiguration_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 16));
            }
        }

        /// <summary>
        /// Returns the argument with Offset 21 from
        /// service ConversionVolume_ES.
        /// </summary>
        public ConversionVolume_ES ConversionVolume
        {
            get
            {
                return this._ConversionVolume ??
                    (this._ConversionVolume = new ConversionVolume_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 21));
            }
        }

        /// <summary>
        /// Returns the argument with Offset 24 from
        /// service ConversionFlow_ES.
        /// </summary>
        public ConversionFlow_ES ConversionFlow
        {
            get
            {
                return this._ConversionFlow ??
                    (this._ConversionFlow = new ConversionFlow_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 24));
            }
        }

        /// <summary>
        /// Returns the argument with Offset 29 from
        /// service ConversionLevel_ES.
        /// </summary>
        public ConversionLevel_ES ConversionLevel
        {
            get
            {
                return this._ConversionLevel ??
                    (this._ConversionLevel = new ConversionLevel_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 29));
            }
        }

        /// <summary>
        /// Returns the argument with Offset 32 from
        /// service UllageConversionVolume_ES.
        /// </summary>
        public UllageConversionVolume_ES UllageConversionVolume
        {
            get
            {
                return this._UllageConversionVolume ??
                    (this._UllageConversionVolume = new UllageConversionVolume_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 32));
            }
        }

        /// <summary>
        /// Returns the argument with Offset 35 from
        /// service UllageConversionLevel_ES.
        /// </summary>
        public UllageConversionLevel_ES UllageConversionLevel
        {
            get
            {
                return this._UllageConversionLevel ??
                    (this._UllageConversionLevel = new UllageConversionLevel_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 35));
            }
        }

        /// <summary>
        /// Returns the argument with Offset 38 from
        /// service Reflection_ES.
        /// </summary>
        public Reflection_ES Reflection
        {
            get
            {
                // Reflection starts at 38 and takes the last 3 positions, so the block ends at 40,
                // one below StructureLength.
                return this._Reflection ??
                    (this._Reflection = new Reflection_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 38));
            }
        }

        /// <summary>
        /// Gets the number of variables needed or generated by the service.
        /// </summary>
        public int StructureLength { get { return 41; } }

        /// <summary>
        /// All arguments needed by this service.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // The order has to stay the same as the ascending offsets above so that the
                // flattened arguments match their positions in the shared array.
                foreach (var a in this.SensorElecTemperature.ClassArguments) { yield return a; }
                foreach (var b in this.Distance.ClassArguments) { yield return b; }
                foreach (var c in this.Level.ClassArguments) { yield return c; }
                foreach (var d in this.ConversionConfiguration.ClassArguments) { yield return d; }
                foreach (var e in this.ConversionVolume.ClassArguments) { yield return e; }
                foreach (var f in this.ConversionFlow.ClassArguments) { yield return f; }
                foreach (var g in this.ConversionLevel.ClassArguments) { yield return g; }
                foreach (var h in this.UllageConversionVolume.ClassArguments) { yield return h; }
                foreach (var i in this.UllageConversionLevel.ClassArguments) { yield return i; }
                foreach (var j in this.Reflection.ClassArguments) { yield return j; }
            }
        }

        /// <summary>
        /// All text resources used by this contract.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // Note: the interfaces of the child services already contain
                // all their text resources.
                yield break;
            }
        }
    }
}
