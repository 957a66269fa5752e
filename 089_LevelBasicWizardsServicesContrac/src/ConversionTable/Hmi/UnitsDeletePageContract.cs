using BasicWizardService.Contract.Hmi;
using HMI.Core;
using HMI.Core.ContractGeneration;
using LevelBasicWizardsServices.Contracts.FormulaCalculations;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace LevelBasicWizardsServices.Contracts.ConversionTable.Hmi
{
    /// <summary>
    /// Represents a service contract for a Wizard Page. Providing properties for knowing which individual arguments to visualize and their data.
    /// This contract is used for controlling the visibility and content of individual wizard pages. It's composed by a set of arguments that comprise
    /// all the parameters for knowing and grouping other arguments by visibility and related visualizations.
    /// Regarding labels and desriptions the property LabelArgumentContract:Label is used for it. The general contracts for Argument and also the 
    /// specialized ones extend theirs Label property as a means to represent a TextResource object, that is then used for representing a text resource
    /// when rendering the page in every connected client in local or remote mode
    /// </summary>
    public class UnitsDeletePageContract : PageContractWithArguments
    {

        #region fields

        private readonly IArgument pageVisible;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> lengthUnit;

        #endregion fields

        #region c'tor.
        /// <summary>
        /// construct the collection of arguments that represent a Wizard Page . The 
        /// arguments include a Text for the Page Title, one for the description and another for the Id.
        /// </summary>
        /// <param name="pageTitle">Page TexT Argument containing its title</param>
        /// <param name="pageDescription">The page text argument containing its description</param>
        /// <param name="pageId">The Page Id for recognizing correctly the instable page in UI when working in local or remote</param>
        /// <param name="pageVisible">The page visible Argument that control if the current page is set visible or not</param>
        /// <param name="lengthUnit">The typed Combo Argument for to select Length Units (meter, milimeter, ...)</param>
        /// <param name="outputFunctionPv">The typed Combo Argument to select Output function of the volume/flow led</param>
        /// <param name="levelMax">The typed Argument with the Level Maximum Value</param>
        /// <param name="levelMin">The typed Argument with the Level Minimum Value</param>
        public UnitsDeletePageContract(ITextResource pageTitle,
            ITextResource pageDescription,
            string pageId,
            IArgument pageVisible,
            IComboTypedArgument<int, IStandardComboMember<int>> lengthUnit,
            IComboTypedArgument<int, IStandardComboMember<int>> outputFunctionPv,
            TypedArgument<double> levelMax,
            TypedArgument<double> levelMin)
            : base(pageTitle, pageDescription, pageId, new[] { lengthUnit, outputFunctionPv})
        {
            // A null pageVisible is allowed and makes IsVisible always return true, so the page is
            // shown without a controlling argument.
            this.pageVisible = pageVisible;
            // Only lengthUnit and outputFunctionPv are handed to the base constructor;
            // pageVisible, levelMax and levelMin are kept here but are not part of the base
            // argument collection.
            this.lengthUnit = lengthUnit;
            // OutputFunctionPv has a public setter, so code that replaces it afterwards does not
            // change the argument array already passed to the base class.
            this.OutputFunctionPv = outputFunctionPv;
            // LevelMax and LevelMin are only stored and exposed; this page never reads or checks
            // them.
            LevelMax = levelMax;
            LevelMin = levelMin;
        }

        #endregion c'tor.

        #region methods

        /// <summary>
        /// returns an empty enumration, since no Arguments needs to be configured in this Page
        /// </summary>
        /// <returns>An Empty enumeration of Type IArgument</returns>

        public override IEnumerable<IArgument> GetConfigurationArguments()
        {
            // This page has no configuration arguments, so nothing is written to the device from
            // here; its arguments reach the base class only through the constructor.
            return Enumerable.Empty<IArgument>();
        }



        /// <summary>
        /// returns the collection of arguments that need to be set before the current page is rendered Empty enumeration of Type IArgument as 
        /// no initial arguments are needed in this page.
        /// </summary>
        public override IEnumerable<IArgument> InitalArguments => Enumerable.Empty<IArgument>();

        #endregion methods


        #region properties

        /// <summary>
        /// Geta a value indicating the page visibility status.  this maps to the Arguments.IsVisible values and is meant to override 
        /// default behavior in this class
        /// </summary>
        public override bool IsVisible { get { return pageVisible == null || pageVisible.IsVisible; } }


        /// <summary>
        /// returns the currently selected Length Unit typed argument
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> LengthUnit => lengthUnit;

        /// <summary>
        /// returns the currently selected Output Function Pv typed argument
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> OutputFunctionPv { get; set; }

        /// <summary>
        /// returns the level maximum value typed argument
        /// </summary>
        public TypedArgument<double> LevelMax { get; }

        /// <summary>
        /// returns the level minimum value typed argument
        /// </summary>
        public TypedArgument<double> LevelMin { get; }

        #endregion properties
    }
}
