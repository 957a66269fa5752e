using System.Collections.Generic;
using HMI.Core;

namespace Spectrum.Service.Contracts.Hart
{
    /// <summary>
    /// Block transfer control command: which port and function to use, the segment length limit,
    /// and the starting device byte counter.
    /// </summary>
    public interface IDeviceBlockTransferControl
    {
        /// <summary>
        /// Port currently being used for execultion.
        /// </summary>
        TypedArgument<int> Port { get; }

        /// <summary>
        /// Functions to be executed.
        /// </summary>
        TypedArgument<int> Function { get; }

        /// <summary>
        /// Specifies wrt master maximum number of bytes it can handle.
        /// </summary>
        TypedArgument<int> MaximumSegmentLength { get; }

        /// <summary>
        /// Specifies where the automatic attribute of block should start. For string server should start at 0.
        /// </summary>
        TypedArgument<int> StartingFieldDeviceByteCounter { get; }

        /// <summary>
        /// Reponse of Function Access Request.
        /// </summary>
        IEnumerable<IArgument> Response { get; }

        /// <summary>
        /// Whether the requested port is already in use.
        /// </summary>
        bool IsPortInUse();

        /// <summary>
        /// Whether every port is in use, leaving none free.
        /// </summary>
        bool IsAllPortInUse();

        /// <summary>
        /// Whether access to the port is restricted.
        /// </summary>
        bool IsPortAccessRestricted();
    }
}
