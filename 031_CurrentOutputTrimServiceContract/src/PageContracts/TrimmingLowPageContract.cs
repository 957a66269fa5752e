using System.Collections.Generic;
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using TextResources;

namespace CurrentOutputTrim.Service.Contract.PageContracts
{
    /// <summary>
    /// Trimming Low Page Contract
    /// </summary>
    /// <seealso cref="BasicWizardService.Contract.Hmi.PageContractWithArguments" />
    public class TrimmingLowPageContract : PageContractWithArguments
    {
        /// <summary>
        /// Fixed at construction to the first entry of the argument list; later changes to the list
        /// do not affect it.
        /// </summary>
        private readonly IArgument trimmingLowArgument;
        private bool _isCalibrationValueSent;
        private bool _isSendToDeviceButtonEnabled;

        /// <summary>
        /// Trimming low argument
        /// </summary>
        public IArgument TrimmingLowArgument
        {
            get { return trimmingLowArgument; }
        }

        /// <summary>
        /// Trim value argument as typed argument
        /// </summary>
        public TypedArgument<double> TrimValue
        {
            get
            {
                // Null when the first argument is not a double typed argument, in which case Reset
                // throws a null reference exception.
                return TrimmingLowArgument as TypedArgument<double>;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the IsSendToDeviceButtonEnabled is enabled or not.
        /// </summary>
        public bool IsSendToDeviceButtonEnabled
        {
            get { return _isSendToDeviceButtonEnabled; }
            set { _isSendToDeviceButtonEnabled = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the calibrate value is sent to device or not.
        /// </summary>
        public bool IsCalibrationValueSent
        {
            get { return _isCalibrationValueSent; }
            set { _isCalibrationValueSent = value; }
        }

        /// <summary>
        /// Creates a new instance of TrimmingLowPageContract.
        /// </summary>
        /// <param name="pageTitle">The page title</param>
        /// <param name="pageDescription">The page description</param>
        /// <param name="pageId">The page identifier</param>
        /// <param name="args">The arguments</param>
        /// <param name="images">The images with legends</param>
        /// <param name="type">The page type, if none defaults to default page type</param>
        /// <param name="isReadOnly">if set to <c>true</c> the page is read only.</param>
        public TrimmingLowPageContract(
            ITextResource pageTitle,
            ITextResource pageDescription,
            string pageId,
            IList<IArgument> args,
            IEnumerable<ImageWithLegendContract> images = null,
            PageType type = PageType.DefaultPage,
            bool isReadOnly = false)
            : base(pageTitle, pageDescription, pageId, args, images, type, isReadOnly)
        {
            // Requires a non-empty list with the low trim value in the first position; an empty
            // list throws here.
            trimmingLowArgument = args[0];
        }

        /// <summary>
        /// Validate the data
        /// </summary>
        public override void ValidateData()
        {
            base.ValidateData();
            // Replaces the base result entirely: the page is valid only after the calibration
            // value has been sent, regardless of the trim value itself.
            IsDataValid = IsCalibrationValueSent;
        }

        /// <summary>
        /// Reset the page
        /// </summary>
        public override void Reset()
        {
            // The trim value goes back to its default before the base reset runs. The sent and
            // button flags are left as they were.
            TrimValue.Value = TrimValue.DefaultValue;
            base.Reset();
        }
    }
}
