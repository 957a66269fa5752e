/*
 * Popup that lists several input items and enables commit only when every item is valid. A
 * template selector uses the IP template for IpInputPopupViewModelItem entries and the string
 * template for all others. Assigning a new Items sequence validates each item through
 * ValidateCommand. That command reruns one item's Validate and recomputes CommitEnabled over the
 * whole list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;
using Plugin.FluentValidationRules;
using Microsoft.Maui.Controls;


namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input
{
    internal class MultiInputPopupTemplateSelector : DataTemplateSelector
    {
        public DataTemplate IpTemplate { get; set; }
        public DataTemplate StringTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            DataTemplate dataTemplate;
            // Any item that is not an IP item, including numeric and date items, falls through to
            // the string template.
            if (item is IpInputPopupViewModelItem)
            {
                dataTemplate = IpTemplate;
            }
            else
            {
                dataTemplate = StringTemplate;
            }

            return dataTemplate;
        }
    }

    public class MultiInputPopupViewModel : PopupViewModel
    {
        public MultiInputPopupViewModel(HMIControlsTextResources textResources) : base(textResources)
        {
        }

        /// <summary>
        /// Items starts as an empty sequence rather than null, so All and foreach work before any
        /// assignment.
        /// </summary>
        private IEnumerable<IInputPopupViewModelItem> items = Enumerable.Empty<IInputPopupViewModelItem>();
        public IEnumerable<IInputPopupViewModelItem> Items
        {
            get => items;
            set
            {
                // SetProperty reports no change when the same sequence is assigned again, so
                // reassigning it skips revalidation.
                if(SetProperty(ref this.items, value))
                {
                    foreach(IInputPopupViewModelItem item in items)
                    {
                        ValidateCommand?.Execute(item);
                    }
                } 
            }
        }

        private Command<IInputPopupViewModelItem> validateCommand;
        public ICommand ValidateCommand
        {
            get => validateCommand ??
                   (validateCommand = new Command<IInputPopupViewModelItem>((IInputPopupViewModelItem item) =>
                   {
                       item.Validate();
                       // CommitEnabled is recomputed from every item's stored IsValid, not just
                       // the one validated. All returns true for an empty sequence.
                       this.CommitEnabled = Items.All(i => i.IsValid);
                   }));
        }
    }
}
