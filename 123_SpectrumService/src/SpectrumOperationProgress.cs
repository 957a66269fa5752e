/*
 * Tracks progress through a fixed number of sequential operations: NextOperation advances a
 * one-based counter and resets the per-operation percentage, which callers set. The overall
 * percentage counts only finished operations.
 */
#region Imports

using System;

using Spectrum.Service.API;
using Spectrum.Service.Factories;

#endregion

namespace Spectrum.Service
{

    internal class SpectrumOperationProgress : ISpectrumOperationProgress
    {

        private readonly int _operationCount;

        private int _currentOperation;
        private int _currentOperationProgress;

        internal SpectrumOperationProgress(int operationCount)
        {
            _operationCount = operationCount;

            // Starts the count at 1, so an operationCount of 0 or less throws here.
            NextOperation();
        }

        public int OperationCount => _operationCount;

        public int CurrentOperation
        {
            get => _currentOperation;
            private set => _currentOperation = value;
        }
        public int CurrentOperationProgress
        {
            get => _currentOperationProgress;
            internal set => _currentOperationProgress = value;
        }
        /// <summary>
        /// Below 100 the current operation counts as unfinished: with 4 operations, operation 2 at
        /// 50 gives (2-1)/4*100 = 25, and at 100 gives 50.
        /// </summary>
        public int OverAllOperationProgress =>
            (int)((((double)CurrentOperation - (CurrentOperationProgress < 100 ? 1 : 0))                // finish only complete last operation on 100 progress, default last operation should start each time at 0 
                / OperationCount) * 100);



        // ##########################

        public void NextOperation()
        {
            var current = CurrentOperation;
            CurrentOperation = current + 1;

            if (CurrentOperation > OperationCount)
                throw new InvalidOperationException(string.Format(Constants.InvalidNextSpectrumOperationExceptionString, CurrentOperation, OperationCount));

            CurrentOperationProgress = 0;
        }
    }

}
