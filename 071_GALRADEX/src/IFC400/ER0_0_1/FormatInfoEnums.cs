/*
 * Declares int enums that pair raw parameter values with names ending in _Text or starting with
 * tp_, one enum per parameter or value set. Members state the exact numbers the values take, so a
 * cast from a raw int lands on a named member only when that number is listed. Any other number
 * casts without error but has no name, and Enum.IsDefined returns false for it. Several enums
 * carry identical member lists, including the _Clone pairs, yet each is a separate type, so values
 * need a cast to move between them.
 */
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// This is a two-state switch in which 0 and 1 are the only named values. A raw 2 would cast to
    /// an unnamed value whose ToString is "2".
    /// </summary>
    public enum AutoReadMode_FormatInfoEnum
    {
        AutoReadModeOff_Text = 0,
        AutoReadModeOn_Text = 1,
    }
    /// <summary>
    /// This enum has a single named member at 0, so every other stored value falls outside the
    /// named set.
    /// </summary>
    public enum BaseDTMType_FormatInfoEnum
    {
        BaseDTMType0_Text = 0,
    }
    /// <summary>
    /// The SimulationValid enums that follow all share this 0/1 layout. Each is its own type, so a
    /// value of one must be cast before it can be compared with another.
    /// </summary>
    public enum CoilTemperatureSimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    /// <summary>
    /// The Forward_Cyclic_Telegram_Mask enums repeat the same member names in every type. Enum
    /// member names only need to be unique within one enum.
    /// </summary>
    public enum CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfoEnum
    {
        Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = 0,
        Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = 1,
    }
    public enum CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfoEnum
    {
        Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = 0,
        Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = 1,
    }
    public enum CompensatedConductivitySimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    public enum CompensatedMassFlowSimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    public enum CompensatedVolumeFlowSimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    public enum ConductivitySimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    public enum Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfoEnum
    {
        Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = 0,
        Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = 1,
    }
    public enum ControlInputASimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    public enum ControlInputBSimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    public enum CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfoEnum
    {
        Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = 0,
        Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = 1,
    }
    public enum CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfoEnum
    {
        Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = 0,
        Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = 1,
    }
    public enum CurrentOutASimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    public enum CurrentOutBSimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    public enum CurrentOutCSimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    public enum ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfoEnum
    {
        Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = 0,
        Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = 1,
    }
    public enum FlowVelocitySimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    public enum FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfoEnum
    {
        Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = 0,
        Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = 1,
    }
    public enum FrequencyOutASimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    public enum FrequencyOutBSimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    public enum FrequencyOutDSimulationValid_FormatInfoEnum
    {
        SimulationValidValue0_Text = 0,
        SimulationValidValue1_Text = 1,
    }
    /// <summary>
    /// This three-member set is numbered 0, 1 and 2. The SE_CAL_SENSOR enums after it reuse the
    /// same member names and numbers.
    /// </summary>
    public enum Gdc_01154_28_SE_CAL_SENSOR_RE_CABLE_FormatInfoEnum
    {
        gdc_01707_36_0_Text = 0,
        gdc_01707_36_1_Text = 1,
        gdc_01707_36_2_Text = 2,
    }
    public enum Gdc_01157_28_SE_CAL_SENSOR_ZERO_FormatInfoEnum
    {
        gdc_01707_36_0_Text = 0,
        gdc_01707_36_1_Text = 1,
        gdc_01707_36_2_Text = 2,
    }
    public enum Gdc_01161_28_SE_CAL_SENSOR_EF_FormatInfoEnum
    {
        gdc_01707_36_0_Text = 0,
        gdc_01707_36_1_Text = 1,
        gdc_01707_36_2_Text = 2,
    }
    public enum Gdc_01163_28_SE_CAL_SENSOR_RSP20_FormatInfoEnum
    {
        gdc_01707_36_0_Text = 0,
        gdc_01707_36_1_Text = 1,
        gdc_01707_36_2_Text = 2,
    }
    public enum Gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO_FormatInfoEnum
    {
        gdc_01707_36_0_Text = 0,
        gdc_01707_36_1_Text = 1,
        gdc_01707_36_2_Text = 2,
    }
    /// <summary>
    /// The SIM_..._CTRL enums name only 0 and 255. Values 1 through 254 have no member, so a device
    /// value in that gap casts to an unnamed enum value.
    /// </summary>
    public enum Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfoEnum
    {
        gdc_01536_36_0_Text = 0,
        gdc_01536_36_1_Text = 255,
    }
    public enum Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfoEnum
    {
        gdc_01536_36_0_Text = 0,
        gdc_01536_36_1_Text = 255,
    }
    public enum Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfoEnum
    {
        gdc_01536_36_0_Text = 0,
        gdc_01536_36_1_Text = 255,
    }
    public enum Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfoEnum
    {
        gdc_01536_36_0_Text = 0,
        gdc_01536_36_1_Text = 255,
    }
    public enum Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfoEnum
    {
        gdc_01536_36_0_Text = 0,
        gdc_01536_36_1_Text = 255,
    }
    public enum Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfoEnum
    {
        gdc_01536_36_0_Text = 0,
        gdc_01536_36_1_Text = 255,
    }
    public enum Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfoEnum
    {
        gdc_01536_36_0_Text = 0,
        gdc_01536_36_1_Text = 255,
    }
    public enum Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfoEnum
    {
        gdc_01536_36_0_Text = 0,
        gdc_01536_36_1_Text = 255,
    }
    public enum Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfoEnum
    {
        gdc_01536_36_0_Text = 0,
        gdc_01536_36_1_Text = 255,
    }
    public enum Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfoEnum
    {
        gdc_01536_36_0_Text = 0,
        gdc_01536_36_1_Text = 255,
    }
    public enum Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfoEnum
    {
        gdc_01536_36_0_Text = 0,
        gdc_01536_36_1_Text = 255,
    }
    /// <summary>
    /// This _Clone_0 enum and the next one hold the same single member with the same number, yet
    /// they are distinct types.
    /// </summary>
    public enum Gdc_04400_32_unit_percent_Clone_0_FormatInfoEnum
    {
        tp_Percent = 57,
    }
    public enum Gdc_04400_32_unit_percent_FormatInfoEnum
    {
        tp_Percent = 57,
    }
    /// <summary>
    /// Unit enums hold one member each, so a stored unit code other than the listed number cannot
    /// be matched by name.
    /// </summary>
    public enum Gdc_04406_32_unit_Hz_FormatInfoEnum
    {
        tp_Hertz = 38,
    }
    public enum Gdc_04408_32_unit_mA_FormatInfoEnum
    {
        tp_Milliampere = 39,
    }
    /// <summary>
    /// Each per-channel Simulation_Control enum builds its member names from its own code, unlike
    /// the shared names in the SIM_..._CTRL group. They also name only 0 and 255.
    /// </summary>
    public enum Gdc_05152_28_CO_A_Simulation_Control_FormatInfoEnum
    {
        gdc_05152_36_0_Text = 0,
        gdc_05152_36_1_Text = 255,
    }
    public enum Gdc_05408_28_CO_B_Simulation_Control_FormatInfoEnum
    {
        gdc_05408_36_0_Text = 0,
        gdc_05408_36_1_Text = 255,
    }
    public enum Gdc_05665_28_FO_A_Simulation_Control_FormatInfoEnum
    {
        gdc_05665_36_0_Text = 0,
        gdc_05665_36_1_Text = 255,
    }
    public enum Gdc_05668_28_PO_A_Simulation_Control_FormatInfoEnum
    {
        gdc_05668_36_0_Text = 0,
        gdc_05668_36_1_Text = 255,
    }
    public enum Gdc_05921_28_FO_B_Simulation_Control_FormatInfoEnum
    {
        gdc_05921_36_0_Text = 0,
        gdc_05921_36_1_Text = 255,
    }
    public enum Gdc_05924_28_PO_B_Simulation_Control_FormatInfoEnum
    {
        gdc_05924_36_0_Text = 0,
        gdc_05924_36_1_Text = 255,
    }
    public enum Gdc_06688_28_SOLS_A_Simulation_control_FormatInfoEnum
    {
        gdc_06688_36_0_Text = 0,
        gdc_06688_36_1_Text = 255,
    }
    /// <summary>
    /// The Simulation_Value enums name 0 and 1065353216. The larger number still fits the default
    /// int underlying type, whose maximum is 2147483647.
    /// </summary>
    public enum Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfoEnum
    {
        gdc_42754_36_0_Text = 0,
        /// <summary>
        /// Clone and non-Clone Simulation_Value enums share this exact pair, so converting between
        /// them through int keeps the member name.
        /// </summary>
        gdc_42754_36_1_Text = 1065353216,
    }
    public enum Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfoEnum
    {
        gdc_42754_36_0_Text = 0,
        gdc_42754_36_1_Text = 1065353216,
    }
    public enum Gdc_06944_28_SOLS_B_Simulation_control_FormatInfoEnum
    {
        gdc_06944_36_0_Text = 0,
        gdc_06944_36_1_Text = 255,
    }
    public enum Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfoEnum
    {
        gdc_42754_36_0_Text = 0,
        gdc_42754_36_1_Text = 1065353216,
    }
    public enum Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfoEnum
    {
        gdc_42754_36_0_Text = 0,
        gdc_42754_36_1_Text = 1065353216,
    }
    public enum Gdc_07712_28_Control_A_Simulation_control_FormatInfoEnum
    {
        gdc_07712_36_0_Text = 0,
        gdc_07712_36_1_Text = 255,
    }
    public enum Gdc_07713_28_Control_A_Simulation_Value_FormatInfoEnum
    {
        gdc_42754_36_0_Text = 0,
        gdc_42754_36_1_Text = 1065353216,
    }
    public enum Gdc_07968_28_Control_B_Simulation_control_FormatInfoEnum
    {
        gdc_07968_36_0_Text = 0,
        gdc_07968_36_1_Text = 255,
    }
    public enum Gdc_07969_28_Control_B_Simulation_Value_FormatInfoEnum
    {
        gdc_42754_36_0_Text = 0,
        gdc_42754_36_1_Text = 1065353216,
    }
    public enum Gdc_10017_28_FO_D_Simulation_Control_FormatInfoEnum
    {
        gdc_10017_36_0_Text = 0,
        gdc_10017_36_1_Text = 255,
    }
    public enum Gdc_10020_28_PO_D_Simulation_Control_FormatInfoEnum
    {
        gdc_10020_36_0_Text = 0,
        gdc_10020_36_1_Text = 255,
    }
    public enum Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfoEnum
    {
        gdc_11040_36_0_Text = 0,
        gdc_11040_36_1_Text = 255,
    }
    public enum Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfoEnum
    {
        gdc_42754_36_0_Text = 0,
        gdc_42754_36_1_Text = 1065353216,
    }
    public enum Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfoEnum
    {
        gdc_42754_36_0_Text = 0,
        gdc_42754_36_1_Text = 1065353216,
    }
    /// <summary>
    /// The SCO simulation control uses the same 0 and 255 pair as the per-channel controls above.
    /// </summary>
    public enum Gdc_24275_28_SCO_Simulation_Control_FormatInfoEnum
    {
        gdc_24275_36_0_Text = 0,
        gdc_24275_36_1_Text = 255,
    }
    /// <summary>
    /// This is a two-member access level. The FULL variant below adds a third member at 2.
    /// </summary>
    public enum Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfoEnum
    {
        gdc_26130_36_0_Text = 0,
        gdc_26130_36_1_Text = 1,
    }
    /// <summary>
    /// This enum adds the value 2 beyond the READ variant's 0 and 1. Casting a FULL value of 2 to
    /// the READ enum gives an unnamed value.
    /// </summary>
    public enum Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfoEnum
    {
        gdc_26131_36_0_Text = 0,
        gdc_26131_36_1_Text = 1,
        gdc_26131_36_2_Text = 2,
    }
    public enum Gdc_26497_28_BLE_CyclicForwardMode_FormatInfoEnum
    {
        gdc_26497_36_0_Text = 0,
        gdc_26497_36_1_Text = 1,
    }
    /// <summary>
    /// Numbering starts at 103, not 0, so the default value of this enum is 0 and matches no
    /// member. An unset field of this type reads as an unnamed value.
    /// </summary>
    public enum Gdc_32367_32_unit_class_volume_flow_FormatInfoEnum
    {
        gdc_32367_36_0_Text = 103,
        gdc_32367_36_1_Text = 104,
        gdc_32367_36_2_Text = 105,
        gdc_32367_36_3_Text = 106,
    }
    public enum Gdc_32531_32_Verification_Feature_FormatInfoEnum
    {
        gdc_32531_36_0_Text = 0,
        gdc_32531_36_1_Text = 1,
    }
    public enum Gdc_32691_28_Squawk_Function_FormatInfoEnum
    {
        gdc_32691_36_0_Text = 0,
        gdc_32691_36_1_Text = 1,
        gdc_32691_36_2_Text = 2,
    }
    /// <summary>
    /// Four consecutive values from 0 to 3 make this the only zero-based enum here with four
    /// members.
    /// </summary>
    public enum Gdc_32705_28_WAA_Status_FormatInfoEnum
    {
        gdc_32705_36_0_Text = 0,
        gdc_32705_36_1_Text = 1,
        gdc_32705_36_2_Text = 2,
        gdc_32705_36_3_Text = 3,
    }
    /// <summary>
    /// Named values start at 2, so raw 0 and 1 are not listed. Yet 0 is the default for a new
    /// variable of this type.
    /// </summary>
    public enum Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfoEnum
    {
        gdc_33096_36_0_Text = 2,
        gdc_33096_36_1_Text = 3,
        gdc_33096_36_2_Text = 4,
    }
    /// <summary>
    /// Like the line-frequency enum, this one starts at 2, so its default value 0 has no name.
    /// </summary>
    public enum Gdc_33119_32_SE_SENSOR_COIL_CONFIG_FormatInfoEnum
    {
        gdc_33119_36_0_Text = 2,
        gdc_33119_36_1_Text = 3,
    }
    /// <summary>
    /// There are four consecutive values from 2 to 5. A member's zero-based position is its value
    /// minus 2; for example, 4 is the third member.
    /// </summary>
    public enum Gdc_33127_32_SE_SENSOR_ELEC_CONFIG_FormatInfoEnum
    {
        gdc_33127_36_0_Text = 2,
        gdc_33127_36_1_Text = 3,
        gdc_33127_36_2_Text = 4,
        gdc_33127_36_3_Text = 5,
    }
    /// <summary>
    /// This is a plain 0/1 pair, so the default value of this enum equals its first member.
    /// </summary>
    public enum Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfoEnum
    {
        gdc_33137_36_0_Text = 0,
        gdc_33137_36_1_Text = 1,
    }
}
