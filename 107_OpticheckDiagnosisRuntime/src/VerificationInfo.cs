/*
 * Holds the form data for one verification: customer, inspector and process details, with measured
 * values and their units kept as separate strings. ProductFamily decides which optional fields
 * apply through the computed availability flags, and Clone copies the data into a new instance.
 */
using System;

namespace OpticheckDiagnosis.Runtime
{
    public class VerificationInfo
    {
        public string CustomerName { get; set; }
        public string CustomerNameLine2 { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerAddressLine2 { get; set; }
        public string CustomerAddressLine3 { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerEmail { get; set; }
        public string InspectorName { get; set; }
        public string DeviceLocation { get; set; }
        public string VerificationReason { get; set; }

        /// <summary>
        /// The initializer runs at construction, so a new instance is stamped with the local time
        /// and offset. Clone overwrites it with the source's value, so a copy keeps the original
        /// creation time.
        /// </summary>
        public DateTimeOffset DateCreated { get; set; } = DateTimeOffset.Now;

        /// <summary>
        /// These flags are computed from ProductFamily only and never clear a value. A value
        /// entered under another family stays set and is still cloned and printed in the report.
        /// </summary>
        public bool IsAmpermeterReferenceAvailable => this.ProductFamily == ProductFamily.LEVEL;
        public string AmpermeterReference { get; set; }

        public ProductFamily ProductFamily { get; set; }

        public string ProcessMedium { get; set; }

        public string Temperature { get; set; }

        public string TemperatureUnit { get; set; }

        public string Pressure { get; set; }
        public string PressureUnit { get; set; }

        public bool IsDensityAvailable => this.ProductFamily == ProductFamily.MASS;
        public string Density { get; set; }

        public string DensityUnit { get; set; }

        /// <summary>
        /// Inlet and outlet availability both depend on the same family value, so they are always
        /// offered together.
        /// </summary>
        public bool IsInletAvailable => this.ProductFamily == ProductFamily.EMF;
        public string Inlet { get; set; }
        public string InletUnit { get; set; }

        public bool IsOutletAvailable => this.ProductFamily == ProductFamily.EMF;
        public string Outlet { get; set; }
        public string OutletUnit { get; set; }

        public string Comments { get; set; }

        public string ApplicationType { get; set; }
        public string ApplicationVersion { get; set; }

        /// <summary>
        /// Copies each of the 27 settable properties into a new instance. The availability flags
        /// are not copied; they follow from the copied ProductFamily.
        /// </summary>
        public VerificationInfo Clone()
        {
            return new VerificationInfo
            {
                CustomerName = this.CustomerName,
                CustomerNameLine2 = this.CustomerNameLine2,
                CustomerAddress = this.CustomerAddress,
                CustomerAddressLine2 = this.CustomerAddressLine2,
                CustomerAddressLine3 = this.CustomerAddressLine3,
                CustomerPhone = this.CustomerPhone,
                CustomerEmail = this.CustomerEmail,
                InspectorName = this.InspectorName,
                DeviceLocation = this.DeviceLocation,
                VerificationReason = this.VerificationReason,
                AmpermeterReference = this.AmpermeterReference,
                ApplicationType = this.ApplicationType,
                ApplicationVersion = this.ApplicationVersion,
                ProductFamily = this.ProductFamily,
                ProcessMedium = this.ProcessMedium,
                Temperature = this.Temperature,
                TemperatureUnit = this.TemperatureUnit,
                Pressure = this.Pressure,
                PressureUnit = this.PressureUnit,
                Density = this.Density,
                DensityUnit = this.DensityUnit,
                Inlet = this.Inlet,
                InletUnit = this.InletUnit,
                Outlet = this.Outlet,
                OutletUnit = this.OutletUnit,
                Comments = this.Comments,
                DateCreated = this.DateCreated
            };
        }
    }
}
