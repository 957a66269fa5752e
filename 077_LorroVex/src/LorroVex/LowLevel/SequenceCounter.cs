/*
 * Hands out increasing uint sequence numbers; the first call to NextValue after construction
 * returns 1.
 */
namespace LorroVex.LowLevel
{
    internal class SequenceCounter
    {
        public uint Value { get; private set; }

        public SequenceCounter()
        {
            Reset();
        }

        private void Reset()
        {
            Value = 0;
        }

        public uint NextValue()
        {
            var current = Value;

            // At uint.MaxValue the counter resets first, so the result wraps to 1 rather than 0.
            // For example, Value = 4294967295 gives 1, so NextValue never returns 0.
            if (current == uint.MaxValue)
            {
                Reset();
            }

            var next = Value + 1u;
            Value = next;
            return next;
        }
    }
}
