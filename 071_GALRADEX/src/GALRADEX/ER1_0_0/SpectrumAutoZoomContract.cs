/*
 * Joins the X and Y axis auto-zoom settings into one spectrum contract and gathers the parameters
 * that both axes report as readable.
 */
using HMI.Core;
using Spectrum.Service.Contracts;
using System.Collections.Generic;
using System.Linq;

namespace GALRADEX.ER1_0_0
{
    internal class SpectrumAutoZoomContract : ISpectrumAutoZoomContract
    {
        public SpectrumAutoZoomContract(ISpectrumAxisAutoZoom xAxisZoom, ISpectrumAxisAutoZoom yAxisZoom)
        {
            this.XAxisZoomContract = xAxisZoom;
            this.YAxisZoomContract = yAxisZoom;
        }

        public ISpectrumAxisAutoZoom XAxisZoomContract { get; }

        public ISpectrumAxisAutoZoom YAxisZoomContract { get; }

        /// <summary>
        /// Builds a new list on each call, with X axis entries first and then Y; a null axis or one
        /// whose sequence is empty adds nothing, so an empty list comes back when neither axis
        /// contributes.
        /// </summary>
        public IEnumerable<IArgument> GetReadableParameters()
        {
            List<IArgument> parameters = new List<IArgument>();
            if(XAxisZoomContract != null && XAxisZoomContract.GetReadableParameters().Any())
            {
                parameters.AddRange(XAxisZoomContract.GetReadableParameters());
            }
            if(YAxisZoomContract != null && YAxisZoomContract.GetReadableParameters().Any())
            {
                parameters.AddRange(YAxisZoomContract.GetReadableParameters());
            }
            return parameters;
        }
    }
}
