/*
 * Forwards page lifecycle calls to pages that implement IAppPage. For other pages, Initialize and
 * TearDown do nothing and OnBackPressed returns false.
 */
using System;
using System.Threading.Tasks;

using Microsoft.Maui.Controls;

using HMI.Controls.Mobile.Services;

namespace HMI.Controls.Mobile.Extensions
{

	public static class PageExtensions
	{

		public static async Task Initialize(this Page page)
		{
			if (page is IAppPage appPage)
				await appPage.Initialize();
		}

		public static async Task TearDown(this Page page)
		{
			if (page is IAppPage appPage)
				await appPage.TearDown();
		}

		/// <summary>
		/// requestFullRewind is passed through unchanged. The result is whatever the page returns.
		/// </summary>
		public static async Task<bool> OnBackPressed(this Page page, bool requestFullRewind)
		{
			if (page is IAppPage appPage)
				return await appPage.OnBackPressed(requestFullRewind);

			return false;
		}

	}

}
