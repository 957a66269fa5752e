/*
 * Plain data holder for the chart's inputs: a measurement value and a current value at 0 % and at
 * 100 %, each stored and returned without checks or conversion.
 */
using HMI.Core;
using System.Xml.Serialization;

namespace CurrentOutputBasic.Service.Contract.ServiceModel.Chart
{
    /// <summary>
    /// Die Klasse, in welche die Variablenwerte geschrieben werden, die für das Chart notwendig sind
    /// </summary>
    public class ChartInputParameters
    {
        private double _Measurement0Percent = 0;
        public double Measurement0Percent
        {
            get => _Measurement0Percent;
            set => _Measurement0Percent = value;
        }

        private double _Measurement100Percent = 0;
        public double Measurement100Percent
        {
            get => _Measurement100Percent;
            set => _Measurement100Percent = value;
        }

        /// <summary>
        /// Like the measurement fields, both current fields start at 0, so a pair left unset reads
        /// as 0 at both ends.
        /// </summary>
        private double _Current0Percent = 0;
        public double Current0Percent
        {
            get => _Current0Percent;
            set => _Current0Percent = value;
        }

        private double _Current100Percent = 0;
        public double Current100Percent
        {
            get => _Current100Percent;
            set => _Current100Percent = value;
        }


    }
}
