/*
 * Defines a wizard page for a custom conversion-table formula. It holds a length unit, a
 * conversion unit, level limits, an optional measuring range and a user-set factor and exponent.
 * ValidateData rejects a factor or exponent that is not positive.
 * GenerateConversionTableDataPoints hands the tank height from GetTankHeight, the factor, the
 * exponent and the table size to CustomFormulaCalculations. The result therefore reflects whatever
 * values those members hold at call time.
 */
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts.FormulaCalculations;
using LevelBasicWizardsServices.Contracts.Internationalization;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace LevelBasicWizardsServices.Contracts.SharedPageContracts
{
    public class CustomFormulaPageContract : PageContractWithArguments
    {
        /// <summary>
        /// Optional visibility source; when null the page is always shown, as IsVisible checks.
        /// </summary>
        private readonly IArgument pageVisible;
        private LevelBasicWizardsServicesContractsTexts texts;
        /// <summary>
        /// Stays null unless a range is passed in; when set, it takes priority over the level
        /// difference in GetTankHeight.
        /// </summary>
        private TypedArgument<double> measuringRange;
        public TypedArgument<double> levelMax;
        public TypedArgument<double> levelMin;
        /// <summary>
        /// Number of points requested from the custom formula calculation; fixed at construction.
        /// </summary>
        private int tableSize;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> conversionUnit;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> lengthUnit;
        /// <summary>
        /// Both coefficients start at 0.10, so a fresh page passes the positive-value checks in
        /// ValidateData.
        /// </summary>
        private double kFactor = 0.10;
        private double exposant = 0.10;
        private IUnitLibraryService unitService;

        public CustomFormulaPageContract(ITextResource pageTitle, ITextResource pageDescription, string pageId,
            IComboTypedArgument<int, IStandardComboMember<int>> lengthUnit, IComboTypedArgument<int, IStandardComboMember<int>> conversionUnit,
            TypedArgument<double> levelMax, TypedArgument<double> levelMin, int tableSize,
            IArgument pageVisible, ITextResourceManager textsResourceManager, TypedArgument<double> measuringRange = null)
            : base(pageTitle, pageDescription, pageId, null, null, PageType.Undefined, false)
        {
            this.lengthUnit = lengthUnit;
            this.texts = textsResourceManager.LevelBasicWizardsServicesContractsTexts();
            this.tableSize = tableSize;
            this.levelMax = levelMax;
            // The field is already null by default, so skipping a null range keeps GetTankHeight
            // on its level-difference fallback.
            if (measuringRange != null)
            {
                this.measuringRange = measuringRange;
            }
            this.conversionUnit = conversionUnit;
            this.pageVisible = pageVisible;
            this.levelMin = levelMin;
        }

        public override IEnumerable<IArgument> GetConfigurationArguments()
        {
            return Enumerable.Empty<IArgument>();
        }

        public override IEnumerable<IArgument> InitalArguments
        {
            get
            {
                // Only the two level arguments are reported as initial; the units and measuring
                // range are not listed.
                return new[] { levelMax, levelMin };
            }
        }

        public override bool IsVisible
        {
            get
            {
                return pageVisible == null || pageVisible.IsVisible;
            }
        }

        /// <summary>
        /// Validates the entered values
        /// </summary>
        public override void ValidateData()
        {
            // The base checks run first, and the checks below may then overwrite PageError and
            // clear IsDataValid.
            base.ValidateData();

            // Both coefficients invalid gets one combined message rather than only the first
            // failure; zero counts as invalid.
            if (KFactor <= 0 && Exposant <= 0)
            {
                base.PageError = texts.InvalidExposantOrFactor;
                IsDataValid = false;
            }
            else if (KFactor <= 0)
            {
                base.PageError = texts.InvalidKFactor;
                IsDataValid = false;
            }
            else if (Exposant <= 0)
            {
                base.PageError = texts.InvalidExposant;
                IsDataValid = false;
            }
        }

        /// <summary>
        /// Gets the tank height value.
        /// </summary>
        public double GetTankHeight()
        {
            // Precedence: measuring range, then max minus min (5.0 and 1.0 give 4.0), then 0 when
            // either level is missing.
            if (measuringRange != null)
            {
                return measuringRange.Value;
            }
            else if (levelMax != null && levelMin != null)
            {
                return levelMax.Value - levelMin.Value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the length unit value.
        /// </summary>
        public string GetLengthUnit()
        {
            return LengthUnit.DisplayValue;
        }

        public IComboTypedArgument<int, IStandardComboMember<int>> ConversionUnit { get { return conversionUnit; } }
        public IComboTypedArgument<int, IStandardComboMember<int>> LengthUnit { get { return lengthUnit; } }
        public double KFactor { get { return kFactor; } set { kFactor = value; } }
        public double Exposant { get { return exposant; } set { exposant = value; } }

        protected IUnitLibraryService UnitService
        {
            get
            {
                // Fetched from the service manager on first access and cached for later calls.
                if (unitService == null)
                {
                    unitService = ServiceManager.Get<IUnitLibraryService>(null, null).Service;
                }

                return unitService;
            }
        }

        public IEnumerable<ConversionTableDataPoint> GenerateConversionTableDataPoints()
        {
            // A new calculator is created for each call, so no state carries over between
            // generated tables.
            var customFormulaCalculations = new CustomFormulaCalculations();
            return customFormulaCalculations.CalculateConversionTableWithCustomFormula(GetTankHeight(), KFactor, Exposant, tableSize);
        }
    }
}
