using HMI.Core;

namespace Spectrum.Service.Contracts.GDC
{
    /// <summary>
    /// One block of the interleaved, compressed spectrum: its position in the sequence and its data
    /// points, carried as a string.
    /// </summary>
    public interface ISpectrumBlocksContract
    {
        /// <summary>
        /// Index of the block for the interleaved and compressed spectrum.
        /// </summary>
        TypedArgument<int> BlockIndex { get; }

        /// <summary>
        /// Block of data points(distance and amplitude) for the interleaved and compressed spectrum.
        /// </summary>
        TypedArgument<string> BlockData { get; }
    }
}
