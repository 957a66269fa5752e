/*
 * Maps log text identifiers to fixed int codes: a long run between 43050 and 43188, plus two
 * separate codes, 32542 and 26397. Members are listed by name compared as text, so DESC_1_10 comes
 * before DESC_1_2, and members next to each other in the source are not next to each other in
 * value. Every member sets its value explicitly, so reordering lines changes nothing, but editing
 * a number changes which stored or received int maps to which name.
 */
namespace MFC400S.ER2_0_2 {
    
    
    /// <summary>
    /// No member has value 0, so default(Fmt_LogTextObjectEnum) is unnamed. Enum.GetValues returns
    /// members sorted by value, which puts the two separate codes first and 43188 last.
    /// </summary>
    public enum Fmt_LogTextObjectEnum : int {
        
        /// <summary>
        /// Within a group, values mostly fall as the second number in the name rises: DESC_1_0 is
        /// 43151 and DESC_1_1 is 43150. The pattern is not strict, since DESC_1_17 to DESC_1_19
        /// jump up to 43175 down to 43173.
        /// </summary>
        tp_tp_NE107_EVENT_DESC_1_0 = 43151,
        
        tp_tp_NE107_EVENT_DESC_1_1 = 43150,
        
        tp_tp_NE107_EVENT_DESC_1_10 = 43147,
        
        tp_tp_NE107_EVENT_DESC_1_11 = 43146,
        
        tp_tp_NE107_EVENT_DESC_1_13 = 43145,
        
        tp_tp_NE107_EVENT_DESC_1_14 = 43144,
        
        tp_tp_NE107_EVENT_DESC_1_15 = 43143,
        
        tp_tp_NE107_EVENT_DESC_1_17 = 43175,
        
        tp_tp_NE107_EVENT_DESC_1_18 = 43174,
        
        tp_tp_NE107_EVENT_DESC_1_19 = 43173,
        
        tp_tp_NE107_EVENT_DESC_1_2 = 43149,
        
        tp_tp_NE107_EVENT_DESC_1_20 = 43142,
        
        tp_tp_NE107_EVENT_DESC_1_21 = 43141,
        
        tp_tp_NE107_EVENT_DESC_1_22 = 43140,
        
        tp_tp_NE107_EVENT_DESC_1_24 = 43166,
        
        tp_tp_NE107_EVENT_DESC_1_25 = 43165,
        
        tp_tp_NE107_EVENT_DESC_1_26 = 43164,
        
        tp_tp_NE107_EVENT_DESC_1_27 = 43163,
        
        /// <summary>
        /// DESC_1_28 sits far below the rest of its group at 43115, so the first number of a name
        /// cannot be recovered from a value range.
        /// </summary>
        tp_tp_NE107_EVENT_DESC_1_28 = 43115,
        
        tp_tp_NE107_EVENT_DESC_1_29 = 43139,
        
        tp_tp_NE107_EVENT_DESC_1_31 = 43137,
        
        tp_tp_NE107_EVENT_DESC_1_5 = 43182,
        
        tp_tp_NE107_EVENT_DESC_1_6 = 43180,
        
        tp_tp_NE107_EVENT_DESC_1_7 = 43179,
        
        tp_tp_NE107_EVENT_DESC_1_8 = 43148,
        
        tp_tp_NE107_EVENT_DESC_10_0 = 43131,
        
        tp_tp_NE107_EVENT_DESC_10_1 = 43130,
        
        tp_tp_NE107_EVENT_DESC_10_2 = 43129,
        
        tp_tp_NE107_EVENT_DESC_10_29 = 43128,
        
        tp_tp_NE107_EVENT_DESC_10_30 = 43127,
        
        tp_tp_NE107_EVENT_DESC_10_31 = 43126,
        
        tp_tp_NE107_EVENT_DESC_12_31 = 43124,
        
        tp_tp_NE107_EVENT_DESC_13_31 = 43123,
        
        tp_tp_NE107_EVENT_DESC_14_27 = 43122,
        
        tp_tp_NE107_EVENT_DESC_14_28 = 43121,
        
        tp_tp_NE107_EVENT_DESC_14_30 = 43120,
        
        tp_tp_NE107_EVENT_DESC_17_30 = 43152,
        
        tp_tp_NE107_EVENT_DESC_17_31 = 43117,
        
