/*
 * Holds the state of a recording toolbar that has a left and a right action slot, an optional
 * progress bar and a playing flag. Only the two texts, the progress fields and IsPlaying are
 * written through SetProperty. The image and command of each slot are plain auto-properties whose
 * changes skip that helper.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls;
using HMI.Controls.Mobile.Utils;
using HMI.Runtime.Mobile;

namespace HMI.Controls.Mobile.Controls.Toolbar.ViewModels
{
    public class RecordingViewModel : NotificationObject
    {
	    public ImageSource ImgLeft { get; set; }
	    private string textLeft;
	    public string TextLeft
	    {
		    get => textLeft;
		    set => SetProperty(ref textLeft, value);
	    }
	    public ICommand CmdLeft { get; set; }
	    
	    public ImageSource ImgRight { get; set; }
	    public string textRight;
	    public string TextRight
	    {
		    get => textRight;
		    set => SetProperty(ref textRight, value);
	    }
	    public ICommand CmdRight { get; set; } 
	    
	    private bool hasProgressBar = false;
	    public bool HasProgressBar
	    {
		    get => hasProgressBar;
		    set => SetProperty(ref hasProgressBar, value);
	    }
	    
	    /// <summary>
	    /// Starts at 0.0 and is stored without clamping, so callers must keep it in whatever range
	    /// the view expects.
	    /// </summary>
	    private double progressValue = 0.0;
	    public double ProgressValue
	    {
		    get => progressValue;
		    set => SetProperty(ref progressValue, value);
	    }

	    /// <summary>
	    /// Being unsigned, it cannot hold a negative length; it stays 0 until set, and this class
	    /// fixes no unit.
	    /// </summary>
	    private uint progressAnimationLength;
	    public uint ProgressAnimationLength
	    {
		    get => progressAnimationLength;
		    set => SetProperty(ref progressAnimationLength, value);
	    }

	    private bool isPlaying = false;
	    public bool IsPlaying
	    {
		    get => isPlaying;
		    set => SetProperty(ref isPlaying, value);
	    }
    }
}
