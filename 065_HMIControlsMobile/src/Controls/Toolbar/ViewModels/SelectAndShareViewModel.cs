/*
 * Holds the state of a selection toolbar with delete, share, import and close buttons, a
 * select-all action and a selected-count label. Each of the four image sources is created from a
 * file name when an instance is built. The Command properties start null and must be assigned from
 * outside. Only SelectedCountText, SelectAllCommand and AllSelected are written through
 * SetProperty.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls;
using HMI.Controls.Mobile.Utils;
using HMI.Runtime.Mobile;

namespace HMI.Controls.Mobile.Controls.Toolbar.ViewModels
{
    public class SelectAndShareViewModel : NotificationObject
    {
	    public ImageSource DeleteImg { get; set; } = ImageSource.FromFile("delete_recording_button.png");
	    public Command DeleteCommand {get; set;}

		public ImageSource ShareImg { get; set; } = ImageSource.FromFile("share_recording.png");
		public Command ShareCommand {get; set;}

		public ImageSource ImportImg { get; set; } = ImageSource.FromFile("import_icon.png");
		public Command ImportCommand {get; set;}

		public ImageSource CloseImg { get; set; } = ImageSource.FromFile("close_button.png");
	    /// <summary>
	    /// This plain auto-property does not go through SetProperty, unlike the count text below.
	    /// </summary>
	    public string SelectAllText { get; set; }

		private string selectedCountText;
	    public string SelectedCountText
	    {
		    get => selectedCountText;
		    set => SetProperty(ref selectedCountText, value);
	    }

	    private ICommand selectAllCommand;
	    public ICommand SelectAllCommand
	    {
		    get => selectAllCommand;
		    set => SetProperty(ref selectAllCommand, value);
	    }

		public Command EnableMultiSelectCommand { get; set; }

	    private bool allSelected;
	    public bool AllSelected
	    {
		    get => allSelected;
		    set => SetProperty(ref allSelected, value);
	    }
    }
}
