using System.Collections.Generic;
using System.Linq;
using GALRADEX.ER1_0_0;
// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable RedundantOverflowCheckingContext
// ReSharper disable RedundantNameQualifier

namespace GALRADEX.ER1_0_0
{
	/// <summary>
	/// One parameter group read from a shared argument list: each property is a typed view of one
	/// slot, found at Offset plus a fixed position from 0 to 25, and is only built the first time
	/// it is read.
	/// </summary>
	public class Struct_50400_ES : HMI.Core.ContractGeneration.ContractBase
	{
		/// <summary>
		/// The field for Par_50400_CalibrationOffset_Band4GHz_mm, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50400_CalibrationOffset_Band4GHz_mm;

		/// <summary>
		/// The field for Par_50402_CalibrationFactor_Band4GHz, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50402_CalibrationFactor_Band4GHz;

		/// <summary>
		/// The field for Par_50404_CalibrationOffset_Band2GHz_mm, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50404_CalibrationOffset_Band2GHz_mm;

		/// <summary>
		/// The field for Par_50406_CalibrationFactor_Band2GHz, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50406_CalibrationFactor_Band2GHz;

		/// <summary>
		/// The field for Par_50408_CalibrationOffset_Band1GHz_mm, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50408_CalibrationOffset_Band1GHz_mm;

		/// <summary>
		/// The field for Par_50410_CalibrationFactor_Band1GHz, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50410_CalibrationFactor_Band1GHz;

		/// <summary>
		/// The field for Par_50412_LinTable_Reference1_mm, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50412_LinTable_Reference1_mm;

		/// <summary>
		/// The field for Par_50414_LinTable_Correction1_mm, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50414_LinTable_Correction1_mm;

		/// <summary>
		/// The field for Par_50416_LinTable_Reference2_mm, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50416_LinTable_Reference2_mm;

		/// <summary>
		/// The field for Par_50418_LinTable_Correction2_mm, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50418_LinTable_Correction2_mm;

		/// <summary>
		/// The field for Par_50420_LinTable_Reference3_mm, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50420_LinTable_Reference3_mm;

		/// <summary>
		/// The field for Par_50422_LinTable_Correction3_mm, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50422_LinTable_Correction3_mm;

		/// <summary>
		/// The field for Par_50424_LinTable_Reference4_mm, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50424_LinTable_Reference4_mm;

		/// <summary>
		/// The field for Par_50426_LinTable_Correction4_mm, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50426_LinTable_Correction4_mm;

		/// <summary>
		/// The field for Par_50428_Max_TankHeight_mm, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50428_Max_TankHeight_mm;

		/// <summary>
		/// The field for Par_50430_DebugConnectionSpeed, which may be null.
		/// </summary>
		public Par_50430_DebugConnectionSpeed_FormatInfo_ItemTypedArgument<int> _Par_50430_DebugConnectionSpeed;

		/// <summary>
		/// The field for Par_50431_DebugData, which may be null.
		/// </summary>
		public Par_50431_DebugData_FormatInfo_ItemTypedArgument<int> _Par_50431_DebugData;

		/// <summary>
		/// The field for Par_50432_MeasurementPeriod_ms, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<long> _Par_50432_MeasurementPeriod_ms;

		/// <summary>
		/// The field for Par_50434_BLE_XTAL_calibration, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<long> _Par_50434_BLE_XTAL_calibration;

		/// <summary>
		/// The field for Par_50436_MaxDriftCurrentOutput, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50436_MaxDriftCurrentOutput;

		/// <summary>
		/// The field for Par_50438_DebugFloat_1, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50438_DebugFloat_1;

		/// <summary>
		/// The field for Par_50440_DebugFloat_2, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50440_DebugFloat_2;

		/// <summary>
		/// The field for Par_50442_DebugMaxBLEPower_0_1dBm, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<int> _Par_50442_DebugMaxBLEPower_0_1dBm;

		/// <summary>
		/// The field for Par_50443_DebugU16_2, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<int> _Par_50443_DebugU16_2;

