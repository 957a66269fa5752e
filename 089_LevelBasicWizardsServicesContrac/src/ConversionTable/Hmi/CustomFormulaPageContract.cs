/*
 * Holds the inputs of a configuration page that builds a level conversion table from a custom
 * formula. These inputs are the length and conversion unit combos, the maximum and minimum level
 * arguments, a table size, and a factor and exponent set through properties. ValidateData rejects
 * a non-positive factor or exponent. GenerateConversionTableDataPoints derives the tank height
 * from the two level arguments and passes it, with the factor, exponent and table size, to
 * CustomFormulaCalculations.
 */
using Level.ConversionTable.Model;
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using LevelBasicWizardsServices.Contracts.FormulaCalculations;
using LevelBasicWizardsServices.Contracts.Internationalization;
using System.Linq;
using TextResources;

namespace LevelBasicWizardsServices.Contracts.ConversionTable.Hmi
{
    public class CustomFormulaPageContract : PageContractWithArguments 
    {
        private readonly IArgument visibleArgument;
        private LevelBasicWizardsServicesContractsTexts texts;
        private int tableSize;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> conversionUnit;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> lengthUnit;
        /// <summary>
        /// kFactor and exposant both start at 0 until their properties are set, so ValidateData
        /// fails on a fresh instance.
        /// </summary>
        private double kFactor;
        private double exposant;
        private IUnitLibraryService unitService;

        public TypedArgument<double> levelMax;

        public TypedArgument<double> levelMin;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CustomFormulaPageContract class.
        /// </summary>
        public CustomFormulaPageContract(ITextResource pageTitle, ITextResource pageDescription, string pageId, IComboTypedArgument<int, IStandardComboMember<int>> lengthUnit, IComboTypedArgument<int, IStandardComboMember<int>> conversionUnit, TypedArgument<double> levelMax, TypedArgument<double> levelMin, int tableSize, IArgument pageVisible, ITextResourceManager textsResourceManager ) 
            : base(pageTitle, pageDescription, pageId, null, null, PageType.Configuration, false)
        {
            this.lengthUnit = lengthUnit;
            this.conversionUnit = conversionUnit;
            visibleArgument = pageVisible;
            texts = textsResourceManager.LevelBasicWizardsServicesContractsTexts();
            this.tableSize = tableSize;
            this.levelMin = levelMin;
            this.levelMax = levelMax;
        }

        #endregion

        #region IPageContract implementation

        public override IEnumerable<IArgument> GetConfigurationArguments()
        {
            // The page exposes no configuration arguments; its inputs come in through the
            // constructor and the KFactor and Exposant properties.
            return Enumerable.Empty<IArgument>();
        }

        #endregion

        public override IEnumerable<IArgument> InitalArguments
        {
            get
            {
                // Only the two level arguments are reported, max first then min; the unit combos
                // are not included.
                return new TypedArgument<double>[] { levelMax, levelMin };
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether this page is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the page is visible; otherwise, <c>false</c>.
        /// </value>
        public override bool IsVisible
        {
            // A page built with a null visibility argument is always visible.
            get { return visibleArgument == null || visibleArgument.IsVisible; }
        }

        #region Protected methods

        /// <summary>
        /// Method to be called to check values validity
        /// </summary>
        public override void ValidateData()
        {
            // Base validation runs first; the checks below then set PageError and IsDataValid for
            // the first failing case and stop there.
            base.ValidateData();

            // The combined case is tested first, so when both values are 0 the page reports one
            // message covering both rather than only the exponent error.
            if (kFactor <= 0 && exposant <= 0)
            {
                this.PageError = texts.InvalidExposantOrFactor;
                this.IsDataValid = false;
                return;
            }

            if (exposant <= 0)
            {
                this.PageError = texts.InvalidExposant;
                this.IsDataValid = false;
                return;
            }

            // Reached only when the exponent is positive, so this message concerns the factor
            // alone.
            if (kFactor <= 0)
            {
                this.PageError = texts.InvalidKFactor;
                this.IsDataValid = false;
                return;
            }
        }

        #endregion Protected methods



        public double GetTankHeight()
        {
            // If either level argument is null the height is 0; otherwise it is max minus min,
            // e.g. 5.0 and 1.5 give 3.5. A min above max gives a negative height, which is
            // returned as is.
            if (levelMax != null && levelMin != null)
            {
                return levelMax.Value - levelMin.Value;
            }
            return 0;
        }

        public string GetLengthUnit()
        {
            return LengthUnit.DisplayValue;
        }

        public IComboTypedArgument<int, IStandardComboMember<int>> ConversionUnit
        {
            get { return conversionUnit; }
        }

        public IComboTypedArgument<int, IStandardComboMember<int>> LengthUnit
        {
            get { return lengthUnit; }
        }

        public double KFactor
        {
            get
            {
                return kFactor;
            }
            set { kFactor = value; }
        }

        public double Exposant
        {
            get
            {
                return exposant;
            }
            set { exposant = value; }
        }

        protected IUnitLibraryService UnitService
        {
            // The unit library service is looked up on first access and kept in unitService for
            // later calls.
            get { return unitService ?? (unitService = ServiceManager.Get<IUnitLibraryService>(null, null).Service); }
        }

        public IEnumerable<ConversionTableDataPoint> GenerateConversionTableDataPoints()
        {
            // A new calculator is made for each call, and the height, KFactor, Exposant and
            // tableSize passed to it are the values current at the moment of the call.
            var customFormulaCalculations = new CustomFormulaCalculations();
            return customFormulaCalculations.CalculateConversionTableWithCustomFormula(GetTankHeight(), KFactor, Exposant, tableSize);
        }
    }
}
