/*
 * Backs a dialog page where the user enters a device tag and picks a medium type. Both arguments
 * go to the base as its argument list and are exposed through DeviceTag and DeviceMediumType,
 * which InitalArguments returns in that order. ValidateData runs the base checks first and then
 * can only add a tag error. It never marks the data valid itself.
 */
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using HMI.Core.ContractGeneration;
using LevelBasicWizardsServices.Contracts.Internationalization;
using System.Collections.Generic;
using TextResources;

namespace LevelBasicWizardsServices.Contracts.QuickSetup.Hmi
{
#pragma warning disable

    /// <summary>
    /// Medium Type Page Contract.
    /// </summary>
    public class MediumTypePageContract : PageContractWithArguments
    {
        /// <summary>
        /// Source of the InvalidTag message, loaded once in the constructor.
        /// </summary>
        private LevelBasicWizardsServicesContractsTexts texts;
        private readonly TypedArgument<string> deviceTag;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> mediumType;
        /// <summary>
        /// Initializes an instance of the <see cref = "MediumTypePageContract"/> class.
        /// </summary>
        public MediumTypePageContract(ITextResource pageTitle, ITextResource pageDescription, string pageId, ITextResourceManager textsResourceManager, TypedArgument<string> deviceTag, IComboTypedArgument<int, IStandardComboMember<int>> mediumType, IComboTypedArgument<int, IStandardComboMember<int>> deviceType = null) : base(pageTitle, pageDescription, pageId, new List<IArgument>() { deviceTag, mediumType }, null, PageType.Dialog)
        {
            #region Default Constructor

            this.deviceTag = deviceTag;
            this.mediumType = mediumType;
            // ValidateData reads this field, so the text resources must be set here before
            // validation runs.
            texts = textsResourceManager.LevelBasicWizardsServicesContractsTexts();
            #endregion
        }

        /// <summary>
        /// Gets the device tag argument.
        /// </summary>
        public TypedArgument<string> DeviceTag
        {
            get
            {
                return deviceTag;
            }
        }

        /// <summary>
        /// Gets the medium type argument.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> DeviceMediumType
        {
            get
            {
                return mediumType;
            }
        }

        /// <summary>
        /// Gets the initial arguments.
        /// </summary>
        public override IEnumerable<IArgument> InitalArguments
        {
            get
            {
                // These are the same two arguments, in the same order, as handed to the base
                // constructor.
                return new IArgument[] { DeviceTag, DeviceMediumType };
            }
        }

        /// <summary>
        /// Validates a Data of Page Contract.
        /// </summary>
        public override void ValidateData()
        {
            base.ValidateData();
            // CheckRange is given the argument's own current value. When it fails, the tag error
            // replaces PageError and validity becomes false. When it passes, nothing here changes
            // the base result.
            if (!DeviceTag.CheckRange(DeviceTag.Value))
            {
                PageError = texts.InvalidTag;
                IsDataValid = false;
            }
        }
    }
#pragma warning restore

}
