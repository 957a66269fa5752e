/*
 * Backs a wizard page where a length unit and two distances are entered along with conversion
 * choices, and it checks those distances when the page is validated. The constructor gives the
 * unit and both distances to the base page as its arguments. It keeps the distances, the two
 * conversion combos and three visibility arguments for later queries. The query methods read combo
 * values or argument visibility live on each call, so they reflect the current user input.
 * ValidateData runs the base checks, records whether the distances changed, then reports only the
 * first failing rule: range before ordering.
 */
namespace LevelBasicWizardsServices.Contracts.QuickSetup.Hmi
{
    using System.Collections.Generic;
    using BasicWizardService.Contract.Hmi;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using LevelBasicWizardsServices.Contracts.FormulaCalculations;
    using LevelBasicWizardsServices.Contracts.Internationalization;
    using TextResources;

    public class AdjustmentPageContract : PageContractWithArguments
    {
        private readonly IArgument isConversionSupported;

        private readonly IArgument areConversionWantedOptionsVisible;

        private readonly IArgument areConversionOptionsVisible;

        private readonly TypedArgument<double> maximum2ValueArgument;

        private readonly TypedArgument<double> maximum3ValueArgument;

        private readonly LevelBasicWizardsServicesContractsTexts text;

        private readonly IComboTypedArgument<int, IStandardComboMember<int>> isConversionWanted;

        private readonly IComboTypedArgument<int, IStandardComboMember<int>> conversionOptions;

        /// <summary>
        /// Last seen distance values. The starting value of -1 means the first validation marks the
        /// page dirty unless both distances are exactly -1.
        /// </summary>
        private double previousMaximum2Value = -1;

        private double previousMaximum3Value = -1;

        /// <summary>
        /// The base receives the arguments in the order unit, distance3, distance2.
        /// </summary>
        public AdjustmentPageContract(
            ITextResource pageTitle,
            ITextResource pageDescription,
            string pageId,
            ITextResourceManager textResourceManager,
            IArgument lengthUnit,
            TypedArgument<double> distance2,
            TypedArgument<double> distance3,
            IEnumerable<ImageWithLegendContract> images,
            IComboTypedArgument<int, IStandardComboMember<int>> isConversionWanted,
            IComboTypedArgument<int, IStandardComboMember<int>> conversionOptions,
            IArgument isConversionSupported,
            IArgument areConversionWantedOptionsVisible,
            IArgument areConversionOptionsVisible,
            bool areOldDistanceParametersUsed)
            : base(pageTitle, pageDescription, pageId, new IArgument[] { lengthUnit, distance3, distance2 }, images, PageType.Content, false)
        {
            this.maximum2ValueArgument = distance2;
            this.isConversionWanted = isConversionWanted;
            this.areConversionOptionsVisible = areConversionOptionsVisible;
            this.text = textResourceManager.LevelBasicWizardsServicesContractsTexts();
            this.maximum3ValueArgument = distance3;
            this.isConversionSupported = isConversionSupported;
            this.areConversionWantedOptionsVisible = areConversionWantedOptionsVisible;
            this.conversionOptions = conversionOptions;
        }

        public IComboTypedArgument<int, IStandardComboMember<int>> IsConversionWanted => this.isConversionWanted;

        public IComboTypedArgument<int, IStandardComboMember<int>> ConversionOptions => this.conversionOptions;

        /// <summary>
        /// Only the visibility of this argument is used as the flag; its value is never read.
        /// </summary>
        public bool IsConversionSupportedForCurrentApplicationType()
        {
            return this.isConversionSupported.IsVisible;
        }

        public bool IsDefaultOption()
        {
            // Combo value 0 maps to true; every other value returns false.
            return this.ConversionOptions.Value == 0;
        }

        public bool IsUserDefinedMode()
        {
            return this.ConversionOptions.Value == 0;
        }

        public bool IsConversionWantedTrue()
        {
            // Combo value 1 means yes; 0 or any other value returns false.
            return this.IsConversionWanted.Value == 1;
        }

        public bool AreConversionWantedOptionsAvailable()
        {
            return this.areConversionWantedOptionsVisible.IsVisible;
        }

        public bool AreConversionOptionsAvailable()
        {
            return this.areConversionOptionsVisible.IsVisible;
        }

        public ConversionModeOptions MapToConversionModeOptions()
        {
            // Plain cast of the combo's int, so an int with no named enum member still converts
            // without an error.
            return (ConversionModeOptions)this.ConversionOptions.Value;
        }

        public override void ValidateData()
        {
            base.ValidateData();
            // Both bounds are inclusive: with Min 0 and Max 20, a value of 20 passes and 20.5
            // fails.
            bool isMaximum3ValueInRange = this.maximum3ValueArgument.Value >= this.maximum3ValueArgument.ValueRange.Min
                && this.maximum3ValueArgument.Value <= this.maximum3ValueArgument.ValueRange.Max;
            bool isMaximum2ValueInRange = this.maximum2ValueArgument.Value >= this.maximum2ValueArgument.ValueRange.Min
                && this.maximum2ValueArgument.Value <= this.maximum2ValueArgument.ValueRange.Max;
            // Runs before the range check, so a change is recorded and IsDataDirty is set even
            // when the new values turn out invalid.
            this.UpdatePreviousMaximumValues();
            if (!isMaximum3ValueInRange || !isMaximum2ValueInRange)
            {
                this.PageError = this.text.InvalidRanges;
                this.IsDataValid = false;
                // Returning here keeps the range message from being replaced by the ordering
                // message.
                return;
            }

            if (!this.ValidateDistance())
            {
                this.PageError = this.text.DistanceValuesNotValid;
                this.IsDataValid = false;
            }
        }

        private void UpdatePreviousMaximumValues()
        {
            // Exact double comparison; a change in either value alone counts as a change.
            if (this.maximum2ValueArgument.Value == this.previousMaximum2Value
                && this.maximum3ValueArgument.Value == this.previousMaximum3Value)
            {
                return;
            }

            this.previousMaximum2Value = this.maximum2ValueArgument.Value;
            this.previousMaximum3Value = this.maximum3ValueArgument.Value;
            this.IsDataDirty = true;
        }

        private bool ValidateDistance()
        {
            // distance3 must be at least distance2: 5 and 5 passes, while distance3 4 with
            // distance2 5 fails.
            return this.maximum3ValueArgument.Value >= this.maximum2ValueArgument.Value;
        }
    }
}
