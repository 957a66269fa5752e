using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using TextResources;
namespace BasicWizardService.Contract.Hmi
{
    public class PageContractWithArguments : PageContract
    {
        private readonly IEnumerable<ImageWithLegendContract> images;
        private readonly bool isReadOnly;
        private IEnumerable<IArgument> arguments;
        private ITextResource progressText;
        private ProgressUpdateFunction onProgressUpdated;

        /// <summary>
        /// Contract of a page containing HMI arguments
        /// </summary>
        /// <param name="args">Arguments to fill in this page</param>
        /// <param name="images">Images, which are displayed at the right side of this page</param>
        /// <param name="type">Page Type, defaults to PageWithArguments</param>
        /// <param name="isReadOnly">Defines, if these fields cannot be changed</param>
        public PageContractWithArguments(
            ITextResource pageTitle,
            ITextResource pageDescription,
            string pageId,
            IList<IArgument> args,
            IEnumerable<ImageWithLegendContract> images = null,
            PageType type = PageType.PageWithArguments,
            bool isReadOnly = false)
            : base(pageTitle, pageDescription, pageId, type)
        {

            // Arguments may be null here; every method that enumerates them checks for null first.
            this.Arguments = args;
            // Null images become an empty sequence so ImageData can run FirstOrDefault without a
            // null check.
            this.images = images ?? Enumerable.Empty<ImageWithLegendContract>();
            this.isReadOnly = isReadOnly;
        }

        /// <summary>
        /// Can the user change or reset the values
        /// </summary>
        public bool IsReadOnly => isReadOnly;

        /// <summary>
        /// The arguments to show in this page
        /// </summary>
        public IEnumerable<IArgument> Arguments
        {
            get { return arguments; }
            set { arguments = value; }
        }

        /// <summary>
        /// all arguments of this page with a label and a value
        /// </summary>
        public override IEnumerable<HistoryItem> GetHistoryItems()
        {
            var items = new List<HistoryItem>();
            if (Arguments != null)
            {
                foreach (var arg in Arguments)
                {
                    // Each argument must have a non-null Label, otherwise reading Label.Value
                    // throws.
                    items.Add(new HistoryItem(arg.Label.Value, arg.DisplayValue));
                }
            }
            // With null Arguments this returns an empty list rather than null.
            return items;
        }

        /// <summary>
        /// all arguments of this page as summary items
        /// </summary>
        public override IEnumerable<SummaryItem> GetSummaryItems()
        {
            var items = new List<SummaryItem>();
            if (Arguments != null)
            {
                foreach (var arg in Arguments)
                {
                    // Each argument becomes one summary item in the same order; IsDynamic stays
                    // false and IsAlwaysVisible false through that constructor.
                    items.Add(new SummaryItem(arg));
                }
            }
            return items;
        }

        /// <summary>
        /// Resets the page values to the same state as when is opened the first time
        /// </summary>
        public virtual void ResetArguments()
        {
            if (Arguments != null)
            {
                foreach (var arg in Arguments)
                {
                    // Each argument resets its own value; with null Arguments nothing happens.
                    arg.ResetValue();
                }
            }
          }

        public virtual IEnumerable<IArgument> GetConfigurationArguments()
        {
            // Derived pages may override this to hand out a different set than the one shown.
            return Arguments;
        }

        public virtual IEnumerable<IArgument> InitalArguments
        {            
            // Defaults to the displayed arguments, so later changes to Arguments also change this
            // result.
            get { return Arguments; }
        }

        /// <summary>
        /// Returns the first visible image of this page or null if none is visible.
        /// </summary>
        public ImageWithLegendContract ImageData => images.FirstOrDefault(image => image.IsVisible);

        /// <summary>
        /// Text to be shown while transferring data
        /// </summary>
        public ITextResource ProgressText
        {
            get { return progressText; }
            set { progressText = value; }
        }

        /// <summary>
        /// Function to be called to update progress info
        /// </summary>
        public ProgressUpdateFunction OnProgressUpdated
        {
            get { return onProgressUpdated; }
            set { onProgressUpdated = value; }
        }
    }
}