        tp_tp_NE107_EVENT_DESC_18_29 = 43153,
        
        tp_tp_NE107_EVENT_DESC_18_3 = 43116,
        
        tp_tp_NE107_EVENT_DESC_18_30 = 43114,
        
        tp_tp_NE107_EVENT_DESC_18_31 = 43113,
        
        tp_tp_NE107_EVENT_DESC_2_20 = 43162,
        
        tp_tp_NE107_EVENT_DESC_2_21 = 43161,
        
        tp_tp_NE107_EVENT_DESC_2_22 = 43160,
        
        tp_tp_NE107_EVENT_DESC_2_23 = 43159,
        
        tp_tp_NE107_EVENT_DESC_2_24 = 43158,
        
        tp_tp_NE107_EVENT_DESC_2_26 = 43157,
        
        tp_tp_NE107_EVENT_DESC_2_28 = 43156,
        
        tp_tp_NE107_EVENT_DESC_2_29 = 43155,
        
        tp_tp_NE107_EVENT_DESC_2_31 = 43154,
        
        tp_tp_NE107_EVENT_DESC_20_27 = 43104,
        
        tp_tp_NE107_EVENT_DESC_20_28 = 43103,
        
        tp_tp_NE107_EVENT_DESC_20_30 = 43101,
        
        tp_tp_NE107_EVENT_DESC_20_31 = 43100,
        
        tp_tp_NE107_EVENT_DESC_21_0 = 43099,
        
        tp_tp_NE107_EVENT_DESC_21_2 = 43098,
        
        tp_tp_NE107_EVENT_DESC_21_3 = 43097,
        
        tp_tp_NE107_EVENT_DESC_21_6 = 43096,
        
        /// <summary>
        /// Codes 43093 and 43095, on either side of this member, have no member, and neither do
        /// 43102, 43118 or 43119. Enum.IsDefined returns false for them and ToString gives the bare
        /// digits.
        /// </summary>
        tp_tp_NE107_EVENT_DESC_22_25 = 43094,
        
        tp_tp_NE107_EVENT_DESC_22_31 = 43092,
        
        tp_tp_NE107_EVENT_DESC_23_31 = 43091,
        
        tp_tp_NE107_EVENT_DESC_25_0 = 43090,
        
        tp_tp_NE107_EVENT_DESC_25_12 = 43087,
        
        tp_tp_NE107_EVENT_DESC_25_15 = 43172,
        
        tp_tp_NE107_EVENT_DESC_25_16 = 43171,
        
        tp_tp_NE107_EVENT_DESC_25_17 = 43170,
        
        tp_tp_NE107_EVENT_DESC_25_18 = 43169,
        
        tp_tp_NE107_EVENT_DESC_25_19 = 43168,
        
        tp_tp_NE107_EVENT_DESC_25_20 = 43167,
        
        tp_tp_NE107_EVENT_DESC_25_21 = 43086,
        
        tp_tp_NE107_EVENT_DESC_25_22 = 43085,
        
        tp_tp_NE107_EVENT_DESC_25_28 = 43138,
        
        tp_tp_NE107_EVENT_DESC_25_29 = 43084,
        
        tp_tp_NE107_EVENT_DESC_25_30 = 43083,
        
        tp_tp_NE107_EVENT_DESC_25_31 = 43082,
        
        tp_tp_NE107_EVENT_DESC_25_4 = 43089,
        
        tp_tp_NE107_EVENT_DESC_25_6 = 43088,
        
        tp_tp_NE107_EVENT_DESC_29_0 = 43081,
        
        tp_tp_NE107_EVENT_DESC_29_1 = 43080,
        
        tp_tp_NE107_EVENT_DESC_29_10 = 43074,
        
        tp_tp_NE107_EVENT_DESC_29_11 = 43073,
        
        tp_tp_NE107_EVENT_DESC_29_12 = 43072,
        
        tp_tp_NE107_EVENT_DESC_29_15 = 43186,
        
        tp_tp_NE107_EVENT_DESC_29_16 = 43071,
        
        tp_tp_NE107_EVENT_DESC_29_17 = 43070,
        
        /// <summary>
        /// Here value order and name order cross: DESC_29_18 is 43068 and DESC_29_19 is 43069,
        /// against the falling pattern of the group.
        /// </summary>
        tp_tp_NE107_EVENT_DESC_29_18 = 43068,
        
