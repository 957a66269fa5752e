/*
 * Holds what an info bar shows: its visibility, background colour and message text, plus an
 * optional command with its own label and image. Every property is written through the inherited
 * SetProperty helper, so none of them is a plain auto-property.
 */
using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using HMI.Controls.Mobile.Utils;
using HMI.Runtime.Mobile;

namespace HMI.Controls.Mobile.Controls.Toolbar.ViewModels
{
    public class InfoBarViewModel : NotificationObject
    {
        private bool isVisible;
        public bool IsVisible
        {
            get => isVisible;
            set => SetProperty(ref isVisible, value);
        }

        /// <summary>
        /// Starts transparent, so a bar that never gets a colour paints no background.
        /// </summary>
        private Color backgroundColor = Colors.Transparent;
        public Color BackgroundColor
        {
            get => backgroundColor;
            set => SetProperty(ref backgroundColor, value);
        }

		/// <summary>
		/// Text and CommandText start empty rather than null, while CommandImage and Command stay
		/// null until they are assigned.
		/// </summary>
		private string text = String.Empty;
        public string Text
        {
            get => text;
            set => SetProperty(ref text, value);
        }
        
        private string commandText = String.Empty;
        public string CommandText
        {
            get => commandText;
            set => SetProperty(ref commandText, value);
        }
        
	    private ImageSource commandImage;
	    public ImageSource CommandImage
	    {
		    get => commandImage;
		    set => SetProperty(ref commandImage, value);
	    }
	    
		private ICommand command;
		public ICommand Command
		{
			get => command;
			set => SetProperty(ref command, value);
		}
		
    }
}
