/*
 * Presents a window of 28 consecutive entries of a shared argument array as named, typed
 * parameters, starting at the index given by Offset. Each property reads its slot lazily: the
 * first get builds a wrapper over Arguments[Offset + k], stores it in the matching public field
 * and returns that same object on every later get. Two parameters use an item-aware wrapper that
 * also carries a list of format items and conversions between the raw int and an item. Setters
 * copy only the Value of the supplied argument into the cached wrapper, so the wrapper stays bound
 * to its own slot. ClassArguments walks the properties in slot order and StructureLength reports
 * the slot count, so both must change together with the Create methods when a parameter is added
 * or moved.
 */
namespace GALRADEX.ER1_0_0{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
using Microsoft.Maui.Graphics;


    
    /// <summary>
    /// Contract-Structure
    /// </summary>
    public class Struct_10512_ES : ContractBase
    {
        
        /// <summary>
        /// Backing fields for the properties below stay null until the matching getter runs once;
        /// after that each holds the wrapper for one fixed slot. The field order follows the slot
        /// order Offset + 0 through Offset + 27, even though the parameter numbers in the names
        /// skip values.
        /// </summary>
        public TypedArgument<int> _Par_10512_AD_BlkIndex_First;
        
        public TypedArgument<int> _Par_10513_AD_NumberofBlock;
        
        public TypedArgument<int> _Par_10514_AD_TotalSize;
        
        public TypedArgument<int> _Par_10515_AD_OffsetSpectrum;
        
        public TypedArgument<int> _Par_10516_AD_SpectrumSize;
        
        /// <summary>
        /// Timestamps and the status-group values are read as long, the counts and sizes as int.
        /// </summary>
        public TypedArgument<long> _Par_10517_AD_CurrentTimeStamp;
        
        public TypedArgument<int> _Par_10519_AD_ConfLocked;
        
        /// <summary>
        /// Unlike the plain TypedArgument fields, this one and the next hold wrappers that also
        /// keep the list of format items built in their Create method.
        /// </summary>
        public Par_10520_AD_OpRequestStatus_FormatInfo_ItemTypedArgument<int> _Par_10520_AD_OpRequestStatus;
        
        public Par_10521_AD_ConfAccessLevel_FormatInfo_ItemTypedArgument<int> _Par_10521_AD_ConfAccessLevel;
        
        public TypedArgument<long> _Par_10522_AD_TimeStampLastMeasur;
        
        /// <summary>
        /// Measured values from here on are read as double.
        /// </summary>
        public TypedArgument<double> _Par_10524_AD_SensorElecTemperature;
        
        public TypedArgument<double> _Par_10526_AD_Distance;
        
        public TypedArgument<double> _Par_10528_AD_Level;
        
        public TypedArgument<double> _Par_10530_AD_Conversion;
        
        public TypedArgument<double> _Par_10532_AD_UllageConversion;
        
        public TypedArgument<double> _Par_10534_AD_Reflection;
        
        public TypedArgument<int> _Par_10536_AD_DeviceNE107Status;
        
        /// <summary>
        /// The only string-typed slot; the status-group values after it are read as long.
        /// </summary>
        public TypedArgument<string> _Par_10537_AD_DeviceNE107StatusGroups;
        
        public TypedArgument<long> _Par_10539_AD_StatusGrp31FailureSensor;
        
        public TypedArgument<long> _Par_10541_AD_StatusGrp30FailureElectronics;
        
        public TypedArgument<long> _Par_10543_AD_StatusGrp27FunctionCheck;
        
        public TypedArgument<long> _Par_10545_AD_StatusGrp23OutOfSpec;
        
        public TypedArgument<long> _Par_10547_AD_StatusGrp19MaintenaceReq;
        
        public TypedArgument<long> _Par_10549_AD_StatusGrp15Information;
        
        public TypedArgument<double> _Par_10551_AD_CurrentOutput_mA;
        
        public TypedArgument<double> _Par_10553_AD_CurrentOutput_pct;
        
        public TypedArgument<double> _Par_10555_AD_Totaliser1;
        
        public TypedArgument<double> _Par_10557_AD_TotaliserGlobal;
        
