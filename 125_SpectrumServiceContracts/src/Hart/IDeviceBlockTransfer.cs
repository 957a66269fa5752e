using System.Collections.Generic;

using HMI.Core;

namespace Spectrum.Service.Contracts.Hart
{
    /// <summary>
    /// Provides Blockchunk parameters response of a block chunk transfer command.
    /// </summary>
    public interface IDeviceBlockTransfer
    {
        /// <summary>
        /// Getter of Port to be Active and in use. 
        /// </summary>
        TypedArgument<int> PortRequest { get; }

        /// <summary>
        /// Getter of current Active port in which communication is active. 
        /// </summary>
        TypedArgument<int> PortResponse { get; }

        /// <summary>
        /// Getter of Function which is to be active and in use. 
        /// </summary>
        TypedArgument<int> FunctionRequest { get; }

        /// <summary>
        /// Getter of current Active function in which communication is active. 
        /// </summary>
        TypedArgument<int> FunctionResponse { get; }

        /// <summary>
        /// Number of byte to be transferd for function request. 
        /// </summary>
        TypedArgument<int> NumberOfBytesTransferedRequest { get; }

        /// <summary>
        /// Number of byte transferd by device for function response. 
        /// </summary>
        TypedArgument<int> NumberOfBytesTransferedResponse { get; }

        /// <summary>
        /// Byte counter at Master side for  function request. 
        /// </summary>
        TypedArgument<int> MasterByteCounterRequest { get; }

        /// <summary>
        /// Byte counter at Master side for  function response. 
        /// </summary>
        TypedArgument<int> MasterByteCounterResponse { get; }

        /// <summary>
        /// Byte counter at Field Device side for function request. 
        /// </summary>
        TypedArgument<int> FieldDeviceByteCounterRequest { get; }

        /// <summary>
        /// Byte counter at Field Device side for function response.
        /// </summary>
        TypedArgument<int> FieldDeviceByteCounterResponse { get; }

        /// <summary>
        /// Resoponse data on Response port
        /// </summary>
        IEnumerable<IArgument> ResponseCommand { get; }

        /// <summary>
        /// Selects the port on which following block transfers run. PortRequest names the port to
        /// activate, and PortResponse reports the port the device actually has active.
        /// </summary>
        void SetTransferOnPort(int port);

        /// <summary>
        /// Reports whether a block transfer is still running. The request and response byte
        /// counters above describe how far the transfer has got on each side.
        /// </summary>
        bool IsTransferInProgress();
    }
}
