/*
 * Internal pair of a bit length and a bound value, both ints.
 */
namespace HMI.Core
{
    internal struct ParameterEncoding
    {
        public int BitLength;
        public int BoundValue;
    }
}
