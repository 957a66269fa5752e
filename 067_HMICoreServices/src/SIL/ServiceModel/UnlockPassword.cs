/*
 * Carries an integer unlock password together with the minimum and maximum of the range it belongs
 * to.
 */
namespace HMI.Core.Services.SIL.ServiceModel
{
    public class UnlockPassword
    {
        private int _value;
        public readonly int RangeMinValue;
        public readonly int RangeMaxValue;

        public UnlockPassword(int value, int rangeMinValue, int rangeMaxValue)
        {
            Value = value;
            RangeMinValue = rangeMinValue;
            RangeMaxValue = rangeMaxValue;
        }

        /// <summary>
        /// Only Value can change after construction, and its setter stores any int without
        /// comparing it to the bounds.
        /// </summary>
        public int Value
        {
            get => _value;
            set => _value = value;
        }
    }
}
