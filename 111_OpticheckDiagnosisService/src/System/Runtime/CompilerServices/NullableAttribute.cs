/*
 * Declares a nullable-annotation attribute that keeps a byte array of flags, built from either a
 * single byte or a supplied array. It also has a static lookup that maps a small set of ints to
 * fixed ints.
 */
namespace System.Runtime.CompilerServices
{
    using System;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.GenericParameter | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        /// <summary>
        /// The one-byte constructor wraps its byte in a one-element array, so both constructors
        /// leave an array here.
        /// </summary>
        public readonly byte[] flags;

        public NullableAttribute(byte flag)
        {
            this.flags = new byte[] { flag };
        }
    
        /// <summary>
        /// Initializes the attribute with the list of flags.
        /// </summary>
        public NullableAttribute(byte[] flags)
        {
            // The caller's array is stored itself, not copied, so later changes to it show
            // through.
            this.flags = flags;
        }

        /// <summary>
        /// Eleven listed inputs map to fixed results; for example, 29 gives 6, 40 gives 0 and 38
        /// gives -64. Every other input gives -1, which no listed case returns, so -1 marks a miss.
        /// </summary>
        internal static int SelectConstant(int value)
        {
            switch (value)
            {
                case 29:
                    return 6;
                case 32:
                    return 49;
                case 33:
                    return -6;
                case 34:
                    return -5;
                case 37:
                    return 15;
                case 38:
                    return -64;
                case 40:
                    return 0;
                case 44:
                    return 11;
                case 46:
                    return 16;
                case 47:
                    return 2;
                case 49:
                    return 24;
                default:
                    return -1;
            }
        }
    }
}