        /// <summary>
        /// Passes the argument array and services to the base class and records where this
        /// structure's window starts. Nothing is read from the array here and Offset is not checked
        /// against it; Offset is only used when a property is first read.
        /// </summary>
        public Struct_10512_ES(IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        /// <summary>
        /// Start index of slot 0 within Arguments. Every property reads Arguments[Offset + k] for a
        /// fixed k from 0 to 27, so Arguments must hold at least Offset + 28 entries for all of
        /// them to be read; for example, with Offset 40 the structure spans indices 40 through 67.
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Builds the wrapper for slot 0, the first entry of the window. T is chosen by the
        /// property getter, which asks for int here, so the same pattern serves every value type.
        /// </summary>
        private TypedArgument<T> CreatePar_10512_AD_BlkIndex_First<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager);
        }

        /// <summary>
        /// Zero-based block index of the 1st data block to read.
        /// </summary>
        public TypedArgument<int> Par_10512_AD_BlkIndex_First
        {
            get
            {
                // The ?? with an assignment creates the wrapper only once per instance; later
                // reads return the cached object, so any state the wrapper keeps is shared by all
                // callers of this property.
                return this._Par_10512_AD_BlkIndex_First ?? (this._Par_10512_AD_BlkIndex_First = this.CreatePar_10512_AD_BlkIndex_First<int>());
            }
            // Copies only the Value of the given argument into this structure's own wrapper; the
            // supplied object itself is not stored, so it keeps whatever slot it was bound to.
            set
            {
                this._Par_10512_AD_BlkIndex_First.Value = value.Value;
            }
        }

