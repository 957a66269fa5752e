using System.ComponentModel;
namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Represents the possible values/options for StatusOutputBSim ReadOnly.
    /// </summary>
    
    public enum StatusOutputBSimReadOnlyEnum : int
    {
        /// <summary>
        /// Variable is not Read-Only.
        /// </summary>
        StatusOutputBSimtp_SimVarReadOnly_0 = 0 ,
        /// <summary>
        /// Variable is Read-Only.
        /// </summary>
        StatusOutputBSimtp_SimVarReadOnly_1 = 1 
    
    }
    
    /// <summary>
    /// Represents the possible values/options for StatusOutputBSim FormatInfo Enabled.
    /// </summary>
    
    public enum StatusOutputBSimfmtInfEnabledEnum : int
    {
        /// <summary>
        /// Deactivated Variable in simulation context.
        /// </summary>
        StatusOutputBSimtp_Enabled_0 = 0 ,
        /// <summary>
        /// Data of the variable has been modified in simulation context.
        /// </summary>
        StatusOutputBSimtp_Enabled_1 = 255 
    
    }
    
    /// <summary>
    /// Represents the possible values/options for StatusOutputBSim FormatInfo Valid.
    /// </summary>
    
    public enum StatusOutputBSimfmtInfValidEnum : int
    {
        /// <summary>
        /// Data are Valid.
        /// </summary>
        StatusOutputBSimtp_Valid_0 = 0 ,
        /// <summary>
        /// Data are Unspecified.
        /// </summary>
        StatusOutputBSimtp_Valid_1 = 1 ,
        /// <summary>
        /// Data are processed with Bad Validity.
        /// </summary>
        StatusOutputBSimtp_Valid_2 = 2 
    
    }
    
    /// <summary>
    /// Represents the possible values/options for StatusOutputDSim ReadOnly.
    /// </summary>
    
    public enum StatusOutputDSimReadOnlyEnum : int
    {
        /// <summary>
        /// Variable is not Read-Only.
        /// </summary>
        StatusOutputDSimtp_SimVarReadOnly_0 = 0 ,
        /// <summary>
        /// Variable is Read-Only.
        /// </summary>
        StatusOutputDSimtp_SimVarReadOnly_1 = 1 
    
    }
    
    /// <summary>
    /// Represents the possible values/options for StatusOutputDSim FormatInfo Enabled.
    /// </summary>
    
    public enum StatusOutputDSimfmtInfEnabledEnum : int
    {
        /// <summary>
        /// Deactivated Variable in simulation context.
        /// </summary>
        StatusOutputDSimtp_Enabled_0 = 0 ,
        /// <summary>
        /// Data of the variable has been modified in simulation context.
        /// </summary>
        StatusOutputDSimtp_Enabled_1 = 255 
    
    }
    
    /// <summary>
    /// Represents the possible values/options for StatusOutputDSim FormatInfo Valid.
    /// </summary>
    
    public enum StatusOutputDSimfmtInfValidEnum : int
    {
        /// <summary>
        /// Data are Valid.
        /// </summary>
        StatusOutputDSimtp_Valid_0 = 0 ,
        /// <summary>
        /// Data are Unspecified.
        /// </summary>
        StatusOutputDSimtp_Valid_1 = 1 ,
        /// <summary>
        /// Data are processed with Bad Validity.
        /// </summary>
        StatusOutputDSimtp_Valid_2 = 2 
    
    }
    

    /// <summary>
    /// Represents the possible values/options for StatusSim_Value FormatInfo.
    /// </summary>

    public enum StatusSim_Value_FormatInfoEnum : int
    {
        /// <summary>
        /// Each category value is a different power of two, so a bitwise combination never equals
        /// another single member. The enum carries no Flags attribute, so ToString on a combination
        /// such as 4 | 16 = 20 yields the plain number "20", not a list of names.
        /// </summary>
        tp_EGM_NE107_Category4 = 4,
        
        /// <summary>
        /// Adding a category alongside this one needs an unused power of two to keep combinations
        /// unambiguous.
        /// </summary>
        tp_EGM_NE107_Category16 = 16,
        
        tp_EGM_NE107_Category32 = 32,
        
        tp_EGM_NE107_Category128 = 128
    }
    
    /// <summary>
    /// Represents the possible values/options for TemperatureCyclicDataEnabled.
    /// </summary>
    
    public enum TemperatureCyclicDataEnabledEnum : int
    {
        /// <summary>
        /// Calculation of external temperature for outputs and diagnosis is disabled.
        /// </summary>
        TemperatureSimtp_Enabled_0 = 0 ,
        /// <summary>
        /// Calculation of external temperature for outputs and diagnosis is enabled.
        /// </summary>
        TemperatureSimtp_Enabled_1 = 1 
    
    }
    
    /// <summary>
    /// Represents the possible values/options for TemperatureSim ReadOnly.
    /// </summary>
    
    public enum TemperatureSimReadOnlyEnum : int
    {
        /// <summary>
        /// Variable is not Read-Only.
        /// </summary>
        TemperatureSimtp_SimVarReadOnly_0 = 0 ,
        /// <summary>
        /// Variable is Read-Only.
        /// </summary>
        TemperatureSimtp_SimVarReadOnly_1 = 1 
    
    }
    
    /// <summary>
    /// Represents the possible values/options for TemperatureSim FormatInfo Enabled.
    /// </summary>
    
    public enum TemperatureSimfmtInfEnabledEnum : int
    {
        /// <summary>
        /// Deactivated Variable in simulation context.
        /// </summary>
        TemperatureSimtp_Enabled_0 = 0 ,
        /// <summary>
        /// Data of the variable has been modified in simulation context.
        /// </summary>
        TemperatureSimtp_Enabled_1 = 255 
    
    }
    
    /// <summary>
    /// Represents the possible values/options for TemperatureSim FormatInfo Valid.
    /// </summary>
    
    public enum TemperatureSimfmtInfValidEnum : int
    {
        /// <summary>
        /// Data are Valid.
        /// </summary>
        TemperatureSimtp_Valid_0 = 0 ,
        /// <summary>
        /// Data are Unspecified.
        /// </summary>
        TemperatureSimtp_Valid_1 = 1 ,
        /// <summary>
        /// Data are processed with Bad Validity.
        /// </summary>
        TemperatureSimtp_Valid_2 = 2 
    
    }
    

    /// <summary>
    /// Represents the possible values/options for UnitSelector_Concentration_1 FormatInfo.
    /// </summary>

    public enum UnitSelector_Concentration_1_FormatInfoEnum : int
    {
        /// <summary>
        /// Members are declared out of numeric order. Only the explicit values are stored and
        /// compared, so moving a member leaves every value as it is. A new member needs an unused
        /// value, because two names sharing one value would make the value-to-name lookup
        /// ambiguous.
        /// </summary>
        tp_UNIT_INF_NONE = 246,
        tp_UNIT_INF_BRIX = 101,
        /// <summary>
        /// This name stands apart from the tp_UNIT_INF_ pattern of its neighbours, but its value is
        /// handled the same way as theirs.
        /// </summary>
        tpUC57 = 57,
        tp_UNIT_INF_Baume_144 = 103,
        tp_UNIT_INF_Baume_145 = 102,
        tp_UNIT_INF_Plato = 160,
        tp_UNIT_INF_API = 104
    }
    

    /// <summary>
    /// Represents the possible values/options for UnitSelector_Concentration_2 FormatInfo.
    /// </summary>

    public enum UnitSelector_Concentration_2_FormatInfoEnum : int
    {
        /// <summary>
        /// This enum holds the same names and values as the first concentration selector. A change
        /// made to one enum leaves the other as it was.
        /// </summary>
        tp_UNIT_INF_NONE = 246,
        tp_UNIT_INF_BRIX = 101,
        tpUC57 = 57,
        tp_UNIT_INF_Baume_144 = 103,
        tp_UNIT_INF_Baume_145 = 102,
        tp_UNIT_INF_Plato = 160,
        tp_UNIT_INF_API = 104
    }
    

    /// <summary>
    /// Represents the possible values/options for UnitSelector_Density FormatInfo.
    /// </summary>

    public enum UnitSelector_Density_FormatInfoEnum : int
    {
        /// <summary>
        /// Only this member has a unit in its name. The numeric suffixes on the other names are not
        /// their values. For example, the member ending 826836068 holds 96, so always go by the
        /// assigned value.
        /// </summary>
        UnitSelector_Density_KG_M3_TextProvider = 92,
        UnitSelector_Density_FormatInfo_TextProvider_826836068 = 96,
        UnitSelector_Density_FormatInfo_TextProvider_52979840 = 94,
        UnitSelector_Density_FormatInfo_TextProvider_611084127 = 93,
        UnitSelector_Density_FormatInfo_TextProvider_553092331 = 90,
        /// <summary>
        /// Of the density members this one has the only value above 96. Its name is the bare
        /// selector prefix with no suffix.
        /// </summary>
        UnitSelector_Density_FormatInfo_TextProvider = 248
    }
    

    /// <summary>
    /// Represents the possible values/options for UnitSelector_Temperature FormatInfo.
    /// </summary>

    public enum UnitSelector_Temperature_FormatInfoEnum : int
    {
        /// <summary>
        /// Values 32, 33 and 35 leave 34 unused here, so 34 converts to this enum type without
        /// matching any named member.
        /// </summary>
        UnitSelector_Temperature_C_TextProvider = 32,
        UnitSelector_Temperature_F_TextProvider = 33,
        UnitSelector_Temperature_K_TextProvider = 35
    }
    

    /// <summary>
    /// Represents the possible values/options for UnitSelector_Totalizer_Mass FormatInfo.
    /// </summary>

    public enum UnitSelector_Totalizer_Mass_FormatInfoEnum : int
    {
        /// <summary>
        /// In the uitp_ names the suffix equals the value, for example uitp_240 holds 240. The last
        /// member breaks this pattern by holding 244.
        /// </summary>
        uitp_240 = 240,
        uitp_60 = 60,
        uitp_61 = 61,
        uitp_62 = 62,
        uitp_125 = 125,
        uitp_63 = 63,
        uitp_64 = 64,
        uitp_65 = 65,
        /// <summary>
        /// Of the mass totalizer members this one has the only value that is not written into its
        /// name.
        /// </summary>
        UnitSelector_Totalizer_Mass_FormatInfo_TextProvider = 244
    }
    

    /// <summary>
    /// Represents the possible values/options for UnitSelector_Totalizer_Volume FormatInfo.
    /// </summary>

    public enum UnitSelector_Totalizer_Volume_FormatInfoEnum : int
    {
        /// <summary>
        /// Here too each uitp_ suffix equals its value. Members are not in numeric order, and
        /// sorting them would change no value.
        /// </summary>
        uitp_241 = 241,
        uitp_236 = 236,
        uitp_43 = 43,
        uitp_113 = 113,
        uitp_112 = 112,
        /// <summary>
        /// This name has no leading u but keeps the suffix-equals-value pattern at 111. Code refers
        /// to the member by this exact name.
        /// </summary>
        itp_111 = 111,
        uitp_40 = 40,
        uitp_42 = 42,
        uitp_46 = 46,
        uitp_41 = 41,
        /// <summary>
        /// This member's value of 242 sits between 241 and the mass totalizer's 244. Values are
        /// only unique within one enum, so overlap across selectors is allowed.
        /// </summary>
        UnitSelector_Totalizer_Volume_FormatInfo_TextProvider = 242
    }
    

    /// <summary>
    /// Represents the possible values/options for UnitSelector_Velocity FormatInfo.
    /// </summary>

    public enum UnitSelector_Velocity_FormatInfoEnum : int
    {
        /// <summary>
        /// Declared with 21 before 20. Enum.GetValues returns members sorted by value, so 20 comes
        /// first there whatever the declaration order.
        /// </summary>
        UnitSelector_Velocity_m_s_TextProvider = 21,
        /// <summary>
        /// Any int other than 20 or 21 still casts to this type but matches no name. Enum.IsDefined
        /// can tell such a value apart.
        /// </summary>
        UnitSelector_Velocity_ft_s_TextProvider = 20
    }
    
    /// <summary>
    /// Represents the possible values/options for VelocityCyclicDataEnabled.
    /// </summary>
    
    public enum VelocityCyclicDataEnabledEnum : int
    {
        /// <summary>
        /// Calculation of external velocity for outputs and diagnosis is disabled.
        /// </summary>
        MassFlowSimtp_Enabled_0 = 0 ,
        /// <summary>
        /// Calculation of external velocity for outputs and diagnosis is enabled.
        /// </summary>
        MassFlowSimtp_Enabled_1 = 1 
    
    }
    
    /// <summary>
    /// Represents the possible values/options for VolumeFlowCyclicDataEnabled.
    /// </summary>
    
    public enum VolumeFlowCyclicDataEnabledEnum : int
    {
        /// <summary>
        /// Calculation of external volume flow for outputs and diagnosis is disabled.
        /// </summary>
        VolumeFlowSimtp_Enabled_0 = 0 ,
        /// <summary>
        /// Calculation of external volume flow for outputs and diagnosis is enabled.
        /// </summary>
        VolumeFlowSimtp_Enabled_1 = 1 
    
    }
    
    /// <summary>
    /// Represents the possible values/options for VolumeFlowSim ReadOnly.
    /// </summary>
    
    public enum VolumeFlowSimReadOnlyEnum : int
    {
        /// <summary>
        /// Variable is not Read-Only.
        /// </summary>
        VolumeFlowSimtp_SimVarReadOnly_0 = 0 ,
        /// <summary>
        /// Variable is Read-Only.
        /// </summary>
        VolumeFlowSimtp_SimVarReadOnly_1 = 1 
    
    }
    
    /// <summary>
    /// Represents the possible values/options for VolumeFlowSim FormatInfo Enabled.
    /// </summary>
    
    public enum VolumeFlowSimfmtInfEnabledEnum : int
    {
        /// <summary>
        /// Deactivated Variable in simulation context.
        /// </summary>
        VolumeFlowSimtp_Enabled_0 = 0 ,
        /// <summary>
        /// Data of the variable has been modified in simulation context.
        /// </summary>
        VolumeFlowSimtp_Enabled_1 = 255 
    
    }
    
    /// <summary>
    /// Represents the possible values/options for VolumeFlowSim FormatInfo Valid.
    /// </summary>
    
    public enum VolumeFlowSimfmtInfValidEnum : int
    {
        /// <summary>
        /// Data are Valid.
        /// </summary>
        VolumeFlowSimtp_Valid_0 = 0 ,
        /// <summary>
        /// Data are Unspecified.
        /// </summary>
        VolumeFlowSimtp_Valid_1 = 1 ,
        /// <summary>
        /// Data are processed with Bad Validity.
        /// </summary>
        VolumeFlowSimtp_Valid_2 = 2 
    
    }
    
}
