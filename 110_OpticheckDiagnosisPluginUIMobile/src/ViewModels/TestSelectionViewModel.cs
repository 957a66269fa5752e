/*
 * Adapts the additional tests of the test runner into bindable items. Each ISelection is wrapped
 * in a SelectableItem whose properties read and write the selection directly, and
 * SelectableItemGroup gives a named list of such items.
 */
using HMI.Controls.Mobile.Utils;
using OpticheckDiagnosis.Runtime;
using System.Collections.Generic;
using System.Linq;

namespace OpticheckDiagnosisPlugin.UI.Mobile.ViewModels
{
    public class TestSelectionViewModel : NotificationObject
    {
        public TestSelectionViewModel(ITestRunner testRunner)
        {
            // Select is lazy, so each enumeration, including the Any check below, runs the query
            // again and creates new wrappers.
            AdditionalInformationItems = testRunner.AdditionalTests.Select(
                sel => new SelectableItem(sel)
                );
        }

        public IEnumerable<SelectableItem> AdditionalInformationItems { get; }
        public bool HasAdditionalInformation => AdditionalInformationItems != null && AdditionalInformationItems.Any();
    }

    public class SelectableItemGroup : List<SelectableItem>
    {
        public string Name { get; }

        public SelectableItemGroup(string name, IEnumerable<SelectableItem> selections) : base(selections)
        {
            Name = name;
        }
    }

    public class SelectableItem(ISelection selection) : NotificationObject
    {
        private readonly ISelection selection = selection;

        public string Name => selection.Name.Value;
        public bool IsSelected
        {
            get => selection.IsSet;
            // Writes go straight to the selection without raising PropertyChanged.
            set => selection.IsSet = value;
        }
        public bool IsSelectable => selection.CanBeSet;
    }
}
