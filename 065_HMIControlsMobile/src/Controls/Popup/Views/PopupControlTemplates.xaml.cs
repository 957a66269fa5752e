/*
 * Code-behind for a MAUI resource dictionary that loads its paired XAML templates when
 * constructed.
 */
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Popup.Views
{
    public partial class PopupControlTemplates : ResourceDictionary
    {
        public PopupControlTemplates()
        {
            InitializeComponent();
        }
    }
}
