namespace LevelBasicWizardsServices.Contracts.HmiCommon
{
    using System.Collections.Generic;
    using BasicWizardService.Contract.Hmi;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    
    /// <summary>
    /// Contract for the 'edit conversion units' page
    /// </summary>
    /// <seealso cref="BasicWizardService.Contract.Hmi.PageContractWithArguments" />
    public abstract class EditConversionUnitsPageContract : PageContractWithArguments
    {
        /// <summary>
        /// This is readonly and may be null; a null value means the page is always visible.
        /// </summary>
        readonly IArgument pageVisibility;
        TypedArgument<double> conversion0;
        TypedArgument<double> conversion100;
        IComboTypedArgument<int, IStandardComboMember<int>> conversionTypeLabelUnit;
        IComboTypedArgument<int, IStandardComboMember<int>> percent100Label;
        IComboTypedArgument<int, IStandardComboMember<int>> percent0Label;
        UnitModel conversionUnitModel;
        double conversionTableMaxValue;
        /// <summary>
        /// The default is 3 decimals; no bound is enforced, so a negative value can be set.
        /// </summary>
        int decimalsNumber = 3;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pageTitle">Localized title of page</param>
        /// <param name="pageDescription">Localized description of page</param>
        /// <param name="pageId">Id of Page</param>
        /// <param name="images">A collection of <see cref="ImageWithLegendContract"/> to render on 
        /// the page. This collection with no images by default.</param>
        /// <param name="type">The type of the page. <see cref="BasicWizardService.Contract.Hmi.PageType" /> for more information.</param>
        protected EditConversionUnitsPageContract(ITextResource pageTitle, ITextResource pageDescription, string pageId, IArgument pageVisibility, IList<IArgument> args, IEnumerable<ImageWithLegendContract> images = null, PageType type = PageType.Edit, bool isReadOnly = false) : base(pageTitle, pageDescription, pageId, args, images, type, isReadOnly)
        {
            this.pageVisibility = pageVisibility;
        }
        
        /// <summary>
        /// See <see cref="IPageContract.IsVisible"/>.
        /// </summary>
        public override bool IsVisible
        {
            get
            {
                // ReferenceEquals is used so that an overloaded == on the argument type cannot
                // change the null check.
                bool hasPageVisibility = !object.ReferenceEquals(this.pageVisibility, null);
                if (hasPageVisibility)
                {
                    // Visibility is delegated to the supplied argument, so it can change while the
                    // page exists.
                    return this.pageVisibility.IsVisible;
                }
                return true;
            }
        }
        
        /// <summary>
        /// Fourth value of conversion axe, index 0 (0%)
        /// </summary>
        public TypedArgument<double> Conversion0
        {
            get
            {
                return this.conversion0;
            }
            set
            {
                this.conversion0 = value;
            }
        }
        
        /// <summary>
        /// Fourth value of conversion axe, index 100 (100%)
        /// </summary>
        public TypedArgument<double> Conversion100
        {
            get
            {
                return this.conversion100;
            }
            set
            {
                this.conversion100 = value;
            }
        }
        
        /// <summary>
        /// Conversion type unit (data from enum <see cref="TableConversionType"/>)
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> ConversionTypeLabelUnit
        {
            get
            {
                return this.conversionTypeLabelUnit;
            }
            set
            {
                this.conversionTypeLabelUnit = value;
            }
        }
        
        /// <summary>
        /// label of percent 100 (display 0, or 4, or 3.8)
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> Percent100Label
        {
            get
            {
                return this.percent100Label;
            }
            set
            {
                this.percent100Label = value;
            }
        }
        
        /// <summary>
        /// label of percent 0 (display 0 or 20, or 3.8)
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> Percent0Label
        {
            get
            {
                return this.percent0Label;
            }
            set
            {
                this.percent0Label = value;
            }
        }
        
        /// <summary>
        /// unit designation symbol in unit's conversion axe (% or mA)
        /// </summary>
        public string ConversionUnitSymbol
        {
            get
            {
                // Returns null and does not throw when no unit model has been set.
                UnitModel unitModel = this.ConversionUnitModel;
                if ((object.ReferenceEquals(unitModel, null) != false))
                {
                    return null;
                }
                return unitModel.Symbol;
            }
        }
        
        /// <summary>
        /// Detailed unit type description (Percent: [%] or % or units)
        /// </summary>
        public string ConversionUnitDetailed
        {
            get
            {
                UnitModel unitModel = this.ConversionUnitModel;
                string unitName;
                if ((object.ReferenceEquals(unitModel, null) != false))
                {
                    unitName = null;
                }
                else
                {
                    unitName = unitModel.Name;
                }
                // string.Concat treats null as empty, so with no unit model the result is " []";
                // with a name of "Percent" and a symbol of "%" it is "Percent [%]".
                string separator = " [";
                // ConversionUnitModel is read a second time here, so a change made between the two
                // reads could pair the name of one model with the symbol of another.
                UnitModel symbolModel = this.ConversionUnitModel;
                string unitSymbol;
                if ((object.ReferenceEquals(symbolModel, null) != false))
                {
                    unitSymbol = null;
                }
                else
                {
                    unitSymbol = symbolModel.Symbol;
                }
                return string.Concat(unitName, separator, unitSymbol, "]");
            }
        }
        
        /// <summary>
        /// Conversion Unit Model
        /// </summary>
        public UnitModel ConversionUnitModel
        {
            get
            {
                return this.conversionUnitModel;
            }
            // No change notification is raised here, so ConversionUnitSymbol and
            // ConversionUnitDetailed only reflect the new model when they are next read.
            set
            {
                this.conversionUnitModel = value;
            }
        }
        
        /// <summary>
        /// Gets the conversion table maximum value.
        /// </summary>
        /// <value>
        /// The conversion table maximum value.
        /// </value>
        public double ConversionTableMaxValue
        {
            get
            {
                return this.conversionTableMaxValue;
            }
            // This value is not checked against Conversion0 or Conversion100.
            set
            {
                this.conversionTableMaxValue = value;
            }
        }
        
        /// <summary>
        /// Number of decimals after the edition
        /// </summary>
        /// <value>
        /// The decimals number.
        /// </value>
        public int DecimalsNumber
        {
            get
            {
                return this.decimalsNumber;
            }
            set
            {
                this.decimalsNumber = value;
            }
        }
    }
}
