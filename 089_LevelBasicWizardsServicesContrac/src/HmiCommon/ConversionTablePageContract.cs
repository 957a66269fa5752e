namespace LevelBasicWizardsServices.Contracts.HmiCommon
{
    using BasicWizardService.Contract.Hmi;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using LevelBasicWizardsServices.Contracts.ConversionTable;
    using TextResources;
    
    /// <summary>
    /// Represents the contract of a conversion table
    /// </summary>
    /// <seealso cref="BasicWizardService.Contract.Hmi.PageContractWithService" />
    public abstract class ConversionTablePageContract : PageContractWithService
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance is the data ready for validation.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is data ready for validation; otherwise, <c>false</c>.
        /// </value>
        public bool IsDataReadyForValidation;
        /// <summary>
        /// Holds the minimum flow height value only; no property in this class checks it against
        /// the range fields below.
        /// </summary>
        double minimumFlowHeightValue;
        /// <summary>
        /// The range bounds are plain fields with no rule that Min is at most Max; whoever fills
        /// them must keep that order.
        /// </summary>
        double minimumFlowHeightRangeMin;
        double minimumFlowHeightRangeMax;
        /// <summary>
        /// The unit combos, conversion type and context have protected setters, so only derived
        /// pages assign them, and they stay null until they do.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> sourceTexts;
        IComboTypedArgument<int, IStandardComboMember<int>> destinationTexts;
        /// <summary>
        /// Holds an int and not the enum, so a value outside the ConversionTableMode range is not
        /// rejected here.
        /// </summary>
        TypedArgument<int> tableConversionType;
        IConversionTableContext conversionTableContext;
        /// <summary>
        /// This flag is public and settable by anyone, and nothing in this class clears it once it
        /// is set.
        /// </summary>
        bool shouldDisplayConversionLossOfPrecisionMessage;
        /// <summary>
        /// Determines whether [has minimum flow height].
        /// </summary>
        /// <returns></returns>
        public abstract bool HasMinimumFlowHeight();
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pageTitle">Title of page</param>
        /// <param name="pageDescription">Description of page</param>
        /// <param name="pageId">Id of Page</param>
        public ConversionTablePageContract(ITextResource pageTitle, ITextResource pageDescription, string pageId) : base(pageTitle, pageDescription, pageId)
        {
        }
        
        /// <summary>
        /// MinimumFlowHeight Argument
        /// </summary>
        public double MinimumFlowHeightValue
        {
            get
            {
                return minimumFlowHeightValue;
            }
            set
            {
                minimumFlowHeightValue = value;
            }
        }
        
        /// <summary>
        /// Minimum value of MinimumFlowHeight form conversion axe
        /// </summary>
        public double MinimumFlowHeightRangeMin
        {
            get
            {
                return minimumFlowHeightRangeMin;
            }
            set
            {
                minimumFlowHeightRangeMin = value;
            }
        }
        
        /// <summary>
        /// Maximum value of MinimumFlowHeight form conversion axe
        /// </summary>
        public double MinimumFlowHeightRangeMax
        {
            get
            {
                return minimumFlowHeightRangeMax;
            }
            set
            {
                minimumFlowHeightRangeMax = value;
            }
        }
        
        /// <summary>
        /// Source unit of conversion
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> SourceTexts
        {
            get
            {
                return sourceTexts;
            }
            protected set
            {
                sourceTexts = value;
            }
        }
        
        /// <summary>
        /// Destination unit of conversion
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> DestinationTexts
        {
            get
            {
                return destinationTexts;
            }
            protected set
            {
                destinationTexts = value;
            }
        }
        
        /// <summary>
        /// Type of conversion. According to <see cref="LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableMode"/>
        /// </summary>
        public TypedArgument<int> TableConversionType
        {
            get
            {
                return tableConversionType;
            }
            // Derived pages must set this before readers use it; the getter returns null until
            // then.
            protected set
            {
                tableConversionType = value;
            }
        }
        
        /// <summary>
        /// Conversion table generator
        /// </summary>
        public IConversionTableContext ConversionTableContext
        {
            get
            {
                return conversionTableContext;
            }
            // Readers must handle null until a derived page assigns the context.
            protected set
            {
                conversionTableContext = value;
            }
        }
        
        /// <summary>
        /// Warn user that a conversion of precision may occur when saving table
        /// </summary>
        public bool ShouldDisplayConversionLossOfPrecisionMessage
        {
            get
            {
                return shouldDisplayConversionLossOfPrecisionMessage;
            }
            set
            {
                shouldDisplayConversionLossOfPrecisionMessage = value;
            }
        }
    }
}
