/*
 * Declares an attribute carrying one nullability flag byte for a type, method or delegate. It also
 * has a static lookup from a few ints to fixed ints.
 */
namespace System.Runtime.CompilerServices
{
    using System;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Delegate | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableContextAttribute : Attribute
    {
        /// <summary>
        /// Assigned only by the constructor and readonly after that.
        /// </summary>
        public readonly byte Flag;

        public NullableContextAttribute(byte flag)
        {
            this.Flag = flag;
        }

        /// <summary>
        /// Seven listed inputs map to fixed values; for example, 116 gives 5 and 126 gives -32. Any
        /// other input gives -1, which no listed case returns.
        /// </summary>
        internal static int SelectFlag(int value)
        {
            switch (value)
            {
                case 108:
                    return 22;
                case 113:
                    return -27;
                case 116:
                    return 5;
                case 118:
                    return 12;
                case 121:
                    return 23;
                case 122:
                    return -24;
                case 126:
                    return -32;
                default:
                    return -1;
            }
        }
    }
}
