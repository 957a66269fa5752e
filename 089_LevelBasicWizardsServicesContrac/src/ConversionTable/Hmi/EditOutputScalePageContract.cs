/*
 * Backs the wizard page that edits the output scale of a conversion table: the values for 0% and
 * 100%, their labels, the unit label and the output function. The constructor passes the 0% value,
 * the 100% value and the output function to the base class in an argument array, and keeps every
 * argument in a property. ValidateData runs the base validation first. It then always sets
 * PageError and IsDataValid itself, replacing whatever the base validation decided.
 */
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using LevelBasicWizardsServices.Contracts.Internationalization;
using TextResources;

namespace LevelBasicWizardsServices.Contracts.ConversionTable.Hmi
{
    public class EditOutputScalePageContract : EditConversionUnitsPageContract
    {
        private IComboTypedArgument<int, IStandardComboMember<int>> m_outputFunctionPv;
        private LevelBasicWizardsServicesContractsTexts m_texts;

        public EditOutputScalePageContract(ITextResource pageTitle,
            ITextResource pageDescription, string pageId,
            TypedArgument<double> conversionMin,
            TypedArgument<double> conversionMax,
            IComboTypedArgument<int, IStandardComboMember<int>>
                conversionTypeLabelUnit,
            IComboTypedArgument<int, IStandardComboMember<int>>
                percent100Label,
            IComboTypedArgument<int, IStandardComboMember<int>>
                percent0Label,
            IComboTypedArgument<int, IStandardComboMember<int>>
                outputFunctionPv,
            IArgument pageVisible, ITextResourceManager textsResourceManager)
            : base(pageTitle, pageDescription, pageId, pageVisible,
                new IArgument[]
                {
                    conversionMin, conversionMax, outputFunctionPv
                })
        {
            this.Conversion0 = conversionMin;
            this.OutputFunctionPv = outputFunctionPv;
            this.Conversion100 = conversionMax;
            this.Percent100Label = percent100Label;
            this.Percent0Label = percent0Label;
            // The text set is loaded once here so that ValidateData can pick its error messages
            // from it.
            m_texts = textsResourceManager.LevelBasicWizardsServicesContractsTexts();
            this.ConversionTypeLabelUnit = conversionTypeLabelUnit;
        }

        /// <summary>
        /// This page offers no initial arguments and no configuration arguments.
        /// </summary>
        public override IEnumerable<IArgument> InitalArguments => Enumerable.Empty<IArgument>();

        public override IEnumerable<IArgument> GetConfigurationArguments()
        {
            return Enumerable.Empty<IArgument>();
        }

        public override void ValidateData()
        {
            base.ValidateData();
            // The page is valid only when the 100% value does not exceed the inherited
            // ConversionTableMaxValue and is strictly above the 0% value. For example, with a
            // maximum of 10, a 0% value of 2 and a 100% value of 8 pass, while a 100% value of 12
            // fails.
            if (this.ConversionTableMaxValue >= this.Conversion100.Value)
            {
                if (this.Conversion100.Value > this.Conversion0.Value)
                {
                    this.PageError = null;
                    this.IsDataValid = true;
                    return;
                }
            }

            // The 0% check runs first, so it decides the message when both values are wrong. With
            // 0% at 5 and 100% at 5 the page reports InvalidPercent0Value. With 0% at 2, 100% at
            // 12 and a maximum of 10 it reports InvalidPercent100Value. With 0% at 15 and 100% at
            // 12 the 0% message still wins.
            if (this.Conversion0.Value >= this.Conversion100.Value)
            {
                this.PageError = m_texts.InvalidPercent0Value;
            }
            else
            {
                this.PageError = m_texts.InvalidPercent100Value;
            }

            this.IsDataValid = false;
        }

        public IComboTypedArgument<int, IStandardComboMember<int>> OutputFunctionPv
        {
            get => m_outputFunctionPv;
            set => m_outputFunctionPv = value;
        }
    }
}
