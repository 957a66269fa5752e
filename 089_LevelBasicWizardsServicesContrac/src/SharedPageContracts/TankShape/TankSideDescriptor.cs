using System;
using HMI.Core.Utils;
using Level.ConversionTable;

namespace LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape
{
    /// <summary>
    /// Beschreibung einer Grenze
    /// </summary>
    public class TankSideDescriptor
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="sideIdentificator">Identifikator der Grenze</param>
        /// <param name="sideValue">Wert der Grenze</param>
        /// <param name="lengthUnit">Längeneinheit</param>
        /// <param name="decimalSettings">Anzahl der Nachkommastellen</param>
        public TankSideDescriptor(TankSideIdentificator sideIdentificator, double sideValue,string lengthUnit, int decimalSettings)
        {
            // The display name comes from the identifier's enum description, not from its member
            // name.
            this.SideName = sideIdentificator.GetEnumDescription();
            // Math.Round uses round-half-to-even by default, so 0.125 with two decimals becomes
            // 0.12, not 0.13. decimalSettings must lie between 0 and 15, or the constructor throws
            // ArgumentOutOfRangeException.
            this.SideValue = Math.Round(sideValue,decimalSettings);
            this.LengthUnit = lengthUnit;
        }

        /// <summary>
        /// Name der Grenze
        /// </summary>
        public string SideName { get; set; }

        /// <summary>
        /// Grenzwert
        /// </summary>
        public double SideValue { get; set; }

        /// <summary>
        /// Längeneinheit
        /// </summary>
        public string LengthUnit { get; set; }
    }
}
