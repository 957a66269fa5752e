using System.ComponentModel;

namespace Level.ConversionTable
{
    /// <summary>
    /// Description holds each side's label; ids follow declaration order, so new members belong at
    /// the end.
    /// </summary>
    public enum TankSideIdentificator : int
    {
        /// <summary>
        /// The A, sync with Level.Tank
        /// </summary>
        [Description("A")]
        A,

        /// <summary>
        /// The B, sync with Level.Tank
        /// </summary>
        [Description("B")]
        B,

        /// <summary>
        /// The C, sync with Level.Tank
        /// </summary>
        [Description("C")]
        C,

        /// <summary>
        /// The D, sync with Level.Tank
        /// </summary>
        [Description("D")]
        D,

        /// <summary>
        /// The E, sync with Level.Tank
        /// </summary>
        [Description("E")]
        E,

        /// <summary>
        /// The f, sync with Level.Tank
        /// </summary>
        [Description("F")]
        F,

        /// <summary>
        /// The l, sync with Level.Tank
        /// </summary>
        [Description("L")]
        L,

        [Description("P")]
        P,

        /// <summary>
        /// The m, sync with Level.Tank
        /// </summary>
        [Description("M")]
        M,

        [Description("R1")]
        R1,

        [Description("R2")]
        R2,

        [Description("h(max)")]
        Hmax,

        /// <summary>
        /// Lowercase labels h, b and m are separate sides, and M and LowerM differ only by case in
        /// their Description.
        /// </summary>
        [Description("h")]
        LowerH,

        [Description("b")]
        LowerB,

        [Description("m")]
        LowerM,
    }
}
