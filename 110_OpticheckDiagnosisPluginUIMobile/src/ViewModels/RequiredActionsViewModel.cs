/*
 * Builds the list shown in a required-actions popup: the text of each action is prefixed with a
 * bullet and a space, and the given order is kept.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Utils;
using TextResources;

namespace OpticheckDiagnosisPlugin.UI.Mobile.ViewModels
{
    public class RequiredActionsViewModel : PopupViewModel
    {
        public RequiredActionsViewModel(IEnumerable<ITextResource> actions)
        {
            List<string> itemList = new List<string>();
            foreach(var action in actions)
            {
                itemList.Add("• " + action.Value);
            }

            Items = itemList;
        }

        public IEnumerable<string> Items { get; }
    }
}
