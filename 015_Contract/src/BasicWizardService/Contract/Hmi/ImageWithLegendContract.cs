using HMI.Core;
using HMI.Core.ContractGeneration;

namespace BasicWizardService.Contract.Hmi
{
    /// <summary>
    /// Container aggregating the given validity argument, a legend text and a gif file name
    /// </summary>
    public class ImageWithLegendContract
    {
        private readonly TypedArgument<string> validityArgument;
        private readonly string filename;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> legend;

        /// <summary>
        /// Legend Constructor
        /// </summary>
        /// <param name="validityArgument">Visibility of this container</param>
        /// <param name="imageFile">Filename of Gif image</param>
        /// <param name="legend">Text of the section shown on the right of the image</param>
        public ImageWithLegendContract(TypedArgument<string> validityArgument, string imageFile, IComboTypedArgument<int, IStandardComboMember<int>> legend)
        {
            // A null validity argument is allowed and makes the container always visible.
            this.validityArgument = validityArgument;
            // The file name is stored as given and never checked for existence or format.
            this.filename = imageFile;
            this.legend = legend;
        }

        /// <summary>
        /// Returns visibility of this container
        /// </summary>
        public bool IsVisible => validityArgument == null || validityArgument.IsVisible;

        /// <summary>
        /// Returns the Gif filename
        /// </summary>
        public string FileName => filename;

        /// <summary>
        /// Legend Text
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> Legend => legend;
    }
}
