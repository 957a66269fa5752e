/*
 * Backs a wizard page where the user sets the values mapped to 0 % and 100 % of a conversion,
 * along with their unit labels and units. The constructor passes four arguments to the base and
 * keeps the rest in properties and fields. InitalArguments offers a different set of five.
 * ValidateData runs the base checks first, then compares the two conversion values with each other
 * and with the base's ConversionTableMaxValue to set PageError and IsDataValid.
 */
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using HMI.Core.ContractGeneration;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using LevelBasicWizardsServices.Contracts.Internationalization;
using System.Collections.Generic;
using System.Linq;
using TextResources;


namespace LevelBasicWizardsServices.Contracts.QuickSetup.Hmi
{
#pragma warning disable

    /// <summary>
    /// Page contract for editing the conversion values and units.
    /// </summary>
    public class EditUnitsPageContract : EditConversionUnitsPageContract
    {
        /// <summary>
        /// Localized messages that ValidateData uses as page errors. They are fetched once in the
        /// constructor.
        /// </summary>
        private LevelBasicWizardsServicesContractsTexts texts;
        /// <summary>
        /// This and the next field are used only in InitalArguments. Neither is among the arguments
        /// given to the base constructor.
        /// </summary>
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> defVolumeUnit;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> defVolumeFlowUnit;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> outputFunctionPV;
        /// <summary>
        /// Initializes an instance of the <see cref = "EditUnitsPageContract"/> class.
        /// </summary>
        public EditUnitsPageContract(ITextResource pageTitle, ITextResource pageDescription, string pageId, IArgument pageVisibility, TypedArgument<double> conversionMin, TypedArgument<double> conversionMax, IComboTypedArgument<int, IStandardComboMember<int>> outputFunctionPV, IComboTypedArgument<int, IStandardComboMember<int>> conversionTypeLabelUnit, IComboTypedArgument<int, IStandardComboMember<int>> percent100Label, IComboTypedArgument<int, IStandardComboMember<int>> percent0Label, IComboTypedArgument<int, IStandardComboMember<int>> conversionUnit, IComboTypedArgument<int, IStandardComboMember<int>> defVolumeUnit, IComboTypedArgument<int, IStandardComboMember<int>> defVolumeFlowUnit, ITextResourceManager textsResourceManager) : base(pageTitle, pageDescription, pageId: pageId, pageVisibility: pageVisibility, args: new IArgument[] { outputFunctionPV, conversionMin, conversionMax, conversionUnit })
        {
            #region Default Constructor

            // The min and max arguments become Conversion0 and Conversion100, the pair that
            // ValidateData compares.
            this.Conversion0 = conversionMin;
            this.ConversionTypeLabelUnit = conversionTypeLabelUnit;
            this.texts = textsResourceManager.LevelBasicWizardsServicesContractsTexts();
            this.Percent100Label = percent100Label;
            this.Conversion100 = conversionMax;
            this.outputFunctionPV = outputFunctionPV;
            this.defVolumeFlowUnit = defVolumeFlowUnit;
            this.defVolumeUnit = defVolumeUnit;
            this.Percent0Label = percent0Label;
            #endregion
        }

        /// <summary>
        /// Gets the initial arguments.
        /// </summary>
        public override IEnumerable<IArgument> InitalArguments
        {
            get
            {
                // The order is the two conversion values, then the output function and the two
                // default units. conversionUnit is not listed here, although it is passed to the
                // base.
                return new IArgument[] { Conversion0, Conversion100, outputFunctionPV, defVolumeUnit, defVolumeFlowUnit };
            }
        }

        /// <summary>
        /// Gets the history items.
        /// </summary>
        /// <returns>Iterates over the elements of enumerable.</returns>
        public override IEnumerable<HistoryItem> GetHistoryItems()
        {
            // The page contributes no history entries.
            return Enumerable.Empty<HistoryItem>();
        }

        /// <summary>
        /// Validates all arguments of the page contract.
        /// </summary>
        public override void ValidateData()
        {
            base.ValidateData();
            // A valid pair needs max strictly above min and no higher than
            // ConversionTableMaxValue. For example, min 0 and max 100 with a table max of 120
            // passes, while max 150 fails with InvalidPercent100Value.
            if (Conversion100.Value > Conversion0.Value)
            {
                if (ConversionTableMaxValue >= Conversion100.Value)
                {
                    // Clearing PageError removes a message left over from an earlier failed
                    // validation.
                    PageError = null;
                    IsDataValid = true;
                }
                else
                {
                    PageError = texts.InvalidPercent100Value;
                    IsDataValid = false;
                }
            }
            else
            {
                if (Conversion0.Value >= Conversion100.Value)
                {
                    // Reached when max does not exceed min. For example, min 100 and max 100 gives
                    // InvalidPercent0Value.
                    PageError = texts.InvalidPercent0Value;
                }
                else
                {
                    PageError = texts.InvalidPercent100Value;
                }
                // Every path through this branch marks the data invalid, whichever message was
                // chosen.
                IsDataValid = false;
            }
        }

    }
#pragma warning restore

}