		/// <summary>
		/// The field for Par_50444_SearchLensRangeStart, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50444_SearchLensRangeStart;

		/// <summary>
		/// The field for Par_50446_SearchLensRangeStop, which may be null.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Par_50446_SearchLensRangeStop;

		/// <summary>
		/// Index of this group's first slot in the shared argument list. With Offset 40, Par_50400
		/// reads slot 40 and Par_50446 reads slot 65.
		/// </summary>
		public int Offset { get; }

		/// <summary>
		/// No check is made here that arguments holds Offset + 26 entries. A short list only fails
		/// later, when a property past its end is first read.
		/// </summary>
		public Struct_50400_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
			: base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}

		private HMI.Core.TypedArgument<T> CreatePar_50400_CalibrationOffset_Band4GHz_mm<T>()
		{
			// Each Create method reads exactly one fixed position. Positions 0 to 25 must stay in
			// the same order as ClassArguments and match StructureLength.
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 0)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50400_CalibrationOffset_Band4GHz_mm.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50400_CalibrationOffset_Band4GHz_mm
		{
			// The wrapper is created on first read and cached, so later reads return the same
			// instance.
			get { return _Par_50400_CalibrationOffset_Band4GHz_mm ?? (_Par_50400_CalibrationOffset_Band4GHz_mm = CreatePar_50400_CalibrationOffset_Band4GHz_mm<double>()); }
			// The setter copies only the Value into the cached wrapper and keeps the wrapper
			// itself. If this property was never read, the wrapper is created first.
			set { Par_50400_CalibrationOffset_Band4GHz_mm.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50402_CalibrationFactor_Band4GHz<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 1)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50402_CalibrationFactor_Band4GHz.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50402_CalibrationFactor_Band4GHz
		{
			get { return _Par_50402_CalibrationFactor_Band4GHz ?? (_Par_50402_CalibrationFactor_Band4GHz = CreatePar_50402_CalibrationFactor_Band4GHz<double>()); }
			set { Par_50402_CalibrationFactor_Band4GHz.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50404_CalibrationOffset_Band2GHz_mm<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 2)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50404_CalibrationOffset_Band2GHz_mm.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50404_CalibrationOffset_Band2GHz_mm
		{
			get { return _Par_50404_CalibrationOffset_Band2GHz_mm ?? (_Par_50404_CalibrationOffset_Band2GHz_mm = CreatePar_50404_CalibrationOffset_Band2GHz_mm<double>()); }
			set { Par_50404_CalibrationOffset_Band2GHz_mm.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50406_CalibrationFactor_Band2GHz<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 3)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50406_CalibrationFactor_Band2GHz.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50406_CalibrationFactor_Band2GHz
		{
			get { return _Par_50406_CalibrationFactor_Band2GHz ?? (_Par_50406_CalibrationFactor_Band2GHz = CreatePar_50406_CalibrationFactor_Band2GHz<double>()); }
			set { Par_50406_CalibrationFactor_Band2GHz.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50408_CalibrationOffset_Band1GHz_mm<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 4)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50408_CalibrationOffset_Band1GHz_mm.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50408_CalibrationOffset_Band1GHz_mm
		{
			get { return _Par_50408_CalibrationOffset_Band1GHz_mm ?? (_Par_50408_CalibrationOffset_Band1GHz_mm = CreatePar_50408_CalibrationOffset_Band1GHz_mm<double>()); }
			set { Par_50408_CalibrationOffset_Band1GHz_mm.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50410_CalibrationFactor_Band1GHz<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 5)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50410_CalibrationFactor_Band1GHz.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50410_CalibrationFactor_Band1GHz
		{
			get { return _Par_50410_CalibrationFactor_Band1GHz ?? (_Par_50410_CalibrationFactor_Band1GHz = CreatePar_50410_CalibrationFactor_Band1GHz<double>()); }
			set { Par_50410_CalibrationFactor_Band1GHz.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50412_LinTable_Reference1_mm<T>()
		{
			// Positions 6 to 13 hold the four reference and correction pairs in turn: reference at
			// an even position, its correction at the next one.
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 6)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50412_LinTable_Reference1_mm.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50412_LinTable_Reference1_mm
		{
			get { return _Par_50412_LinTable_Reference1_mm ?? (_Par_50412_LinTable_Reference1_mm = CreatePar_50412_LinTable_Reference1_mm<double>()); }
			set { Par_50412_LinTable_Reference1_mm.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50414_LinTable_Correction1_mm<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 7)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50414_LinTable_Correction1_mm.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50414_LinTable_Correction1_mm
		{
			get { return _Par_50414_LinTable_Correction1_mm ?? (_Par_50414_LinTable_Correction1_mm = CreatePar_50414_LinTable_Correction1_mm<double>()); }
			set { Par_50414_LinTable_Correction1_mm.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50416_LinTable_Reference2_mm<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 8)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50416_LinTable_Reference2_mm.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50416_LinTable_Reference2_mm
		{
			get { return _Par_50416_LinTable_Reference2_mm ?? (_Par_50416_LinTable_Reference2_mm = CreatePar_50416_LinTable_Reference2_mm<double>()); }
			set { Par_50416_LinTable_Reference2_mm.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50418_LinTable_Correction2_mm<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 9)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50418_LinTable_Correction2_mm.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50418_LinTable_Correction2_mm
		{
			get { return _Par_50418_LinTable_Correction2_mm ?? (_Par_50418_LinTable_Correction2_mm = CreatePar_50418_LinTable_Correction2_mm<double>()); }
			set { Par_50418_LinTable_Correction2_mm.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50420_LinTable_Reference3_mm<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 10)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50420_LinTable_Reference3_mm.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50420_LinTable_Reference3_mm
		{
			get { return _Par_50420_LinTable_Reference3_mm ?? (_Par_50420_LinTable_Reference3_mm = CreatePar_50420_LinTable_Reference3_mm<double>()); }
			set { Par_50420_LinTable_Reference3_mm.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50422_LinTable_Correction3_mm<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 11)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50422_LinTable_Correction3_mm.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50422_LinTable_Correction3_mm
		{
			get { return _Par_50422_LinTable_Correction3_mm ?? (_Par_50422_LinTable_Correction3_mm = CreatePar_50422_LinTable_Correction3_mm<double>()); }
			set { Par_50422_LinTable_Correction3_mm.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50424_LinTable_Reference4_mm<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 12)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50424_LinTable_Reference4_mm.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50424_LinTable_Reference4_mm
		{
			get { return _Par_50424_LinTable_Reference4_mm ?? (_Par_50424_LinTable_Reference4_mm = CreatePar_50424_LinTable_Reference4_mm<double>()); }
			set { Par_50424_LinTable_Reference4_mm.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50426_LinTable_Correction4_mm<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 13)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50426_LinTable_Correction4_mm.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50426_LinTable_Correction4_mm
		{
			get { return _Par_50426_LinTable_Correction4_mm ?? (_Par_50426_LinTable_Correction4_mm = CreatePar_50426_LinTable_Correction4_mm<double>()); }
			set { Par_50426_LinTable_Correction4_mm.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50428_Max_TankHeight_mm<T>()
		{
			// Position 14 is the last double before the two choice-list settings at positions 15
			// and 16.
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 14)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50428_Max_TankHeight_mm.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50428_Max_TankHeight_mm
		{
			get { return _Par_50428_Max_TankHeight_mm ?? (_Par_50428_Max_TankHeight_mm = CreatePar_50428_Max_TankHeight_mm<double>()); }
			set { Par_50428_Max_TankHeight_mm.Value = value.Value; }
		}

		private Par_50430_DebugConnectionSpeed_FormatInfo_ItemTypedArgument<T> CreatePar_50430_DebugConnectionSpeed<T>()
		{
            // A new choice list is built every time this method runs, but the getter caches the
            // result, so each group builds it only once. The name "par_50430" is passed to the
            // base choice-list type.
            var enumContainer = new Par_50430_DebugConnectionSpeed_FormatInfo<T>("par_50430", Environment, TextResourceManager);
			return new Par_50430_DebugConnectionSpeed_FormatInfo_ItemTypedArgument<T>(
				Arguments[(Offset + 15)],
				TextResourceManager,
				(a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value)),
				(a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value),
				enumContainer.All);
		}

		/// <summary>
		/// Gets or sets the value of Par_50430_DebugConnectionSpeed.
		/// </summary>
		public Par_50430_DebugConnectionSpeed_FormatInfo_ItemTypedArgument<int> Par_50430_DebugConnectionSpeed
		{
			get { return _Par_50430_DebugConnectionSpeed ?? (_Par_50430_DebugConnectionSpeed = CreatePar_50430_DebugConnectionSpeed<int>()); }
			set { Par_50430_DebugConnectionSpeed.Value = value.Value; }
		}

		private Par_50431_DebugData_FormatInfo_ItemTypedArgument<T> CreatePar_50431_DebugData<T>()
		{
            // Built the same way as the speed list, but named "par_50431" and bound to position
            // 16.
            var enumContainer = new Par_50431_DebugData_FormatInfo<T>("par_50431", Environment, TextResourceManager);
			return new Par_50431_DebugData_FormatInfo_ItemTypedArgument<T>(
				Arguments[(Offset + 16)],
				TextResourceManager,
				(a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value)),
				(a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value),
				enumContainer.All);
		}

		/// <summary>
		/// Gets or sets the value of Par_50431_DebugData.
		/// </summary>
		public Par_50431_DebugData_FormatInfo_ItemTypedArgument<int> Par_50431_DebugData
		{
			get { return _Par_50431_DebugData ?? (_Par_50431_DebugData = CreatePar_50431_DebugData<int>()); }
			set { Par_50431_DebugData.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50432_MeasurementPeriod_ms<T>()
		{
			// Positions 17 and 18 are read as long, not int or double. Changing T here changes how
			// the raw value is converted.
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 17)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50432_MeasurementPeriod_ms.
		/// </summary>
		public HMI.Core.TypedArgument<long> Par_50432_MeasurementPeriod_ms
		{
			get { return _Par_50432_MeasurementPeriod_ms ?? (_Par_50432_MeasurementPeriod_ms = CreatePar_50432_MeasurementPeriod_ms<long>()); }
			set { Par_50432_MeasurementPeriod_ms.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50434_BLE_XTAL_calibration<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 18)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50434_BLE_XTAL_calibration.
		/// </summary>
		public HMI.Core.TypedArgument<long> Par_50434_BLE_XTAL_calibration
		{
			get { return _Par_50434_BLE_XTAL_calibration ?? (_Par_50434_BLE_XTAL_calibration = CreatePar_50434_BLE_XTAL_calibration<long>()); }
			set { Par_50434_BLE_XTAL_calibration.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50436_MaxDriftCurrentOutput<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 19)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50436_MaxDriftCurrentOutput.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50436_MaxDriftCurrentOutput
		{
			get { return _Par_50436_MaxDriftCurrentOutput ?? (_Par_50436_MaxDriftCurrentOutput = CreatePar_50436_MaxDriftCurrentOutput<double>()); }
			set { Par_50436_MaxDriftCurrentOutput.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50438_DebugFloat_1<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 20)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50438_DebugFloat_1.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50438_DebugFloat_1
		{
			get { return _Par_50438_DebugFloat_1 ?? (_Par_50438_DebugFloat_1 = CreatePar_50438_DebugFloat_1<double>()); }
			set { Par_50438_DebugFloat_1.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50440_DebugFloat_2<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 21)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50440_DebugFloat_2.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50440_DebugFloat_2
		{
			get { return _Par_50440_DebugFloat_2 ?? (_Par_50440_DebugFloat_2 = CreatePar_50440_DebugFloat_2<double>()); }
			set { Par_50440_DebugFloat_2.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50442_DebugMaxBLEPower_0_1dBm<T>()
		{
			// Positions 22 and 23 are read as int.
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 22)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50442_DebugMaxBLEPower_0_1dBm.
		/// </summary>
		public HMI.Core.TypedArgument<int> Par_50442_DebugMaxBLEPower_0_1dBm
		{
			get { return _Par_50442_DebugMaxBLEPower_0_1dBm ?? (_Par_50442_DebugMaxBLEPower_0_1dBm = CreatePar_50442_DebugMaxBLEPower_0_1dBm<int>()); }
			set { Par_50442_DebugMaxBLEPower_0_1dBm.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50443_DebugU16_2<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 23)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50443_DebugU16_2.
		/// </summary>
		public HMI.Core.TypedArgument<int> Par_50443_DebugU16_2
		{
			get { return _Par_50443_DebugU16_2 ?? (_Par_50443_DebugU16_2 = CreatePar_50443_DebugU16_2<int>()); }
			set { Par_50443_DebugU16_2.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50444_SearchLensRangeStart<T>()
		{
			// Positions 24 and 25 are the last two slots. They are read independently, and nothing
			// here orders start against stop.
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 24)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50444_SearchLensRangeStart.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50444_SearchLensRangeStart
		{
			get { return _Par_50444_SearchLensRangeStart ?? (_Par_50444_SearchLensRangeStart = CreatePar_50444_SearchLensRangeStart<double>()); }
			set { Par_50444_SearchLensRangeStart.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreatePar_50446_SearchLensRangeStop<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[(Offset + 25)], TextResourceManager);
		}

		/// <summary>
		/// Gets or sets the value of Par_50446_SearchLensRangeStop.
		/// </summary>
		public HMI.Core.TypedArgument<double> Par_50446_SearchLensRangeStop
		{
			get { return _Par_50446_SearchLensRangeStop ?? (_Par_50446_SearchLensRangeStop = CreatePar_50446_SearchLensRangeStop<double>()); }
			set { Par_50446_SearchLensRangeStop.Value = value.Value; }
		}

		/// <summary>
		/// Must equal the number of slots used, 0 to 25. Callers can use it to move Offset on to
		/// the next group.
		/// </summary>
		public int StructureLength { get { return 26; } }

        public IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
// Listed in position order. Reading this sequence creates every wrapper not yet built, so one full
// pass touches all 26 slots.
yield return Par_50400_CalibrationOffset_Band4GHz_mm; 
yield return Par_50402_CalibrationFactor_Band4GHz; 
yield return Par_50404_CalibrationOffset_Band2GHz_mm; 
yield return Par_50406_CalibrationFactor_Band2GHz; 
yield return Par_50408_CalibrationOffset_Band1GHz_mm; 
yield return Par_50410_CalibrationFactor_Band1GHz; 
yield return Par_50412_LinTable_Reference1_mm; 
yield return Par_50414_LinTable_Correction1_mm; 
yield return Par_50416_LinTable_Reference2_mm; 
yield return Par_50418_LinTable_Correction2_mm; 
yield return Par_50420_LinTable_Reference3_mm; 
yield return Par_50422_LinTable_Correction3_mm; 
yield return Par_50424_LinTable_Reference4_mm; 
yield return Par_50426_LinTable_Correction4_mm; 
yield return Par_50428_Max_TankHeight_mm; 
yield return Par_50430_DebugConnectionSpeed; 
yield return Par_50431_DebugData; 
yield return Par_50432_MeasurementPeriod_ms; 
yield return Par_50434_BLE_XTAL_calibration; 
yield return Par_50436_MaxDriftCurrentOutput; 
yield return Par_50438_DebugFloat_1; 
yield return Par_50440_DebugFloat_2; 
yield return Par_50442_DebugMaxBLEPower_0_1dBm; 
yield return Par_50443_DebugU16_2; 
yield return Par_50444_SearchLensRangeStart; 
yield return Par_50446_SearchLensRangeStop; 
            }
        }

        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                // This group adds no text resources of its own. The sequence is always empty.
                yield break;
            }
        }
    }
}
