/*
 * XAML markup extension that turns a file path into an ImageSource.
 */
using System;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace HMI.Controls.Mobile.Extensions
{

	/// <summary>
	/// ContentProperty lets XAML give the path as the extension's sole content. A null Source
	/// yields null instead of an image source.
	/// </summary>
	[ContentProperty(nameof(Source))]
	public class ImageResourceExtension : IMarkupExtension
	{
		public string Source { get; set; }

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			if (Source == null)
				return null;

			return ImageSource.FromFile(Source);
		}

	}

}
