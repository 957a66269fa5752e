/*
 * Shapes test results for display. CategoryResultViewModel is a list of group results tagged with
 * a localized category name, so it can serve as one group of a grouped list.
 * TestGroupResultViewModel takes its description, status text, status and required actions from an
 * IGroupResult when it is built. It decides once whether there are any actions to show, and its
 * command opens a popup listing them.
 */
using System.Collections.Generic;
using System.Linq;
using HMI.Controls.Mobile.Utils;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosisPlugin.UI.Mobile.Internationalization;
using TextResources;
using Microsoft.Maui.Controls;
using HMI.Controls.Mobile.Services;
using System.Windows.Input;
using OpticheckDiagnosisPlugin.UI.Mobile.Views;
using CommunityToolkit.Maui.Views;

namespace OpticheckDiagnosisPlugin.UI.Mobile.ViewModels
{
    public class CategoryResultViewModel : List<TestGroupResultViewModel>
    {
        private readonly ITextResource categoryName;

        public CategoryResultViewModel(ITextResource categoryName, List<TestGroupResultViewModel> items) : base(items)
        {
            this.categoryName = categoryName;
        }

        /// <summary>
        /// The name is read from the resource on each access.
        /// </summary>
        public string CategoryName => categoryName.Value;
    }

    public class TestGroupResultViewModel
    {
        private readonly OpticheckDiagnosisPluginUIMobileTexts texts;
        private readonly ITextResource description;
        private readonly ITextResource status;
        private readonly IEnumerable<ITextResource> requiredActions;

        public TestGroupResultViewModel(IGroupResult testResult, OpticheckDiagnosisPluginUIMobileTexts texts)
        {
            this.texts = texts;

            this.description = testResult.Description;
            this.status = testResult.StatusText;
            this.Status = testResult.Status;
            this.requiredActions = testResult.RequiredActions;


            // True only if at least one required action has non-empty text. For example, two
            // actions whose values are both empty give false. It is computed once here, from the
            // values at construction time.
            this.HasRequiredActions = requiredActions.Any(ra => !string.IsNullOrEmpty(ra.Value));

        }

        public string Description => description.Value;
        public string StatusText => status.Value;
        public TestStatus Status { get; }
        public bool HasRequiredActions { get; }

        private ICommand showActions;
        /// <summary>
        /// The command is created on first use and then cached in showActions.
        /// </summary>
        public ICommand ShowRequiedActionsCommand => showActions ??=
            new Microsoft.Maui.Controls.Command(async () =>
            {
                // Prevents an empty popup when every action text was empty.
                if (!HasRequiredActions)
                {
                    return;
                }
                RequiredActionsViewModel vm = new RequiredActionsViewModel(requiredActions)
                {
                    DialogTitle = texts.RequiredActionsTitle.Value,
                    PositiveButtonText = texts.Ok.Value
                };

                // The popup receives the same resources that were captured at construction,
                // together with localized title and button texts.
                await DependencyService.Resolve<IPopupService>().ShowPopup(new RequiredActionsView(vm));
            });
        public bool IsExcluded { get; set; }
    }
}
