/*
 * Chooses the data template for a page view model by its type. Both trim pages share one template,
 * and any other item, null included, throws InvalidOperationException.
 */
using System;
using CurrentOutputTrim.UI.Xamarin.ViewModels;
using Xamarin.Forms;

namespace CurrentOutputTrim.UI.Xamarin.Views
{
	public class WizardPageSelector : DataTemplateSelector
	{
		public DataTemplate InitialTemplate { get; set; }

		public DataTemplate TrimTemplate { get; set; }

		public DataTemplate TrimCompleteTemplate { get; set; }

		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			switch (item)
			{
				case InitialViewModel _:
					return InitialTemplate;
				case TrimLowViewModel _:
				case TrimHighViewModel _:
					return TrimTemplate;
				case TrimCompleteViewModel _:
					return TrimCompleteTemplate;
				default:
					throw new InvalidOperationException("Item not supported");
			}
		}
	}
}
