namespace DeviceModel.DependencyModel.Expressions
{
    /// <summary>
    /// For shifts the right operand is the bit count n. AND is 0 and SHIFT_RIGHT is 3.
    /// </summary>
    public enum BitwiseOperator
    {
        /// <summary>
        /// A bitwise AND AND B.
        /// </summary>
        AND,

        /// <summary>
        /// A bitwise OR B.
        /// </summary>
        OR,

        /// <summary>
        /// A &lt;&lt; n
        /// </summary>
        SHIFT_LEFT,

        /// <summary>
        /// A &gt;&gt; n
        /// </summary>
        SHIFT_RIGHT,
    }
}
