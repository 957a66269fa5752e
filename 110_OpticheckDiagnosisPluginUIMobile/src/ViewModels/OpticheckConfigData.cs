/*
 * Backs an editable verification-information form. Seven Validatable fields hold the input and
 * validation state of each field, while Data holds the VerificationInfo that the validator checks.
 * ValidateCommand passes Data to validatables.Populate and then validates it, and the results are
 * applied back onto the fields through Validatables. ExtractCommonFields goes the other way: it
 * loads a stored report into Data and the fields, then validates. SetupForValidation must run
 * before any validation call, and the constructor ensures this.
 */
using Plugin.FluentValidationRules;
using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosisPlugin.UI.Mobile.Validators;
using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using FluentValidation;
using HMI.Controls.Mobile;
using HMI.Controls.Mobile.Utils;
using HMI.Core.Utils;
using System.Security.Cryptography;

namespace OpticheckDiagnosisPlugin.UI.Mobile.ViewModels
{
    public class OpticheckConfigData : NotificationObject, IValidate<VerificationInfo>, IDisposable
    {

        OpticheckConfigDataValidator validator;
        /// <summary>
        /// Groups the seven Validatable fields so that Clear, Populate and the validation results
        /// act on them together; it is built in SetupForValidation.
        /// </summary>
        Validatables validatables;
        /// <summary>
        /// Read by the can-execute check of ValidateCommand; it is false only while
        /// ExtractCommonFields is copying a report.
        /// </summary>
        private bool canValidate = true;
        #region Properties

        /// <summary>
        /// The name given to each Validatable matches the VerificationInfo property of the same
        /// name that the validator checks.
        /// </summary>
        private Validatable<string> customerName = new Validatable<string>("CustomerName");
        public Validatable<string> CustomerName
        {
            get { return customerName; }
            set { SetProperty(ref customerName, value); }
        }

        private Validatable<string> customerAddress = new Validatable<string>("CustomerAddress");
        public Validatable<string> CustomerAddress
        {
            get { return customerAddress; }
            set { SetProperty(ref customerAddress, value); }
        }

        private Validatable<string> customerPhone = new Validatable<string>("CustomerPhone");
        public Validatable<string> CustomerPhone
        {
            get { return customerPhone; }
            set { SetProperty(ref customerPhone, value); }
        }

        private Validatable<string> customerEmail = new Validatable<string>("CustomerEmail");
        public Validatable<string> CustomerEmail
        {
            get { return customerEmail; }
            set { SetProperty(ref customerEmail, value); }
        }

        private Validatable<string> inspectorName = new Validatable<string>("InspectorName");
        public Validatable<string> InspectorName
        {
            get { return inspectorName; }
            set { SetProperty(ref inspectorName, value); }
        }

        private Validatable<string> deviceLocation = new Validatable<string>("DeviceLocation");
        public Validatable<string> DeviceLocation
        {
            get { return deviceLocation; }
            set { SetProperty(ref deviceLocation, value); }
        }

        private Validatable<string> verificationReason = new Validatable<string>("VerificationReason");
        public Validatable<string> VerificationReason
        {
            get { return verificationReason; }
            set { SetProperty(ref verificationReason, value); }
        }

        /// <summary>
        /// The model that Validate checks; replacing it through the setter does not rebuild
        /// validatables.
        /// </summary>
        private VerificationInfo data = new();
        public VerificationInfo Data
        {
            get { return data; }
            set { SetProperty(ref data, value); }
        }

        #endregion

        public OpticheckConfigData()
        {
            SetupForValidation();
        }

        public void SetupForValidation()
        {
            validator = new OpticheckConfigDataValidator();
            // Only the fields listed here take part in Clear, Populate and ApplyResultsTo.
            validatables = new Validatables(new IValidity[]
            {
                CustomerName, CustomerAddress, // Validatable fields
                CustomerPhone, CustomerEmail,
                InspectorName, DeviceLocation,
                VerificationReason
            });
        }

        public void ClearValidation(string clearOptions = "")
        {
            // Clears the state of every field registered in SetupForValidation.
            validatables.Clear();
        }


        public ICommand ClearValidationCommand
        {
            get
            {
                // A new Command is built on each get, so bindings receive a fresh instance every
                // time.
                return new Command(() =>
                {
                    ClearValidation("");
                });
            }

        }

        public ICommand ValidateCommand
        {
            get
            {
                // Each get creates a new Command whose can-execute reads canValidate at call time.
                // ExtractCommonFields raises PropertyChanged for this property, so bound controls
                // fetch a new instance and check it again.
                return new Command(() =>
                {
                    validatables.Populate(Data);
                    Validate(Data);
                },
                () =>
                {
                    return canValidate;
                }
                );
            }
        }

        public OverallValidationResult Validate(VerificationInfo model)
        {
            // Runs the rules on model, passes the result to ApplyResultsTo with validatables, and
            // returns its overall result; callers may pass a model other than Data.
            return validator.Validate(model).ApplyResultsTo(validatables);
        }

        /// <summary>
        /// Copies nine fields from the report into Data, including AmpermeterReference and
        /// ProcessMedium, which have no Validatable. It then copies the seven validated fields into
        /// the field values and validates. report.VerificationInfo must be non-null.
        /// </summary>
        internal void ExtractCommonFields(VerificationReport report)
        {
            // Disabling validation first and signalling the command change keeps ValidateCommand
            // from running against a half-copied Data.
            canValidate = false;
            RaisePropertyChanged(nameof(ValidateCommand));
            Data.CustomerName = report.VerificationInfo.CustomerName;
            Data.CustomerAddress = report.VerificationInfo.CustomerAddress;
            Data.CustomerPhone = report.VerificationInfo.CustomerPhone;
            Data.CustomerEmail = report.VerificationInfo.CustomerEmail;
            Data.InspectorName = report.VerificationInfo.InspectorName;
            Data.DeviceLocation = report.VerificationInfo.DeviceLocation;
            Data.VerificationReason = report.VerificationInfo.VerificationReason;
            Data.AmpermeterReference = report.VerificationInfo.AmpermeterReference;
            Data.ProcessMedium = report.VerificationInfo.ProcessMedium;

            // The field values are set from Data after all the copies, so both hold the same
            // report values.
            CustomerName.Value = Data.CustomerName;
            CustomerAddress.Value = Data.CustomerAddress;
            CustomerPhone.Value = Data.CustomerPhone;
            CustomerEmail.Value = Data.CustomerEmail;
            InspectorName.Value = Data.InspectorName;
            DeviceLocation.Value = Data.DeviceLocation;
            VerificationReason.Value = Data.VerificationReason;

            canValidate = true;
            RaisePropertyChanged(nameof(ValidateCommand));

            // Validation runs after canValidate is restored, so loading a report applies
            // validation results to the fields at once.
            Validate(Data);
        }

        public  void Dispose()
        {
            Dispose(true);
        }
        /// <summary>
        /// Disposes the seven Validatable fields; Data and validatables are left as they are.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            customerName.Dispose();
            customerAddress.Dispose();
            customerPhone.Dispose();
            customerEmail.Dispose();
            inspectorName.Dispose();
            deviceLocation.Dispose();
            verificationReason.Dispose();
        }
    }
}
