/*
 * Backs a wizard page that chooses how a conversion table is handled, holding a table-size
 * argument and a conversion-mode combo. Only the table size is offered as an initial argument, and
 * the page exposes no configuration arguments. The selected mode is recorded in history as its
 * label and display text. Callers branch on the mode through three predicates, each comparing the
 * combo's integer value with one member of ConversionModeType.
 */
using System.Collections.Generic;
using System.Linq;
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using HMI.Core.ContractGeneration;
using LevelBasicWizardsServices.Contracts.FormulaCalculations;
using TextResources;


namespace LevelBasicWizardsServices.Contracts.ConversionTable.Hmi
{
    public class ConversionModePageContract : PageContractWithArguments
    {
        private TypedArgument<int> m_tableSize;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> m_conversionMode;


        public ConversionModePageContract(ITextResource pageTitle, ITextResource pageDescription,
            string pageId, TypedArgument<int> tableSize,
            IComboTypedArgument<int, IStandardComboMember<int>> conversionMode)
            : base(pageTitle, pageDescription, pageId, null)
        {
            m_conversionMode = conversionMode;
            this.TableSize = tableSize;
        }

        public TypedArgument<int> TableSize
        {
            get => m_tableSize;
            set => m_tableSize = value;
        }

        public override IEnumerable<IArgument> GetConfigurationArguments()
        {
            return Enumerable.Empty<IArgument>();
        }

        /// <summary>
        /// ConversionMode is deliberately not listed here, so only TableSize is handed over as a
        /// starting argument.
        /// </summary>
        public override IEnumerable<IArgument> InitalArguments => new[] { TableSize };

        public override IEnumerable<HistoryItem> GetHistoryItems()
        {
            var buffer = new List<HistoryItem>();
            // One history entry pairs the combo's label text with the display text of the current
            // selection, not its raw integer.
            buffer.Add(new HistoryItem(ConversionMode.Label.Value, ConversionMode.DisplayValue));
            return buffer;
        }

        public IComboTypedArgument<int, IStandardComboMember<int>> ConversionMode => m_conversionMode;

        public bool IsEditMode()
        {
            // The combo stores the mode as an int, so the enum member is cast to int for the
            // comparison.
            return this.ConversionMode.Value == (int)ConversionModeType.Edit;
        }

        public bool IsCheckImportData()
        {
            return this.ConversionMode.Value == (int)ConversionModeType.CheckImportData;
        }

        public bool IsDeleteMode()
        {
            return this.ConversionMode.Value == (int)ConversionModeType.Delete;
        }
    }
}
