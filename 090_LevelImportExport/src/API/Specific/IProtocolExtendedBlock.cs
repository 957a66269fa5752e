/*
 * Exposes a protocol extended block with get-only entries: a volume flow value, a set of unit
 * codes, and values for five function blocks, each paired with its output scaling unit.
 */
#region Using Directives

using LevelImportExport.API.Generic;

#endregion

namespace LevelImportExport.API.Specific
{
    public interface IProtocolExtendedBlock : IExtendedBlock, INonHeaderBlock, IDataBlock
    {
        #region Public Properties

        /// <summary>
        /// VolumeFlowValue is also the single entry of IHARTExtendedBlock.
        /// </summary>
        IDataEntry VolumeFlowValue { get; }

        IDataEntry UnitLevel { get; }

        IDataEntry UnitDistance { get; }

        IDataEntry UnitReflection { get; }

        IDataEntry UnitSensorTemperature { get; }

        IDataEntry UnitSensorValue { get; }

        /// <summary>
        /// The linearized level and distance units are kept apart from the plain level and distance
        /// units above.
        /// </summary>
        IDataEntry UnitLevelLinearized { get; }

        IDataEntry UnitDistanceLinearized { get; }

        IDataEntry UnitVolume { get; }

        IDataEntry UnitUllageVolume { get; }

        IDataEntry UnitMass { get; }

        IDataEntry UnitUllageMass { get; }

        IDataEntry UnitVolumeFlow { get; }

        IDataEntry UnitConverterTemperature { get; }

        /// <summary>
        /// B1 to B4 are Ai values and B5 is a TOT value; each has a matching OutputScalingFB…Unit
        /// entry below.
        /// </summary>
        IDataEntry B1AiValue { get; }

        IDataEntry B2AiValue { get; }

        IDataEntry B3AiValue { get; }

        IDataEntry B4AiValue { get; }

        IDataEntry B5TOTValue { get; }

        IDataEntry OutputScalingFB1AiUnit { get; }

        IDataEntry OutputScalingFB2AiUnit { get; }

        IDataEntry OutputScalingFB3AiUnit { get; }

        IDataEntry OutputScalingFB4AiUnit { get; }

        IDataEntry OutputScalingFB5TOTUnit { get; }

        #endregion
    }
}
