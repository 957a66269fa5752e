/*
 * Holds one named dimension of a tank shape: a display name taken from an identifier's enum
 * description, a numeric value and a unit symbol, all settable after construction.
 */
using HMI.Core.Utils;
using Level.ConversionTable;

namespace LevelBasicWizardsServices.Contracts.ConversionTable.Hmi.TankShape
{
    public class TankSideDescriptor
    {
        private string sideName;
        private double sideValue;
        private string lengthUnit;

        public TankSideDescriptor(TankSideIdentificator sideIdentificator, double sideValue, string lengthUnit)
        {
            // Only the identifier's description text is kept, not the identifier. LengthUnit
            // accepts any symbol passed in, including the degree sign used for the V-notch angle.
            SideName = sideIdentificator.GetEnumDescription();
            SideValue = sideValue;
            LengthUnit = lengthUnit;
        }

        public string SideName
        {
            get { return sideName;
}

            set
            {
                sideName = value;
            }
        }

        public double SideValue
        {
            get { return sideValue;
}

            set
            {
                sideValue = value;
            }
        }

        public string LengthUnit
        {
            get { return lengthUnit;
}

            set
            {
                lengthUnit = value;
            }
        }
    }
}
