/*
 * Simulates a pressure reading that swings between a low and a high bound and writes each value as
 * a 4-byte float into the caller's packet array. The constructor scales both bounds to 80% and
 * picks a step size from their magnitude. Each read of Payload moves the value one step, reverses
 * direction at a bound, and after every fourth read re-rolls a random state, which may be Rest
 * (value held).
 */
using System;

namespace Demo.Mocks
{
    /// <summary>
    /// 增压控制器mock对象，从启动增压到保压再到卸压
    /// </summary>
    internal class LevelBuffer
    {
        /// <summary>
        /// 标记数据包中压力值的位置
        /// </summary>
        private readonly byte[] Buffer;
        private readonly int StartIndex;

        private readonly float OriginalPressure;
        /// <summary>
        /// 设置增压目标
        /// </summary>
        private readonly float TargetPressure;
        private float _pressureStep;
        private float _currentPressure;
        private int _cycles = 0;

        private enum LevelState
        {
            Rest = 1,
            Low = 2,
            Active = 3
        }

        private LevelState CurrentState;

        /// <summary>
        /// 设置自动增压参数（气源最高压力*80%作为目标）
        /// </summary>
        /// <param name="b">包含压力值的数据包</param>
        /// <param name="startIndex">数据包中涉及压力值的起始下标</param>
        /// <param name="originalPressure">起始压力</param>
        /// <param name="targetPressure">增压目标压力</param>
        public LevelBuffer(byte[] b, int startIndex, float originalPressure, float targetPressure)
        {
            Buffer = b;
            StartIndex = startIndex;
            // Both bounds are scaled to 80%, e.g. 500 becomes 400.
            OriginalPressure = originalPressure * 80 / 100f;
            TargetPressure = targetPressure * 80 / 100f;

            MaxOrder();
        }

        private void MaxOrder()
        {
            // With the larger bound 400, order is 3 and the step is 10; an order of 1 gives step
            // 1, while an order of 2 or below 1 gives 0.1.
            var order = Math.Max(Order(OriginalPressure), Order(TargetPressure));
            if (order > 2)
            {
                _pressureStep = (float)Math.Pow(10, order - 2);
            }
            else if (order == 1)
            {
                _pressureStep = 1f;
            }
            else
            {
                _pressureStep = 0.1f;
            }

            // The value starts midway between the bounds.
            _currentPressure = (OriginalPressure + TargetPressure) / 2;
            _cycles = 0;
            // The first state excludes Rest, so the value moves from the first read.
            CurrentState = RandomState(true);
        }

        private static int Order(float v)
        {
            // Counts digits before the decimal point: 400 gives 3 and 0.05 gives -1. Zero maps to
            // 1 because Log10(0) is negative infinity.
            return v == 0 ? 1 : (int)Math.Floor(Math.Log10(Math.Abs(v)) + 1);
        }

        /// <summary>
        /// 返回包含Current压力值的数据包
        /// </summary>
        public byte[] Payload
        {
            get
            {
                // Each get advances the simulation, so two reads give two different steps.
                AdjustCurrent();
                return Buffer;
            }
        }
        private void AdjustCurrent()
        {
            var state = CurrentState;

            if (state is LevelState.Low)
            {
                _currentPressure = _currentPressure + _pressureStep;

                if (_currentPressure >= TargetPressure)
                {
                    CurrentState = LevelState.Active;
                }
            }
            else if (CurrentState is LevelState.Active)
            {
                _currentPressure = _currentPressure - _pressureStep;
                if (_currentPressure <= OriginalPressure)
                {
                    CurrentState = LevelState.Low;
                }
            }

            _cycles++;

            // The count reaches 4 on every fourth call, so the state is re-rolled then and can
            // become Rest.
            if (_cycles > 3)
            {
                _cycles = 0;
                CurrentState = RandomState();
            }

            // BitConverter uses the machine's byte order; bytes StartIndex to StartIndex+3 of the
            // shared array are overwritten.
            Array.Copy(BitConverter.GetBytes((float)_currentPressure), 0, Buffer, StartIndex, 4);
        }

        private static LevelState RandomState(bool init = false)
        {
            var min = init ? 2 : 1;
            var max = 3;
            var r = new Random();

            // Next excludes its upper bound, hence max + 1: the initial roll yields 2 or 3, later
            // rolls 1 to 3.
            return (LevelState)r.Next(min, max + 1);
        }
    }
}
