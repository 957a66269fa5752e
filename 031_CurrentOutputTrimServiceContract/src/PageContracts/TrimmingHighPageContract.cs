using System.Collections.Generic;
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using TextResources;

namespace CurrentOutputTrim.Service.Contract.PageContracts
{
    /// <summary>
    /// Trimming High Page Contract
    /// </summary>
    /// <seealso cref="BasicWizardService.Contract.Hmi.PageContractWithArguments" />
    public class TrimmingHighPageContract : PageContractWithArguments
    {
        /// <summary>
        /// Fixed at construction to the first entry of the argument list; the page never re-reads
        /// the list afterwards.
        /// </summary>
        private readonly IArgument trimmingHighArgument;
        private bool _isCalibrationValueSent;
        private bool _isSendToDeviceButtonEnabled;

        /// <summary>
        /// Trimming high argument
        /// </summary>
        public IArgument TrimmingHighArgument
        {
            get { return trimmingHighArgument; }
        }

        /// <summary>
        /// Trim value argument as typed argument
        /// </summary>
        public TypedArgument<double> TrimValue
        {
            // Yields null when the first argument is not a double typed argument, so Reset would
            // then throw a null reference exception.
            get { return TrimmingHighArgument as TypedArgument<double>; }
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
        /// Creates a new instance of TrimmingHighPageContract.
        /// </summary>
        /// <param name="pageTitle">The page title</param>
        /// <param name="pageDescription">The page description</param>
        /// <param name="pageId">The page identifier</param>
        /// <param name="args">The arguments</param>
        /// <param name="images">The images with legends</param>
        /// <param name="type">The page type, if none defaults to default page type</param>
        /// <param name="isReadOnly">if set to <c>true</c> the page is read only.</param>
        public TrimmingHighPageContract(
            ITextResource pageTitle,
            ITextResource pageDescription,
            string pageId,
            IList<IArgument> args,
            IEnumerable<ImageWithLegendContract> images = null,
            PageType type = PageType.DefaultPage,
            bool isReadOnly = false)
            : base(pageTitle, pageDescription, pageId, args, images, type, isReadOnly)
        {
            // The caller must pass at least one argument, with the high trim value first; an empty
            // list throws here.
            trimmingHighArgument = args[0];
        }

        /// <summary>
        /// Validate the data
        /// </summary>
        public override void ValidateData()
        {
            base.ValidateData();
            // Overwrites whatever the base validation decided, so the page counts as valid only
            // once the value has been sent to the device.
            IsDataValid = IsCalibrationValueSent;
        }

        /// <summary>
        /// Reset the page
        /// </summary>
        public override void Reset()
        {
            // Restores the trim value before the base reset runs, so the base sees the default
            // rather than the last entered value. The sent flag is not cleared here.
            TrimValue.Value = TrimValue.DefaultValue;
            base.Reset();
        }
    }
}