        /// <summary>
        /// Reads slot Offset + 1; the Create methods differ only in the index they add and, for the
        /// two enumerated ones, in the extra conversion setup.
        /// </summary>
        private TypedArgument<T> CreatePar_10513_AD_NumberofBlock<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 1)], this.TextResourceManager);
        }

        /// <summary>
        /// Indicates the number of block read in the buffer.
        /// </summary>
        public TypedArgument<int> Par_10513_AD_NumberofBlock
        {
            get
            {
                // Same lazy create-and-cache step as the first property, for slot Offset + 1.
                return this._Par_10513_AD_NumberofBlock ?? (this._Par_10513_AD_NumberofBlock = this.CreatePar_10513_AD_NumberofBlock<int>());
            }
            set
            {
                this._Par_10513_AD_NumberofBlock.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 2; with Offset 0 this is Arguments[2], with Offset 10 it is Arguments[12].
        /// </summary>
        private TypedArgument<T> CreatePar_10514_AD_TotalSize<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 2)], this.TextResourceManager);
        }

        /// <summary>
        /// Total size of the buffer.
        /// </summary>
        public TypedArgument<int> Par_10514_AD_TotalSize
        {
            get
            {
                return this._Par_10514_AD_TotalSize ?? (this._Par_10514_AD_TotalSize = this.CreatePar_10514_AD_TotalSize<int>());
            }
            set
            {
                this._Par_10514_AD_TotalSize.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 3, read as int like the size and count slots before it.
        /// </summary>
        private TypedArgument<T> CreatePar_10515_AD_OffsetSpectrum<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 3)], this.TextResourceManager);
        }

        /// <summary>
        /// Offset to the Spectrum Data.
        /// </summary>
        public TypedArgument<int> Par_10515_AD_OffsetSpectrum
        {
            get
            {
                return this._Par_10515_AD_OffsetSpectrum ?? (this._Par_10515_AD_OffsetSpectrum = this.CreatePar_10515_AD_OffsetSpectrum<int>());
            }
            set
            {
                this._Par_10515_AD_OffsetSpectrum.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 4, the last of the int-typed size and count values.
        /// </summary>
        private TypedArgument<T> CreatePar_10516_AD_SpectrumSize<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 4)], this.TextResourceManager);
        }

        /// <summary>
        /// Size of the  Spectrum Data.
        /// </summary>
        public TypedArgument<int> Par_10516_AD_SpectrumSize
        {
            get
            {
                return this._Par_10516_AD_SpectrumSize ?? (this._Par_10516_AD_SpectrumSize = this.CreatePar_10516_AD_SpectrumSize<int>());
            }
            set
            {
                this._Par_10516_AD_SpectrumSize.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 5 is read as long, as are the other timestamp and status-group slots.
        /// </summary>
        private TypedArgument<T> CreatePar_10517_AD_CurrentTimeStamp<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 5)], this.TextResourceManager);
        }

        /// <summary>
        /// Timestamp of the current time.
        /// </summary>
        public TypedArgument<long> Par_10517_AD_CurrentTimeStamp
        {
            get
            {
                // The generic argument long here must match the field type, since the result of
                // the Create call is assigned to the TypedArgument<long> field.
                return this._Par_10517_AD_CurrentTimeStamp ?? (this._Par_10517_AD_CurrentTimeStamp = this.CreatePar_10517_AD_CurrentTimeStamp<long>());
            }
            set
            {
                this._Par_10517_AD_CurrentTimeStamp.Value = value.Value;
            }
        }

        /// <summary>
        /// Parameter number 10518 has no slot, so this parameter takes Offset + 6 right after the
        /// timestamp; slot indices count properties, not parameter numbers.
        /// </summary>
        private TypedArgument<T> CreatePar_10519_AD_ConfLocked<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 6)], this.TextResourceManager);
        }

        /// <summary>
        /// Visualize whether the access is locked.
        /// </summary>
        public TypedArgument<int> Par_10519_AD_ConfLocked
        {
            get
            {
                return this._Par_10519_AD_ConfLocked ?? (this._Par_10519_AD_ConfLocked = this.CreatePar_10519_AD_ConfLocked<int>());
            }
            set
            {
                this._Par_10519_AD_ConfLocked.Value = value.Value;
            }
        }

        /// <summary>
        /// Wraps slot Offset + 7 with two conversions and the list of allowed items, instead of a
        /// plain TypedArgument.
        /// </summary>
        private Par_10520_AD_OpRequestStatus_FormatInfo_ItemTypedArgument<T> CreatePar_10520_AD_OpRequestStatus<T>()
        {
            // The container is created with the string "par_10520" together with the environment
            // and text resources, and its All list is captured by both lambdas below. A new
            // container is built each time this method runs, which the caching getter limits to
            // once per instance.
            Par_10520_AD_OpRequestStatus_FormatInfo<T> enumContainer = new Par_10520_AD_OpRequestStatus_FormatInfo<T>("par_10520", this.Environment, this.TextResourceManager);
            // Raw value to item picks the first entry of enumContainer.All whose Value is equal
            // under EnumFieldConverter<T>.Equality, giving FirstOrDefault's default when none
            // matches; item to raw value turns the item's Value back into T through
            // ConvertFrom<int>. The full item list is passed last as the set of choices.
            return new Par_10520_AD_OpRequestStatus_FormatInfo_ItemTypedArgument<T>(this.Arguments[(this.Offset + 7)], this.TextResourceManager, new TypedArgumentConversion<T, Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<Par_10520_AD_OpRequestStatus_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        /// <summary>
        /// Shows if the device accepts operating requests
        /// </summary>
        public Par_10520_AD_OpRequestStatus_FormatInfo_ItemTypedArgument<int> Par_10520_AD_OpRequestStatus
        {
            get
            {
                // The first read builds the container and the item-aware wrapper together; later
                // reads reuse both.
                return this._Par_10520_AD_OpRequestStatus ?? (this._Par_10520_AD_OpRequestStatus = this.CreatePar_10520_AD_OpRequestStatus<int>());
            }
            // Both sides are cast to TypedArgument<int> so that the plain integer Value is copied,
            // not an item; the cached wrapper and its item list stay as they are.
            set
            {
                ((TypedArgument<int>)this._Par_10520_AD_OpRequestStatus).Value = ((TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Same construction as the operating-request status, over slot Offset + 8 and a container
        /// created with the string "par_10521".
        /// </summary>
        private Par_10521_AD_ConfAccessLevel_FormatInfo_ItemTypedArgument<T> CreatePar_10521_AD_ConfAccessLevel<T>()
        {
            Par_10521_AD_ConfAccessLevel_FormatInfo<T> enumContainer = new Par_10521_AD_ConfAccessLevel_FormatInfo<T>("par_10521", this.Environment, this.TextResourceManager);
            return new Par_10521_AD_ConfAccessLevel_FormatInfo_ItemTypedArgument<T>(this.Arguments[(this.Offset + 8)], this.TextResourceManager, new TypedArgumentConversion<T, Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<Par_10521_AD_ConfAccessLevel_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        /// <summary>
        /// Access Level
        /// </summary>
        public Par_10521_AD_ConfAccessLevel_FormatInfo_ItemTypedArgument<int> Par_10521_AD_ConfAccessLevel
        {
            get
            {
                // Cached like the others, so the item list for this parameter is built only on the
                // first read.
                return this._Par_10521_AD_ConfAccessLevel ?? (this._Par_10521_AD_ConfAccessLevel = this.CreatePar_10521_AD_ConfAccessLevel<int>());
            }
            // Casts to TypedArgument<int> for the same reason as the operating-request setter:
            // only the raw integer is copied.
            set
            {
                ((TypedArgument<int>)this._Par_10521_AD_ConfAccessLevel).Value = ((TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Slot Offset + 9; from here on parameter numbers step by two while slot indices step by
        /// one.
        /// </summary>
        private TypedArgument<T> CreatePar_10522_AD_TimeStampLastMeasur<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 9)], this.TextResourceManager);
        }

        /// <summary>
        /// Timestamp of the last measurement.
        /// </summary>
        public TypedArgument<long> Par_10522_AD_TimeStampLastMeasur
        {
            get
            {
                return this._Par_10522_AD_TimeStampLastMeasur ?? (this._Par_10522_AD_TimeStampLastMeasur = this.CreatePar_10522_AD_TimeStampLastMeasur<long>());
            }
            set
            {
                this._Par_10522_AD_TimeStampLastMeasur.Value = value.Value;
            }
        }

        /// <summary>
        /// Parameter 10523 has no slot, so 10524 sits at Offset + 10, directly after 10522 at
        /// Offset + 9.
        /// </summary>
        private TypedArgument<T> CreatePar_10524_AD_SensorElecTemperature<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 10)], this.TextResourceManager);
        }

        /// <summary>
        /// Shows the measured temperature from the device
        /// </summary>
        public TypedArgument<double> Par_10524_AD_SensorElecTemperature
        {
            get
            {
                return this._Par_10524_AD_SensorElecTemperature ?? (this._Par_10524_AD_SensorElecTemperature = this.CreatePar_10524_AD_SensorElecTemperature<double>());
            }
            set
            {
                this._Par_10524_AD_SensorElecTemperature.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 11; 10526 - 10524 is 2 but the index grows by only 1.
        /// </summary>
        private TypedArgument<T> CreatePar_10526_AD_Distance<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 11)], this.TextResourceManager);
        }

        /// <summary>
        /// Visualize the distance from the sensor to the target
        /// </summary>
        public TypedArgument<double> Par_10526_AD_Distance
        {
            get
            {
                return this._Par_10526_AD_Distance ?? (this._Par_10526_AD_Distance = this.CreatePar_10526_AD_Distance<double>());
            }
            set
            {
                this._Par_10526_AD_Distance.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 12; with Offset 100 this reads Arguments[112].
        /// </summary>
        private TypedArgument<T> CreatePar_10528_AD_Level<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 12)], this.TextResourceManager);
        }

        /// <summary>
        /// Visualization of current level value
        /// </summary>
        public TypedArgument<double> Par_10528_AD_Level
        {
            get
            {
                return this._Par_10528_AD_Level ?? (this._Par_10528_AD_Level = this.CreatePar_10528_AD_Level<double>());
            }
            set
            {
                this._Par_10528_AD_Level.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 13, read as double like the level.
        /// </summary>
        private TypedArgument<T> CreatePar_10530_AD_Conversion<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 13)], this.TextResourceManager);
        }

        /// <summary>
        /// Visualization of level conversion value
        /// </summary>
        public TypedArgument<double> Par_10530_AD_Conversion
        {
            get
            {
                return this._Par_10530_AD_Conversion ?? (this._Par_10530_AD_Conversion = this.CreatePar_10530_AD_Conversion<double>());
            }
            set
            {
                this._Par_10530_AD_Conversion.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 14.
        /// </summary>
        private TypedArgument<T> CreatePar_10532_AD_UllageConversion<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 14)], this.TextResourceManager);
        }

        /// <summary>
        /// Visualization of ullage conversion value
        /// </summary>
        public TypedArgument<double> Par_10532_AD_UllageConversion
        {
            get
            {
                return this._Par_10532_AD_UllageConversion ?? (this._Par_10532_AD_UllageConversion = this.CreatePar_10532_AD_UllageConversion<double>());
            }
            set
            {
                this._Par_10532_AD_UllageConversion.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 15, the last double before the status values.
        /// </summary>
        private TypedArgument<T> CreatePar_10534_AD_Reflection<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 15)], this.TextResourceManager);
        }

        /// <summary>
        /// Visualize the reflected energy of the last measurement
        /// </summary>
        public TypedArgument<double> Par_10534_AD_Reflection
        {
            get
            {
                return this._Par_10534_AD_Reflection ?? (this._Par_10534_AD_Reflection = this.CreatePar_10534_AD_Reflection<double>());
            }
            set
            {
                this._Par_10534_AD_Reflection.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 16, read as int, unlike the long status-group slots that follow.
        /// </summary>
        private TypedArgument<T> CreatePar_10536_AD_DeviceNE107Status<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 16)], this.TextResourceManager);
        }

        /// <summary>
        /// Shows the device state according to NE107 status
        /// </summary>
        public TypedArgument<int> Par_10536_AD_DeviceNE107Status
        {
            get
            {
                return this._Par_10536_AD_DeviceNE107Status ?? (this._Par_10536_AD_DeviceNE107Status = this.CreatePar_10536_AD_DeviceNE107Status<int>());
            }
            set
            {
                this._Par_10536_AD_DeviceNE107Status.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 17, the only slot read as string; the getter passes string as T so the
        /// text is kept as it arrives.
        /// </summary>
        private TypedArgument<T> CreatePar_10537_AD_DeviceNE107StatusGroups<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 17)], this.TextResourceManager);
        }

        /// <summary>
        /// Indicates the device status in NE 107 status groups format
        /// </summary>
        public TypedArgument<string> Par_10537_AD_DeviceNE107StatusGroups
        {
            get
            {
                return this._Par_10537_AD_DeviceNE107StatusGroups ?? (this._Par_10537_AD_DeviceNE107StatusGroups = this.CreatePar_10537_AD_DeviceNE107StatusGroups<string>());
            }
            set
            {
                this._Par_10537_AD_DeviceNE107StatusGroups.Value = value.Value;
            }
        }

        /// <summary>
        /// Slots Offset + 18 through Offset + 23 hold six status-group values, each read as long;
        /// their order here matches the order in ClassArguments.
        /// </summary>
        private TypedArgument<T> CreatePar_10539_AD_StatusGrp31FailureSensor<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 18)], this.TextResourceManager);
        }

        /// <summary>
        /// Indicates the device status in NE 107 status groups format
        /// </summary>
        public TypedArgument<long> Par_10539_AD_StatusGrp31FailureSensor
        {
            get
            {
                return this._Par_10539_AD_StatusGrp31FailureSensor ?? (this._Par_10539_AD_StatusGrp31FailureSensor = this.CreatePar_10539_AD_StatusGrp31FailureSensor<long>());
            }
            set
            {
                this._Par_10539_AD_StatusGrp31FailureSensor.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 19.
        /// </summary>
        private TypedArgument<T> CreatePar_10541_AD_StatusGrp30FailureElectronics<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 19)], this.TextResourceManager);
        }

        /// <summary>
        /// Indicates the device status in NE 107 status groups format
        /// </summary>
        public TypedArgument<long> Par_10541_AD_StatusGrp30FailureElectronics
        {
            get
            {
                return this._Par_10541_AD_StatusGrp30FailureElectronics ?? (this._Par_10541_AD_StatusGrp30FailureElectronics = this.CreatePar_10541_AD_StatusGrp30FailureElectronics<long>());
            }
            set
            {
                this._Par_10541_AD_StatusGrp30FailureElectronics.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 20.
        /// </summary>
        private TypedArgument<T> CreatePar_10543_AD_StatusGrp27FunctionCheck<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 20)], this.TextResourceManager);
        }

        /// <summary>
        /// Indicates the device status in NE 107 status groups format
        /// </summary>
        public TypedArgument<long> Par_10543_AD_StatusGrp27FunctionCheck
        {
            get
            {
                return this._Par_10543_AD_StatusGrp27FunctionCheck ?? (this._Par_10543_AD_StatusGrp27FunctionCheck = this.CreatePar_10543_AD_StatusGrp27FunctionCheck<long>());
            }
            set
            {
                this._Par_10543_AD_StatusGrp27FunctionCheck.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 21.
        /// </summary>
        private TypedArgument<T> CreatePar_10545_AD_StatusGrp23OutOfSpec<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 21)], this.TextResourceManager);
        }

        /// <summary>
        /// Indicates the device status in NE 107 status groups format
        /// </summary>
        public TypedArgument<long> Par_10545_AD_StatusGrp23OutOfSpec
        {
            get
            {
                return this._Par_10545_AD_StatusGrp23OutOfSpec ?? (this._Par_10545_AD_StatusGrp23OutOfSpec = this.CreatePar_10545_AD_StatusGrp23OutOfSpec<long>());
            }
            set
            {
                this._Par_10545_AD_StatusGrp23OutOfSpec.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 22.
        /// </summary>
        private TypedArgument<T> CreatePar_10547_AD_StatusGrp19MaintenaceReq<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 22)], this.TextResourceManager);
        }

        /// <summary>
        /// Indicates the device status in NE 107 status groups format
        /// </summary>
        public TypedArgument<long> Par_10547_AD_StatusGrp19MaintenaceReq
        {
            get
            {
                return this._Par_10547_AD_StatusGrp19MaintenaceReq ?? (this._Par_10547_AD_StatusGrp19MaintenaceReq = this.CreatePar_10547_AD_StatusGrp19MaintenaceReq<long>());
            }
            set
            {
                this._Par_10547_AD_StatusGrp19MaintenaceReq.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 23, the last of the long-typed status-group slots.
        /// </summary>
        private TypedArgument<T> CreatePar_10549_AD_StatusGrp15Information<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 23)], this.TextResourceManager);
        }

        /// <summary>
        /// Indicates the device status in NE 107 status groups format
        /// </summary>
        public TypedArgument<long> Par_10549_AD_StatusGrp15Information
        {
            get
            {
                return this._Par_10549_AD_StatusGrp15Information ?? (this._Par_10549_AD_StatusGrp15Information = this.CreatePar_10549_AD_StatusGrp15Information<long>());
            }
            set
            {
                this._Par_10549_AD_StatusGrp15Information.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 24, read as double like the other measurement values.
        /// </summary>
        private TypedArgument<T> CreatePar_10551_AD_CurrentOutput_mA<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 24)], this.TextResourceManager);
        }

        /// <summary>
        /// Shows the current output in mA
        /// </summary>
        public TypedArgument<double> Par_10551_AD_CurrentOutput_mA
        {
            get
            {
                return this._Par_10551_AD_CurrentOutput_mA ?? (this._Par_10551_AD_CurrentOutput_mA = this.CreatePar_10551_AD_CurrentOutput_mA<double>());
            }
            set
            {
                this._Par_10551_AD_CurrentOutput_mA.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 25; read independently of the mA value in slot 24, with no conversion
        /// between the two here.
        /// </summary>
        private TypedArgument<T> CreatePar_10553_AD_CurrentOutput_pct<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 25)], this.TextResourceManager);
        }

        /// <summary>
        /// Shows the current output as a percentage of the current range
        /// </summary>
        public TypedArgument<double> Par_10553_AD_CurrentOutput_pct
        {
            get
            {
                return this._Par_10553_AD_CurrentOutput_pct ?? (this._Par_10553_AD_CurrentOutput_pct = this.CreatePar_10553_AD_CurrentOutput_pct<double>());
            }
            set
            {
                this._Par_10553_AD_CurrentOutput_pct.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 26.
        /// </summary>
        private TypedArgument<T> CreatePar_10555_AD_Totaliser1<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 26)], this.TextResourceManager);
        }

        /// <summary>
        /// Shows the content of the local Totaliser 1
        /// </summary>
        public TypedArgument<double> Par_10555_AD_Totaliser1
        {
            get
            {
                return this._Par_10555_AD_Totaliser1 ?? (this._Par_10555_AD_Totaliser1 = this.CreatePar_10555_AD_Totaliser1<double>());
            }
            set
            {
                this._Par_10555_AD_Totaliser1.Value = value.Value;
            }
        }

        /// <summary>
        /// Last slot, Offset + 27; it is index StructureLength - 1 and the last item ClassArguments
        /// yields.
        /// </summary>
        private TypedArgument<T> CreatePar_10557_AD_TotaliserGlobal<T>()
        {
            return new TypedArgument<T>(this.Arguments[(this.Offset + 27)], this.TextResourceManager);
        }

        /// <summary>
        /// Shows the content of the global Totaliser
        /// </summary>
        public TypedArgument<double> Par_10557_AD_TotaliserGlobal
        {
            get
            {
                // Like every getter, this creates the wrapper on first access, so reading only
                // this property does not touch the other 27 slots.
                return this._Par_10557_AD_TotaliserGlobal ?? (this._Par_10557_AD_TotaliserGlobal = this.CreatePar_10557_AD_TotaliserGlobal<double>());
            }
            set
            {
                this._Par_10557_AD_TotaliserGlobal.Value = value.Value;
            }
        }


        /// <summary>
        /// The length of the structure.
        /// </summary>
        public int StructureLength
        {
            // Equals the number of slots the Create methods use (Offset + 0 to Offset + 27) and
            // the number of items ClassArguments yields; it does not depend on Offset or on the
            // array length.
            get
            {
                return 28;
            }
        }

        /// <summary>
        /// Enumerates all <see cref="TypedArgument"/>s of this class.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            // Goes through the public getters, so enumerating creates and caches every wrapper not
            // yet created. Because this is an iterator, nothing is created until the sequence is
            // enumerated, and each enumeration yields the same cached objects in slot order, 28
            // items in all.
            get
            {
                yield return Par_10512_AD_BlkIndex_First;
                yield return Par_10513_AD_NumberofBlock;
                yield return Par_10514_AD_TotalSize;
                yield return Par_10515_AD_OffsetSpectrum;
                yield return Par_10516_AD_SpectrumSize;
                yield return Par_10517_AD_CurrentTimeStamp;
                yield return Par_10519_AD_ConfLocked;
                // The two enumerated wrappers are yielded as IArgument like the others, with their
                // item lists still attached.
                yield return Par_10520_AD_OpRequestStatus;
                yield return Par_10521_AD_ConfAccessLevel;
                yield return Par_10522_AD_TimeStampLastMeasur;
                yield return Par_10524_AD_SensorElecTemperature;
                yield return Par_10526_AD_Distance;
                yield return Par_10528_AD_Level;
                yield return Par_10530_AD_Conversion;
                yield return Par_10532_AD_UllageConversion;
                yield return Par_10534_AD_Reflection;
                yield return Par_10536_AD_DeviceNE107Status;
                yield return Par_10537_AD_DeviceNE107StatusGroups;
                yield return Par_10539_AD_StatusGrp31FailureSensor;
                yield return Par_10541_AD_StatusGrp30FailureElectronics;
                yield return Par_10543_AD_StatusGrp27FunctionCheck;
                yield return Par_10545_AD_StatusGrp23OutOfSpec;
                yield return Par_10547_AD_StatusGrp19MaintenaceReq;
                yield return Par_10549_AD_StatusGrp15Information;
                yield return Par_10551_AD_CurrentOutput_mA;
                yield return Par_10553_AD_CurrentOutput_pct;
                yield return Par_10555_AD_Totaliser1;
                yield return Par_10557_AD_TotaliserGlobal;
            }
        }

        /// <summary>
        /// Enumerates all <see cref="TextResource"/>s of this class using the
        /// offered information of the referenced parameters.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            // Yields an empty sequence: no text resource is derived from the parameters, so
            // callers get zero items rather than null.
            get
            {
                yield break;
            }
        }

    }//class
}
