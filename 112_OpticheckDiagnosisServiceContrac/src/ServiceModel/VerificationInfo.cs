/*
 * Holds the customer and verification details entered for one device check, keeping every process
 * value as free text beside a separate unit string. Nothing here parses, validates or converts
 * values; each property just reads or writes its backing field. DateCreated is stamped when the
 * object is built, and Clone makes a property-by-property copy that keeps that stamp.
 * VerificationReport reads these values to print its report text.
 */
using System;

namespace OpticheckDiagnosisService.Contract.ServiceModel
{
    public class VerificationInfo
    {

        private string _customerName;

        // Customer information
        public string CustomerName { get => _customerName; set => _customerName = value; }


        private string _customerAddress;
        public string CustomerAddress { get => _customerAddress; set => _customerAddress = value; }


        private string _customerPhone;
        public string CustomerPhone { get => _customerPhone; set => _customerPhone = value; }


        private string _customerEmail;
        public string CustomerEmail { get => _customerEmail; set => _customerEmail = value; }



        // Verification information
        private string _inspectorName;
        public string InspectorName { get => _inspectorName; set => _inspectorName = value; }


        /// <summary>
        /// VerificationReport prints this value under the label Instrument Tag/ID.
        /// </summary>
        private string _deviceLocation;
        public string DeviceLocation { get => _deviceLocation; set => _deviceLocation = value; }


        private string _verificationReason;
        public string VerificationReason { get => _verificationReason; set => _verificationReason = value; }


        private ProductFamily _productFamily;
        public ProductFamily ProductFamily { get => _productFamily; set => _productFamily = value; }

        private string _processMedium;
        public string ProcessMedium { get => _processMedium; set => _processMedium = value; }


        /// <summary>
        /// Kept as text rather than a number, so any entry, such as 25 or an empty string, is
        /// accepted. TemperatureUnit names its unit separately.
        /// </summary>
        private string _temperature;
        public string Temperature { get => _temperature; set => _temperature = value; }


        private string _temperatureUnit;
        public string TemperatureUnit { get => _temperatureUnit; set => _temperatureUnit = value; }


        private string _pressure;
        public string Pressure { get => _pressure; set => _pressure = value; }


        private string _pressureUnit;
        public string PressureUnit { get => _pressureUnit; set => _pressureUnit = value; }


        private string _density;
        public string Density { get => _density; set => _density = value; }


        private string _densityUnit;
        public string DensityUnit { get => _densityUnit; set => _densityUnit = value; }


        /// <summary>
        /// VerificationReport prints this pair as Inlet Size and Inlet Size Units; Outlet and
        /// OutletUnit follow the same pattern.
        /// </summary>
        private string _inlet;
        public string Inlet { get => _inlet; set => _inlet = value; }

        private string _inletUnit;
        public string InletUnit { get => _inletUnit; set => _inletUnit = value; }

        private string _outlet;
        public string Outlet { get => _outlet; set => _outlet = value; }

        private string _outletUnit;
        public string OutletUnit { get => _outletUnit; set => _outletUnit = value; }


        private string _comments;
        public string Comments { get => _comments; set => _comments = value; }

        /// <summary>
        /// The initializer runs for every new instance, so the timestamp is the local time with
        /// offset at construction unless a caller overwrites it.
        /// </summary>
        private DateTimeOffset _dateCreated = DateTimeOffset.Now;
        public DateTimeOffset DateCreated { get => _dateCreated; set => _dateCreated = value; }

        /// <summary>
        /// Copies each property one by one into a new instance, so a property added to the class
        /// must also be added here or clones will lose it. DateCreated is assigned after the
        /// initializer has already stamped the copy with the current time. A clone made an hour
        /// later therefore still carries the original's creation time.
        /// </summary>
        public VerificationInfo Clone()
        {
            return new VerificationInfo
            {
                // Customer information
                CustomerName = CustomerName,
                CustomerAddress = CustomerAddress,
                CustomerPhone = CustomerPhone,
                CustomerEmail = CustomerEmail,

                // Verification information
                InspectorName = InspectorName,
                DeviceLocation = DeviceLocation,
                VerificationReason = VerificationReason,
                ProductFamily = this.ProductFamily,
                ProcessMedium = ProcessMedium,
                Temperature = Temperature,
                TemperatureUnit = TemperatureUnit,
                Pressure = Pressure,
                PressureUnit = PressureUnit,
                Density = Density,
                DensityUnit = DensityUnit,
                Inlet = Inlet,
                InletUnit = InletUnit,
                Outlet = Outlet,
                OutletUnit = OutletUnit,
                Comments = Comments,
                DateCreated = DateCreated,
            };
        }
    }
}
