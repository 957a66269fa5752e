/*
 * Defines fixed integer codes for the selectable values of numbered parameters, one enum per
 * parameter, with no methods and no shared state; callers cast raw integers to and from these
 * types. Most of the enums are short contiguous lists starting at 0. Some use sparse codes, bit
 * masks, or codes whose numeric order differs from their declaration order; these are noted at
 * each one. Several types repeat the same member list under different names, such as the Clone_0
 * twins, the six status-word types and the six alarm-choice types. Because each is its own type, a
 * value moves between them only through an explicit cast via int.
 */
using LogLibrary;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
	/// Format of application type_format info enum
	/// </summary>
	public enum Par_35004_QuicksetupApplicationType_FormatInfoEnum
    {
		/// <summary>
		/// Liquid codes run 0 to 8 and solid codes 100 to 107, so no member has a value from 9 to
		/// 99. Casting such an int to this type still compiles, but it yields an unnamed value
		/// whose ToString is the plain number. Anything reading a raw code can check Enum.IsDefined
		/// before relying on a name.
		/// </summary>
		eItem_APPLI_LIQUID_STORAGE_Text = 0,
		eItem_APPLI_LIQUID_AGITATOR_Text = 1,
		eItem_APPLI_LIQUID_PROCESS_Text = 2,
		eItem_APPLI_LIQUID_OPEN_CHANNEL_Text = 3,
		eItem_APPLI_LIQUID_PLASTIC_Text = 4,
		eItem_APPLI_LIQUID_PUMPING_STATION_Text = 5,
		eItem_APPLI_LIQUID_FREE_AIR_Text = 6,
		eItem_APPLI_LIQUID_IBC_Text = 7,
		eItem_APPLI_LIQUID_DEMO_Text = 8,
		/// <summary>
		/// The solid group restarts at 100 instead of continuing after 8, so every liquid value
		/// compares below every solid value, e.g. 8 (LIQUID_DEMO) &lt; 100 (SOLID_SILO_NARROW).
		/// </summary>
		eItem_APPLI_SOLID_SILO_NARROW_Text = 100,
		eItem_APPLI_SOLID_BUNKER_Text = 101,
		eItem_APPLI_SOLID_SILO_LARGE_Text = 102,
		eItem_APPLI_SOLID_CRUSHER_Text = 103,
		eItem_APPLI_SOLID_HEAP_Text = 104,
		eItem_APPLI_SOLID_CONVEYOR_BELT_Text = 105,
		eItem_APPLI_SOLID_STOCK_PILES_Text = 106,
		eItem_APPLI_SOLID_DEMO_Text = 107
	}

	/// <summary>
	/// Format of variable simulated_format info enum
	/// </summary>
	public enum Par_36009_Simulation_VariableSimulated_FormatInfoEnum
    {
		/// <summary>
		/// Zero is the NONE member, so default of this type and a zeroed field both read as NONE;
		/// values 1 to 10 follow contiguously.
		/// </summary>
		eItem_VAR_SIMULATED_NONE_Text = 0,
		eItem_VAR_SIMULATED_REFLECTION_Text = 1,
		eItem_VAR_SIMULATED_LEVEL_Text = 2,
		eItem_VAR_SIMULATED_DISTANCE_Text = 3,
		eItem_VAR_SIMULATED_LEV_CONV_Text = 4,
		eItem_VAR_SIMULATED_DIST_CONV_Text = 5,
		eItem_VAR_SIMULATED_TOTALISER1_Text = 6,
		eItem_VAR_SIMULATED_TEMPERATURE_Text = 7,
		eItem_VAR_SIMULATED_CURRENT_OUTPT_MA_Text = 8,
		eItem_VAR_SIMULATED_CURRENT_OUTPT_PCT_Text = 9,
		eItem_VAR_SIMULATED_TOTALISER_GLOBAL_Text = 10
	}

	/// <summary>
	/// Format of variable simulated read_format info enum
	/// </summary>
	public enum Par_36100_Simulation_VariableSimulatedRead_FormatInfoEnum
    {
		/// <summary>
		/// Same names and values as the 36009 enum above, but a separate type. Moving a value
		/// across needs a cast through int, and the two lists match only as long as both are edited
		/// together.
		/// </summary>
		eItem_VAR_SIMULATED_NONE_Text = 0,
		eItem_VAR_SIMULATED_REFLECTION_Text = 1,
		eItem_VAR_SIMULATED_LEVEL_Text = 2,
		eItem_VAR_SIMULATED_DISTANCE_Text = 3,
		eItem_VAR_SIMULATED_LEV_CONV_Text = 4,
		eItem_VAR_SIMULATED_DIST_CONV_Text = 5,
		eItem_VAR_SIMULATED_TOTALISER1_Text = 6,
		eItem_VAR_SIMULATED_TEMPERATURE_Text = 7,
		eItem_VAR_SIMULATED_CURRENT_OUTPT_MA_Text = 8,
		eItem_VAR_SIMULATED_CURRENT_OUTPT_PCT_Text = 9,
		eItem_VAR_SIMULATED_TOTALISER_GLOBAL_Text = 10
	}

	/// <summary>
	/// Format of op request status_format info enum
	/// </summary>
	public enum Par_42003_OpRequestStatus_FormatInfoEnum
    {
		/// <summary>
		/// Values run contiguously from 0 to 19, so a raw code is defined here exactly when it lies
		/// in 0..19.
		/// </summary>
		eItem_OP_STATUS_NOT_ACTIVE_Text = 0,
		eItem_OP_STATUS_SUCCESS_Text = 1,
		eItem_OP_STATUS_IN_PROGRESS_Text = 2,
		/// <summary>
		/// Values 3 to 12 carry the percentages 10 to 100 in their names, so the percentage is
		/// (value - 2) * 10: value 3 gives 10, value 7 gives 50, and value 12 gives 100. Value 2 is
		/// the plain IN_PROGRESS entry with no percentage.
		/// </summary>
		eItem_OP_STATUS_10_IN_PROGRESS_Text = 3,
		eItem_OP_STATUS_20_IN_PROGRESS_Text = 4,
		eItem_OP_STATUS_30_IN_PROGRESS_Text = 5,
		eItem_OP_STATUS_40_IN_PROGRESS_Text = 6,
		eItem_OP_STATUS_50_IN_PROGRESS_Text = 7,
		eItem_OP_STATUS_60_IN_PROGRESS_Text = 8,
		eItem_OP_STATUS_70_IN_PROGRESS_Text = 9,
		eItem_OP_STATUS_80_IN_PROGRESS_Text = 10,
		eItem_OP_STATUS_90_IN_PROGRESS_Text = 11,
		eItem_OP_STATUS_100_IN_PROGRESS_Text = 12,
		/// <summary>
		/// Values 13 to 18 form the FAIL group; 19 (MAX) is the highest value and follows directly
		/// after 18.
		/// </summary>
		eItem_OP_STATUS_FAILURE_Text = 13,
		eItem_OP_STATUS_FAIL_DISABLE_Text = 14,
		eItem_OP_STATUS_FAIL_BUSY_Text = 15,
		eItem_OP_STATUS_FAIL_2_PLS_LST_Text = 16,
		eItem_OP_STATUS_FAIL_2_LOW_Text = 17,
		eItem_OP_STATUS_FAIL_2_HIGH_Text = 18,
		eItem_OP_STATUS_MAX_Text = 19
	}

	/// <summary>
	/// Format of level status_format info enum
	/// </summary>
	public enum Par_42042_LevelStatus_FormatInfoEnum
    {
		/// <summary>
		/// Every member other than 0 and 65535 is a single power of two, from 1 (bit 0) up to 32768
		/// (bit 15), so a status word is tested one bit at a time with a mask, e.g. (status &amp;
		/// 64) != 0. The type has no Flags attribute, so ToString on a combined word such as 48
		/// prints "48" rather than a list of names.
		/// </summary>
		eItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text = 0,
		eItem_MEAS_QUALTY_STAT_BIT00_MASK_Text = 1,
		eItem_MEAS_QUALTY_STAT_BIT01_MASK_Text = 2,
		eItem_MEAS_QUALTY_STAT_BIT02_MASK_Text = 4,
		eItem_MEAS_QUALTY_STAT_BIT03_MASK_Text = 8,
		/// <summary>
		/// 16 and 32 are bits 4 and 5, and 64 and 128 are bits 6 and 7, paired by the LIMIT and
		/// PROCESS names. Worked case: 32784 = 32768 + 16, so it has OUT_OF_SPEC and LIMIT_BIT_01
		/// set and nothing else.
		/// </summary>
		eItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text = 16,
		eItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text = 32,
		eItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text = 64,
		eItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text = 128,
		eItem_MEAS_QUALTY_STAT_BIT08_MASK_Text = 256,
		eItem_MEAS_QUALTY_STAT_BIT09_MASK_Text = 512,
		eItem_MEAS_QUALTY_STAT_BIT10_MASK_Text = 1024,
		eItem_MEAS_QUALTY_STAT_BIT11_MASK_Text = 2048,
		eItem_MEAS_QUALTY_STAT_BIT12_MASK_Text = 4096,
		eItem_MEAS_QUALTY_STAT_BIT13_MASK_Text = 8192,
		eItem_MEAS_QUALTY_STAT_BIT14_MASK_Text = 16384,
		eItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text = 32768,
		/// <summary>
		/// 65535 equals the sum of all sixteen single-bit members (1 + 2 + ... + 32768), so a word
		/// with every bit set matches this name, and every 16-bit unsigned value falls within
		/// 0..65535.
		/// </summary>
		eItem_MEAS_QUALTY_STAT_DATA_MAX_Text = 65535
	}

	/// <summary>
	/// Format of distance status_format info enum
	/// </summary>
	public enum Par_42043_DistanceStatus_FormatInfoEnum
    {
		/// <summary>
		/// Same sixteen masks and values as the level status enum. A decoder can cast any of these
		/// status types to int and test the same masks, since the types never convert implicitly to
		/// one another.
		/// </summary>
		eItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text = 0,
		eItem_MEAS_QUALTY_STAT_BIT00_MASK_Text = 1,
		eItem_MEAS_QUALTY_STAT_BIT01_MASK_Text = 2,
		eItem_MEAS_QUALTY_STAT_BIT02_MASK_Text = 4,
		eItem_MEAS_QUALTY_STAT_BIT03_MASK_Text = 8,
		eItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text = 16,
		eItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text = 32,
		eItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text = 64,
		eItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text = 128,
		eItem_MEAS_QUALTY_STAT_BIT08_MASK_Text = 256,
		eItem_MEAS_QUALTY_STAT_BIT09_MASK_Text = 512,
		eItem_MEAS_QUALTY_STAT_BIT10_MASK_Text = 1024,
		eItem_MEAS_QUALTY_STAT_BIT11_MASK_Text = 2048,
		eItem_MEAS_QUALTY_STAT_BIT12_MASK_Text = 4096,
		eItem_MEAS_QUALTY_STAT_BIT13_MASK_Text = 8192,
		eItem_MEAS_QUALTY_STAT_BIT14_MASK_Text = 16384,
		eItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text = 32768,
		eItem_MEAS_QUALTY_STAT_DATA_MAX_Text = 65535
	}

	/// <summary>
	/// Format of conversion status_format info enum
	/// </summary>
	public enum Par_42044_ConversionStatus_FormatInfoEnum
    {
		/// <summary>
		/// Bit layout identical to the other status enums: 0 means no bit set, 32768 is bit 15, and
		/// 65535 has all bits set.
		/// </summary>
		eItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text = 0,
		eItem_MEAS_QUALTY_STAT_BIT00_MASK_Text = 1,
		eItem_MEAS_QUALTY_STAT_BIT01_MASK_Text = 2,
		eItem_MEAS_QUALTY_STAT_BIT02_MASK_Text = 4,
		eItem_MEAS_QUALTY_STAT_BIT03_MASK_Text = 8,
		eItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text = 16,
		eItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text = 32,
		eItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text = 64,
		eItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text = 128,
		eItem_MEAS_QUALTY_STAT_BIT08_MASK_Text = 256,
		eItem_MEAS_QUALTY_STAT_BIT09_MASK_Text = 512,
		eItem_MEAS_QUALTY_STAT_BIT10_MASK_Text = 1024,
		eItem_MEAS_QUALTY_STAT_BIT11_MASK_Text = 2048,
		eItem_MEAS_QUALTY_STAT_BIT12_MASK_Text = 4096,
		eItem_MEAS_QUALTY_STAT_BIT13_MASK_Text = 8192,
		eItem_MEAS_QUALTY_STAT_BIT14_MASK_Text = 16384,
		eItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text = 32768,
		eItem_MEAS_QUALTY_STAT_DATA_MAX_Text = 65535
	}

	/// <summary>
	/// Format of conversion ullage status_format info enum
	/// </summary>
	public enum Par_42045_ConversionUllageStatus_FormatInfoEnum
    {
		/// <summary>
		/// Same layout again; worked case: 8 + 4096 = 4104 sets BIT03_MASK and BIT12_MASK and no
		/// other bit.
		/// </summary>
		eItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text = 0,
		eItem_MEAS_QUALTY_STAT_BIT00_MASK_Text = 1,
		eItem_MEAS_QUALTY_STAT_BIT01_MASK_Text = 2,
		eItem_MEAS_QUALTY_STAT_BIT02_MASK_Text = 4,
		eItem_MEAS_QUALTY_STAT_BIT03_MASK_Text = 8,
		eItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text = 16,
		eItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text = 32,
		eItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text = 64,
		eItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text = 128,
		eItem_MEAS_QUALTY_STAT_BIT08_MASK_Text = 256,
		eItem_MEAS_QUALTY_STAT_BIT09_MASK_Text = 512,
		eItem_MEAS_QUALTY_STAT_BIT10_MASK_Text = 1024,
		eItem_MEAS_QUALTY_STAT_BIT11_MASK_Text = 2048,
		eItem_MEAS_QUALTY_STAT_BIT12_MASK_Text = 4096,
		eItem_MEAS_QUALTY_STAT_BIT13_MASK_Text = 8192,
		eItem_MEAS_QUALTY_STAT_BIT14_MASK_Text = 16384,
		eItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text = 32768,
		eItem_MEAS_QUALTY_STAT_DATA_MAX_Text = 65535
	}

	/// <summary>
	/// Format of reflection status_format info enum
	/// </summary>
	public enum Par_42046_ReflectionStatus_FormatInfoEnum
    {
		/// <summary>
		/// Same layout; 256 is bit 8, the first BITnn member above the PROCESS pair.
		/// </summary>
		eItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text = 0,
		eItem_MEAS_QUALTY_STAT_BIT00_MASK_Text = 1,
		eItem_MEAS_QUALTY_STAT_BIT01_MASK_Text = 2,
		eItem_MEAS_QUALTY_STAT_BIT02_MASK_Text = 4,
		eItem_MEAS_QUALTY_STAT_BIT03_MASK_Text = 8,
		eItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text = 16,
		eItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text = 32,
		eItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text = 64,
		eItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text = 128,
		eItem_MEAS_QUALTY_STAT_BIT08_MASK_Text = 256,
		eItem_MEAS_QUALTY_STAT_BIT09_MASK_Text = 512,
		eItem_MEAS_QUALTY_STAT_BIT10_MASK_Text = 1024,
		eItem_MEAS_QUALTY_STAT_BIT11_MASK_Text = 2048,
		eItem_MEAS_QUALTY_STAT_BIT12_MASK_Text = 4096,
		eItem_MEAS_QUALTY_STAT_BIT13_MASK_Text = 8192,
		eItem_MEAS_QUALTY_STAT_BIT14_MASK_Text = 16384,
		eItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text = 32768,
		eItem_MEAS_QUALTY_STAT_DATA_MAX_Text = 65535
	}

	/// <summary>
	/// Format of temperature status_format info enum
	/// </summary>
	public enum Par_42049_TemperatureStatus_FormatInfoEnum
    {
		/// <summary>
		/// Last of the six status types sharing this layout (42042 to 42046 and 42049); a change to
		/// one mask value has to be repeated in all six to keep them matching.
		/// </summary>
		eItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text = 0,
		eItem_MEAS_QUALTY_STAT_BIT00_MASK_Text = 1,
		eItem_MEAS_QUALTY_STAT_BIT01_MASK_Text = 2,
		eItem_MEAS_QUALTY_STAT_BIT02_MASK_Text = 4,
		eItem_MEAS_QUALTY_STAT_BIT03_MASK_Text = 8,
		eItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text = 16,
		eItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text = 32,
		eItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text = 64,
		eItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text = 128,
		eItem_MEAS_QUALTY_STAT_BIT08_MASK_Text = 256,
		eItem_MEAS_QUALTY_STAT_BIT09_MASK_Text = 512,
		eItem_MEAS_QUALTY_STAT_BIT10_MASK_Text = 1024,
		eItem_MEAS_QUALTY_STAT_BIT11_MASK_Text = 2048,
		eItem_MEAS_QUALTY_STAT_BIT12_MASK_Text = 4096,
		eItem_MEAS_QUALTY_STAT_BIT13_MASK_Text = 8192,
		eItem_MEAS_QUALTY_STAT_BIT14_MASK_Text = 16384,
		eItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text = 32768,
		eItem_MEAS_QUALTY_STAT_DATA_MAX_Text = 65535
	}

	/// <summary>
	/// Format of ble operation request_format info enum
	/// </summary>
	public enum Par_44004_BleOperationRequest_FormatInfoEnum
    {
		/// <summary>
		/// Codes are sparse: 2, 6 and 8 to 13 have no member, so these values can't serve as array
		/// indexes or be walked by incrementing. Enum.GetValues returns only the named codes,
		/// sorted by value.
		/// </summary>
		eItem_OP_NO_OPERATION_Text = 0,
		eItem_OP_DEVICE_COLD_START_Text = 1,
		eItem_OP_DEVICE_WARM_START_Text = 3,
		eItem_OP_ABORT_COMMAND_Text = 4,
		eItem_OP_SENSOR_REBOOT_Text = 5,
		eItem_OP_RESET_ALL_ERROR_Text = 7,
		eItem_OP_STOP_ALL_SIMULATIONS_Text = 14,
		eItem_OP_MODIF_PARAMETER_Text = 16,
		eItem_OP_RESET_CONVERSION_TABLE_Text = 17,
		eItem_OP_ANALYSIS_DATA_REQUEST_Text = 18,
		eItem_OP_LAUNCH_QUICKSETUP_DEPEND_Text = 19,
		eItem_OP_OPEN_GATEWAY_TO_SENSOR_Text = 20,
		eItem_OP_ANALYSIS_DATA_READ_NEXT_BLOCK_Text = 21,
		eItem_OP_ANALYSIS_DATA_READ_X_BLOCK_Text = 22,
		eItem_OP_ANALYSIS_DATA_IF_REQUEST_Text = 23,
		eItem_OP_DEVICE_LOCALIZATION_Text = 24,
		/// <summary>
		/// From here on, codes cluster in blocks aligned on multiples of 16: 32 to 41, 48 to 54, 64
		/// to 69, 80 to 91 and 96 to 105. Within a block the upper four bits stay the same, e.g. 33
		/// = 0x21 and 41 = 0x29.
		/// </summary>
		eItem_OP_CONFIG_REQUEST_LOGIN_Text = 32,
		eItem_OP_CONFIG_STORE_Text = 33,
		eItem_OP_CONFIG_CANCEL_Text = 34,
		eItem_OP_CONFIG_RESET_TO_FACTORY_Text = 35,
		eItem_OP_CONFIG_SAVE_TO_FACTORY_Text = 36,
		eItem_OP_CONFIG_REQUEST_PASSWRD_CHNGE_Text = 37,
		eItem_OP_CONFIG_SEND_WHOLE_TO_HMI_Text = 38,
		eItem_OP_CONFIG_CLEAR_SYNCHRO_FLAG_Text = 39,
		eItem_OP_CONFIG_RESET_TO_DEFAULT_Text = 40,
		eItem_OP_CONFIG_REQUEST_LOGOUT_Text = 41,
		eItem_OP_FOTA_START_FW_UPDATE_MODE_Text = 48,
		eItem_OP_CHECK_MAIN_IMAGE_Text = 49,
		eItem_OP_CHECK_SENSOR_IMAGE_Text = 50,
		eItem_OP_CHECK_BLE_IMAGE_Text = 51,
		eItem_OP_CHECK_BTLBLE_IMAGE_Text = 52,
		eItem_OP_CHECK_DISPLAY_IMAGE_Text = 53,
		eItem_OP_FOTA_ERASE_ALL_FIRMWARE_Text = 54,
		eItem_OP_REQ_UPDATE_ERROR_HISTORY_Text = 64,
		eItem_OP_REQ_UPDATE_DIAGNOSTIC_DATA_Text = 65,
		eItem_OP_EVENT_LOG_RESET_Text = 66,
		eItem_OP_EVENT_LOG_READ_LAST_EVENT_Text = 67,
		eItem_OP_EVENT_LOG_READ_PREV_EVENT_Text = 68,
		eItem_OP_EVENT_LOG_CREATE_TEST_EVENT_Text = 69,
		/// <summary>
		/// 84 is missing between CANCEL (83) and DELETE_ALL (85), so the EMPTY_SPECT block is not
		/// contiguous.
		/// </summary>
		eItem_OP_EMPTY_SPECT_START_RECORDING_Text = 80,
		eItem_OP_EMPTY_SPECT_GET_RESULT_Text = 81,
		eItem_OP_EMPTY_SPECT_STORE_Text = 82,
		eItem_OP_EMPTY_SPECT_CANCEL_Text = 83,
		eItem_OP_EMPTY_SPECT_DELETE_ALL_Text = 85,
		eItem_OP_EMPTY_SPECT_DELETE_PART_Text = 86,
		eItem_OP_EMPTY_SPECT_CREATE_NEW_Text = 87,
		eItem_OP_EMPTY_SPECT_EXTEND_Text = 88,
		eItem_OP_EMPTY_SPECT_READING_REQUEST_Text = 89,
		eItem_OP_EMPTY_SPECT_READ_NEXT_BLOCK_Text = 90,
		eItem_OP_EMPTY_SPECT_READ_X_BLOCK_Text = 91,
		eItem_OP_RSOC_CHIP_PROGRAM_Text = 96,
		eItem_OP_RSOC_CHIP_CALIB_Text = 97,
		eItem_OP_RSOC_CHIP_ERASE_ALL_Text = 98,
		eItem_OP_RSOC_REQ_READING_CALIB_DATA_Text = 99,
		eItem_OP_RSOC_REQ_WRITING_CALIB_DATA_Text = 100,
		/// <summary>
		/// The CAL_DAT transfer codes 101 to 105 follow directly on the RSOC codes 96 to 100 with
		/// no gap.
		/// </summary>
		eItem_OP_CAL_DAT_READ_TRSFR_BLK_FIRST_Text = 101,
		eItem_OP_CAL_DAT_READ_TRSFR_BLK_NEXT_Text = 102,
		eItem_OP_CAL_DAT_READ_TRSFR_BLK_X_Text = 103,
		eItem_OP_CAL_DAT_WRIT_TRSFR_BLK_FIRST_Text = 104,
		eItem_OP_CAL_DAT_WRIT_TRSFR_BLK_NEXT_Text = 105,
		/// <summary>
		/// The FIX_CURRENT codes jump from 129 to 137, leaving 130 to 136 unnamed; 139
		/// (FIX_CURRENT_END) comes right after 138.
		/// </summary>
		eItem_OP_FIX_CURRENT_3_6_MA_Text = 128,
		eItem_OP_FIX_CURRENT_4_MA_Text = 129,
		eItem_OP_FIX_CURRENT_20_MA_Text = 137,
		eItem_OP_FIX_CURRENT_22_MA_Text = 138,
		eItem_OP_FIX_CURRENT_END_Text = 139,
		eItem_OP_CO_CALIBRATION_4_MA_Text = 144,
		eItem_OP_CO_CALIBRATION_20_MA_Text = 145,
		/// <summary>
		/// Codes 161 to 167 are contiguous; 168 and 169 are then skipped before LENS_CALIBRATION at
		/// 170.
		/// </summary>
		eItem_OP_SENSOR_MEASUREMENT_Text = 161,
		eItem_OP_SENSOR_TEST_Text = 162,
		eItem_OP_TOTALISER_1_RESET_Text = 163,
		eItem_OP_TOTALISER_1_START_Text = 164,
		eItem_OP_TOTALISER_1_STOP_Text = 165,
		eItem_OP_TOTALISER_GLOBAL_RESET_Text = 166,
		eItem_OP_SENSOR_RESET_MEASUREMENT_Text = 167,
		eItem_OP_SENSOR_LENS_CALIBRATION_Text = 170,
		/// <summary>
		/// 192 (0xC0) is the largest code, above every other member; it is not one past the
		/// previous code, 170.
		/// </summary>
		eItem_OP_MAX_Text = 192
	}

	/// <summary>
	/// Format of tank type_format info enum
	/// </summary>
	public enum Par_50018_TankType_FormatInfoEnum
    {
		/// <summary>
		/// Values 0 to 6, contiguous and in declaration order.
		/// </summary>
		eItem_STORAGE_Text = 0,
		eItem_PROCESS_Text = 1,
		eItem_AGITATOR_Text = 2,
		eItem_STILLWELL_Text = 3,
		eItem_FLAT_SURFACE_Text = 4,
		eItem_MEDIUM_SLOPE_Text = 5,
		eItem_STEEP_SLOPE_Text = 6
	}

	/// <summary>
	/// Format of empty spectrum enable_format info enum
	/// </summary>
	public enum Par_50019_EmptySpectrumEnable_Clone_0_FormatInfoEnum
    {
		/// <summary>
		/// This Clone_0 type has the same two members as the enum below it. Each OFF/ON type maps 0
		/// to OFF and 1 to ON, so its default is OFF. C# has no direct cast from bool to an enum,
		/// so a flag is set with a conditional such as b ? ON : OFF.
		/// </summary>
		eItem_OFF_Text = 0,
		eItem_ON_Text = 1
	}

	/// <summary>
	/// Format of empty spectrum enable_format info enum
	/// </summary>
	public enum Par_50019_EmptySpectrumEnable_FormatInfoEnum
    {
		eItem_OFF_Text = 0,
		eItem_ON_Text = 1
	}

	/// <summary>
	/// Format of tank bottom management enable_format info enum
	/// </summary>
	public enum Par_50020_TankBottomManagementEnable_Clone_0_FormatInfoEnum
    {
		/// <summary>
		/// Another Clone_0 twin with identical members; values pass between the twin and the plain
		/// type only through an int cast.
		/// </summary>
		eItem_OFF_Text = 0,
		eItem_ON_Text = 1
	}

	/// <summary>
	/// Format of tank bottom management enable_format info enum
	/// </summary>
	public enum Par_50020_TankBottomManagementEnable_FormatInfoEnum
    {
		eItem_OFF_Text = 0,
		eItem_ON_Text = 1
	}

	/// <summary>
	/// Format of overfill enable_format info enum
	/// </summary>
	public enum Par_50021_OverfillEnable_FormatInfoEnum
    {
		/// <summary>
		/// OFF is 0 and ON is 1; any other stored integer casts without error but matches neither
		/// name.
		/// </summary>
		eItem_OFF_Text = 0,
		eItem_ON_Text = 1
	}

	/// <summary>
	/// Format of multiple reflection enable_format info enum
	/// </summary>
	public enum Par_50022_MultipleReflectionEnable_FormatInfoEnum
    {
		eItem_OFF_Text = 0,
		eItem_ON_Text = 1
	}

	/// <summary>
	/// Format of measuring mode_format info enum
	/// </summary>
	public enum Par_50023_MeasuringMode_FormatInfoEnum
    {
		/// <summary>
		/// DIRECT_PLUS takes 3, after the two TBF modes, so it isn't adjacent to DIRECT (0); a
		/// range test such as mode &lt; 1 would not include it.
		/// </summary>
		eItem_MODE_DIRECT_Text = 0,
		eItem_MODE_TBF_AUTOMATIC_Text = 1,
		eItem_MODE_TBF_FULL_Text = 2,
		eItem_MODE_DIRECT_PLUS_Text = 3
	}

	/// <summary>
	/// Format of sensor algo status delay_format info enum
	/// </summary>
	public enum Par_50024_SensorAlgoStatusDelay_FormatInfoEnum
    {
		/// <summary>
		/// The value is an index, not a duration: 3 is 30_SEC, 4 is 1_MIN and 7 is 15_MIN. Turning
		/// a value into seconds therefore takes a lookup rather than arithmetic.
		/// </summary>
		eItem_ERR_DELAY_0_SEC_Text = 0,
		eItem_ERR_DELAY_10_SEC_Text = 1,
		eItem_ERR_DELAY_20_SEC_Text = 2,
		eItem_ERR_DELAY_30_SEC_Text = 3,
		eItem_ERR_DELAY_1_MIN_Text = 4,
		eItem_ERR_DELAY_2_MIN_Text = 5,
		eItem_ERR_DELAY_5_MIN_Text = 6,
		eItem_ERR_DELAY_15_MIN_Text = 7
	}

	/// <summary>
	/// Format of antenna type_format info enum
	/// </summary>
	public enum Par_50025_AntennaType_FormatInfoEnum
    {
		/// <summary>
		/// 0 is DN40 and 1 is DN70; the value does not contain the number shown in the name.
		/// </summary>
		eItem_GALRADEX_ANTENNA_DN40_Text = 0,
		eItem_GALRADEX_ANTENNA_DN70_Text = 1
	}

	/// <summary>
	/// Format of frequency estimator_format info enum
	/// </summary>
	public enum Par_50037_FrequencyEstimator_FormatInfoEnum
    {
		/// <summary>
		/// 0 is AUTO, which is also what the default of this type returns.
		/// </summary>
		eItem_GALRADEX_FREQ_ESTIMATOR_AUTO_Text = 0,
		eItem_GALRADEX_FREQ_ESTIMATOR_COG_Text = 1,
		eItem_GALRADEX_FREQ_ESTIMATOR_GAUSS_Text = 2
	}

	/// <summary>
	/// Format of peak lost alarm choice_format info enum
	/// </summary>
	public enum Par_50204_PeakLostAlarmChoice_FormatInfoEnum
    {
		/// <summary>
		/// Each alarm-choice type uses 0 INFO, 1 WARNING and 2 ERROR; six separate types share this
		/// exact layout.
		/// </summary>
		eItem_ALARM_INFO_Text = 0,
		eItem_ALARM_WARNING_Text = 1,
		eItem_ALARM_ERROR_Text = 2
	}

	/// <summary>
	/// Format of temp out of range alarm choice_format info enum
	/// </summary>
	public enum Par_50205_TempOutOfRangeAlarmChoice_FormatInfoEnum
    {
		/// <summary>
		/// Same 0, 1, 2 alarm-choice layout as the enum above.
		/// </summary>
		eItem_ALARM_INFO_Text = 0,
		eItem_ALARM_WARNING_Text = 1,
		eItem_ALARM_ERROR_Text = 2
	}

	/// <summary>
	/// Format of overfill alarm choice_format info enum
	/// </summary>
	public enum Par_50206_OverfillAlarmChoice_FormatInfoEnum
    {
		/// <summary>
		/// Same alarm-choice layout; a value from one of these types needs an int cast to become
		/// another.
		/// </summary>
		eItem_ALARM_INFO_Text = 0,
		eItem_ALARM_WARNING_Text = 1,
		eItem_ALARM_ERROR_Text = 2
	}

	/// <summary>
	/// Format of dirty lens alarm choice_format info enum
	/// </summary>
	public enum Par_50207_DirtyLensAlarmChoice_FormatInfoEnum
    {
		/// <summary>
		/// Same alarm-choice layout, with the order INFO, WARNING, ERROR following values 0, 1, 2.
		/// </summary>
		eItem_ALARM_INFO_Text = 0,
		eItem_ALARM_WARNING_Text = 1,
		eItem_ALARM_ERROR_Text = 2
	}

	/// <summary>
	/// Format of RF band selection_format info enum
	/// </summary>
	public enum Par_50208_RFBandSelection_FormatInfoEnum
    {
		/// <summary>
		/// Band values run opposite to the numbers in the names: 0 is 4GHZ, 1 is 2GHZ and 2 is
		/// 1GHZ, so the value can't be used as a frequency or multiplier.
		/// </summary>
		eItem_BAND_4GHZ_Text = 0,
		eItem_BAND_2GHZ_Text = 1,
		eItem_BAND_1GHZ_Text = 2
	}

	/// <summary>
	/// Format of event log filter_format info enum
	/// </summary>
	public enum Par_50209_EventLogFilter_FormatInfoEnum
    {
		/// <summary>
		/// Values 0 to 3 in declaration order, with ERROR_ONLY first and as the default.
		/// </summary>
		eItem_LOG_EVENT_ERROR_ONLY_Text = 0,
		eItem_LOG_EVENT_WARNING_Text = 1,
		eItem_LOG_EVENT_INFO_Text = 2,
		eItem_LOG_EVENT_DEBUG_Text = 3
	}

	/// <summary>
	/// Format of sensor no signal alarm choice_format info enum
	/// </summary>
	public enum Par_50217_SensorNoSignalAlarmChoice_FormatInfoEnum
    {
		/// <summary>
		/// Same 0, 1, 2 alarm-choice layout as the 50204 to 50207 types.
		/// </summary>
		eItem_ALARM_INFO_Text = 0,
		eItem_ALARM_WARNING_Text = 1,
		eItem_ALARM_ERROR_Text = 2
	}

	/// <summary>
	/// Format of sensor voltage alarm choice_format info enum
	/// </summary>
	public enum Par_50218_SensorVoltageAlarmChoice_FormatInfoEnum
    {
		/// <summary>
		/// Last of the six alarm-choice types with this layout.
		/// </summary>
		eItem_ALARM_INFO_Text = 0,
		eItem_ALARM_WARNING_Text = 1,
		eItem_ALARM_ERROR_Text = 2
	}

	/// <summary>
	/// Format of debug connection speed_format info enum
	/// </summary>
	public enum Par_50430_DebugConnectionSpeed_FormatInfoEnum
    {
		/// <summary>
		/// Values are the indices 0 to 3, not rates: 0 is 115200 bps and 3 is 1 Mbps, so code
		/// needing the rate has to map each member to it.
		/// </summary>
		eItem_DBG_BDRATE_115200BPS_Text = 0,
		eItem_DBG_BDRATE_200KBPS_Text = 1,
		eItem_DBG_BDRATE_500KBPS_Text = 2,
		eItem_DBG_BDRATE_1MBPS_Text = 3
	}

	/// <summary>
	/// Format of debug data_format info enum
	/// </summary>
	public enum Par_50431_DebugData_FormatInfoEnum
    {
		/// <summary>
		/// 0 is OFF, so the default of this type is OFF; SMALL, MEDIUM and LARGE follow as 1, 2 and
		/// 3.
		/// </summary>
		eItem_DBG_DATA_OFF_Text = 0,
		eItem_DBG_DATA_SMALL_Text = 1,
		eItem_DBG_DATA_MEDIUM_Text = 2,
		eItem_DBG_DATA_LARGE_Text = 3
	}

	/// <summary>
	/// Format of reflection value manual_format info enum
	/// </summary>
	public enum Par_50448_ReflectionValueManual_FormatInfoEnum
    {
		/// <summary>
		/// OFF/ON pair, the same as the other enable types.
		/// </summary>
		eItem_OFF_Text = 0,
		eItem_ON_Text = 1
	}

	/// <summary>
	/// Format of totaliser 1 function_format info enum
	/// </summary>
	public enum Par_50600_Totaliser1Function_FormatInfoEnum
    {
		/// <summary>
		/// 0 is INCREMENTAL, which is the default; 1 is DECREMENTAL.
		/// </summary>
		eItem_TOTALISER_INCREMENTAL_MODE_Text = 0,
		eItem_TOTALISER_DECREMENTAL_MODE_Text = 1
	}

	/// <summary>
	/// Format of conversion table type_format info enum
	/// </summary>
	public enum Par_50605_ConversionTableType_Clone_0_FormatInfoEnum
    {
		/// <summary>
		/// Clone_0 twin of the conversion table type below, with values 0 to 2 in both.
		/// </summary>
		eItem_CTT_LEVEL_TO_VOLUME_Text = 0,
		eItem_CTT_LEVEL_TO_FLOW_Text = 1,
		eItem_CTT_LEVEL_TO_LEVEL_Text = 2
	}

	/// <summary>
	/// Format of conversion table type_format info enum
	/// </summary>
	public enum Par_50605_ConversionTableType_FormatInfoEnum
    {
		eItem_CTT_LEVEL_TO_VOLUME_Text = 0,
		eItem_CTT_LEVEL_TO_FLOW_Text = 1,
		eItem_CTT_LEVEL_TO_LEVEL_Text = 2
	}

	/// <summary>
	/// Format of operator password enable_format info enum
	/// </summary>
	public enum Par_50609_OperatorPasswordEnable_FormatInfoEnum
    {
		/// <summary>
		/// OFF/ON pair; the default is OFF.
		/// </summary>
		eItem_OFF_Text = 0,
		eItem_ON_Text = 1
	}

	/// <summary>
	/// Format of application type_format info enum
	/// </summary>
	public enum Par_50634_ApplicationType_FormatInfoEnum
    {
		/// <summary>
		/// Same members and values as the 35004 application type at the top: liquid 0 to 8 and
		/// solid 100 to 107.
		/// </summary>
		eItem_APPLI_LIQUID_STORAGE_Text = 0,
		eItem_APPLI_LIQUID_AGITATOR_Text = 1,
		eItem_APPLI_LIQUID_PROCESS_Text = 2,
		eItem_APPLI_LIQUID_OPEN_CHANNEL_Text = 3,
		eItem_APPLI_LIQUID_PLASTIC_Text = 4,
		eItem_APPLI_LIQUID_PUMPING_STATION_Text = 5,
		eItem_APPLI_LIQUID_FREE_AIR_Text = 6,
		eItem_APPLI_LIQUID_IBC_Text = 7,
		eItem_APPLI_LIQUID_DEMO_Text = 8,
		eItem_APPLI_SOLID_SILO_NARROW_Text = 100,
		eItem_APPLI_SOLID_BUNKER_Text = 101,
		eItem_APPLI_SOLID_SILO_LARGE_Text = 102,
		eItem_APPLI_SOLID_CRUSHER_Text = 103,
		eItem_APPLI_SOLID_HEAP_Text = 104,
		eItem_APPLI_SOLID_CONVEYOR_BELT_Text = 105,
		eItem_APPLI_SOLID_STOCK_PILES_Text = 106,
		eItem_APPLI_SOLID_DEMO_Text = 107
	}

	/// <summary>
	/// Format of ble transmit power level_format info enum
	/// </summary>
	public enum Par_50635_BleTransmitPowerLevel_FormatInfoEnum
    {
		/// <summary>
		/// Values 0 to 3 ordered from OFF to MAX, with OFF as the default.
		/// </summary>
		eItem_BT_PWR_OFF_Text = 0,
		eItem_BT_PWR_WEAK_Text = 1,
		eItem_BT_PWR_STANDARD_Text = 2,
		eItem_BT_PWR_MAX_Text = 3
	}

	/// <summary>
	/// Format of ble status availbl in scan_format info enum
	/// </summary>
	public enum Par_50636_BleStatusAvailblInScan_FormatInfoEnum
    {
		/// <summary>
		/// OFF/ON pair; the default is OFF.
		/// </summary>
		eItem_OFF_Text = 0,
		eItem_ON_Text = 1
	}

	/// <summary>
	/// Format of default volume unit_format info enum
	/// </summary>
	public enum Par_50649_DefaultVolumeUnit_FormatInfoEnum
    {
		/// <summary>
		/// Codes are neither contiguous nor in declaration order: 43, 41, 112, 40, 42, 46. No
		/// member is 0, so the default and a zeroed field hold an unnamed value for which
		/// Enum.IsDefined returns false. Enum.GetValues returns 40, 41, 42, 43, 46, 112, that is
		/// US_GAL, L, GB_GAL, M3, BARREL, FT3.
		/// </summary>
		eItem_DV_UNIT_VOLUME_M3_Text = 43,
		eItem_DV_UNIT_VOLUME_L_Text = 41,
		eItem_DV_UNIT_VOLUME_FT3_Text = 112,
		eItem_DV_UNIT_VOLUME_US_GAL_Text = 40,
		eItem_DV_UNIT_VOLUME_GB_GAL_Text = 42,
		eItem_DV_UNIT_VOLUME_BARREL_Text = 46
	}

	/// <summary>
	/// Format of default flow unit_format info enum
	/// </summary>
	public enum Par_50650_DefaultFlowUnit_FormatInfoEnum
    {
		/// <summary>
		/// Same traits as the volume units: there is no zero member, and Enum.GetValues sorts the
		/// codes to 15, 16, 17, 19, 22, 24, 26, 28, 130, 131, 136, 138. FT3_PER_MIN (15) therefore
		/// comes first and L_PER_H (138) last, so a list built from GetValues doesn't follow the
		/// per s, per min, per h order written here.
		/// </summary>
		eItem_DV_UNIT_FLOW_M3_PER_S_Text = 28,
		eItem_DV_UNIT_FLOW_M3_PER_MIN_Text = 131,
		eItem_DV_UNIT_FLOW_M3_PER_H_Text = 19,
		eItem_DV_UNIT_FLOW_L_PER_S_Text = 24,
		eItem_DV_UNIT_FLOW_L_PER_MIN_Text = 17,
		eItem_DV_UNIT_FLOW_L_PER_H_Text = 138,
		eItem_DV_UNIT_FLOW_FT3_PER_S_Text = 26,
		eItem_DV_UNIT_FLOW_FT3_PER_MIN_Text = 15,
		eItem_DV_UNIT_FLOW_FT3_PER_H_Text = 130,
		eItem_DV_UNIT_FLOW_GAL_PER_S_Text = 22,
		eItem_DV_UNIT_FLOW_GAL_PER_MIN_Text = 16,
		eItem_DV_UNIT_FLOW_GAL_PER_H_Text = 136
	}

	/// <summary>
	/// Format of conversion table enable_format info enum
	/// </summary>
	public enum Par_50651_ConversionTableEnable_Clone_0_FormatInfoEnum
    {
		/// <summary>
		/// Clone_0 twin of the OFF/ON type below it.
		/// </summary>
		eItem_OFF_Text = 0,
		eItem_ON_Text = 1
	}

	/// <summary>
	/// Format of conversion table enable_format info enum
	/// </summary>
	public enum Par_50651_ConversionTableEnable_FormatInfoEnum
    {
		/// <summary>
		/// OFF is 0 and ON is 1, matching the twin above; the two convert only through an int cast.
		/// </summary>
		eItem_OFF_Text = 0,
		eItem_ON_Text = 1
	}
}