        tp_tp_NE107_EVENT_DESC_29_19 = 43069,
        
        tp_tp_NE107_EVENT_DESC_29_2 = 43079,
        
        tp_tp_NE107_EVENT_DESC_29_20 = 43067,
        
        tp_tp_NE107_EVENT_DESC_29_21 = 43066,
        
        tp_tp_NE107_EVENT_DESC_29_23 = 43185,
        
        tp_tp_NE107_EVENT_DESC_29_24 = 43188,
        
        tp_tp_NE107_EVENT_DESC_29_25 = 43065,
        
        tp_tp_NE107_EVENT_DESC_29_26 = 43064,
        
        tp_tp_NE107_EVENT_DESC_29_28 = 43184,
        
        tp_tp_NE107_EVENT_DESC_29_29 = 43181,
        
        tp_tp_NE107_EVENT_DESC_29_30 = 43063,
        
        tp_tp_NE107_EVENT_DESC_29_31 = 43062,
        
        tp_tp_NE107_EVENT_DESC_29_4 = 43078,
        
        tp_tp_NE107_EVENT_DESC_29_6 = 43077,
        
        tp_tp_NE107_EVENT_DESC_29_7 = 43076,
        
        tp_tp_NE107_EVENT_DESC_29_8 = 43075,
        
        tp_tp_NE107_EVENT_DESC_30_0 = 43112,
        
        tp_tp_NE107_EVENT_DESC_30_1 = 43111,
        
        tp_tp_NE107_EVENT_DESC_30_14 = 43061,
        
        tp_tp_NE107_EVENT_DESC_30_15 = 43060,
        
        tp_tp_NE107_EVENT_DESC_30_16 = 43059,
        
        tp_tp_NE107_EVENT_DESC_30_2 = 43110,
        
        tp_tp_NE107_EVENT_DESC_30_21 = 43058,
        
        tp_tp_NE107_EVENT_DESC_30_24 = 43187,
        
        tp_tp_NE107_EVENT_DESC_30_25 = 43183,
        
        tp_tp_NE107_EVENT_DESC_30_26 = 43057,
        
        tp_tp_NE107_EVENT_DESC_30_27 = 43056,
        
        tp_tp_NE107_EVENT_DESC_30_28 = 43055,
        
        tp_tp_NE107_EVENT_DESC_30_29 = 43054,
        
        tp_tp_NE107_EVENT_DESC_30_3 = 43109,
        
        tp_tp_NE107_EVENT_DESC_30_30 = 43053,
        
        tp_tp_NE107_EVENT_DESC_30_31 = 43052,
        
        tp_tp_NE107_EVENT_DESC_30_4 = 43108,
        
        tp_tp_NE107_EVENT_DESC_30_5 = 43107,
        
        tp_tp_NE107_EVENT_DESC_30_7 = 43106,
        
        tp_tp_NE107_EVENT_DESC_30_8 = 43105,
        
        tp_tp_NE107_EVENT_DESC_31_30 = 43051,
        
        tp_tp_NE107_EVENT_DESC_31_31 = 43050,
        
        tp_tp_NE107_EVENT_DESC_8_0 = 43136,
        
        tp_tp_NE107_EVENT_DESC_8_1 = 43178,
        
        tp_tp_NE107_EVENT_DESC_8_2 = 43177,
        
        tp_tp_NE107_EVENT_DESC_8_28 = 43135,
        
        tp_tp_NE107_EVENT_DESC_8_29 = 43134,
        
        tp_tp_NE107_EVENT_DESC_8_3 = 43176,
        
        tp_tp_NE107_EVENT_DESC_8_30 = 43133,
        
        tp_tp_NE107_EVENT_DESC_9_31 = 43132,
        
        /// <summary>
        /// This member is out of name order, coming after DESC_9_31 instead of between the DESC_10
        /// and DESC_12 groups. Its place has no effect on its value, 43125.
        /// </summary>
        tp_tp_NE107_EVENT_DESC_11_31 = 43125,
        
        /// <summary>
        /// The last two codes lie well outside the 43050 to 43188 run, so a check that a value
        /// falls inside that run does not cover every member.
        /// </summary>
        tp_ParameterChanged = 32542,
        
        tp_BluetoothError = 26397,
    }
}
