/*
 * Holds one axis's auto-zoom bounds: start and end zoom arguments with optional numeric offsets
 * that stay null unless passed.
 */
using HMI.Core;
using Spectrum.Service.Contracts;
using System.Collections.Generic;
using System.Linq;

namespace GALRADEX.ER1_0_0
{
    internal class SpectrumAxisAutoZoom : ISpectrumAxisAutoZoom
    {
        public SpectrumAxisAutoZoom(IArgument startZoom, IArgument endZoom, double? startOffset = null, double? endOffset = null)
        {
            StartZoom = startZoom;
            EndZoom = endZoom;
            StartOffset = startOffset;
            EndOffset = endOffset;
        }

        public double? StartOffset { get; }

        public double? EndOffset { get; }

        public IArgument StartZoom { get; }

        public IArgument EndZoom { get; }

        /// <summary>
        /// Returns an empty sequence, so an axis built from this class adds nothing to the
        /// parameters that SpectrumAutoZoomContract gathers.
        /// </summary>
        public IEnumerable<IArgument> GetReadableParameters()
        {
            return Enumerable.Empty<IArgument>();
        }
    }
}
