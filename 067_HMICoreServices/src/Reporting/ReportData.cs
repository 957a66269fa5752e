/*
 * Groups what a report needs: a header, overview device parameters, content data for each provider
 * keyed by string, and menu items. Each property just reads or writes its backing field.
 */
namespace HMI.Core.Services.Reporting
{
	using System.Collections.Generic;
	using HMI.Core.Services.ModelInfo;

	public class ReportData
	{
		ReportHeader reportHeader;

		IEnumerable<IArgument> overviewDeviceParameters;

		/// <summary>
		/// Keyed by a string for each content provider; the setter swaps the whole dictionary
		/// reference, not its entries.
		/// </summary>
		Dictionary<string, ReportContentProviderData> reportContentProvidersDataDictionary;

		IEnumerable<MenuItem> menuItems;

		public ReportHeader ReportHeader 
		{ 
			get => reportHeader; 
			set => reportHeader = value; 
		}
		
		public IEnumerable<IArgument> OverviewDeviceParameters 
		{ 
			get => overviewDeviceParameters; 
			set => overviewDeviceParameters = value; 
		}

		public Dictionary<string, ReportContentProviderData> ReportContentProvidersDataDictionary 
		{ 
			get => reportContentProvidersDataDictionary; 
			set => reportContentProvidersDataDictionary = value;
		}

		public IEnumerable<MenuItem> MenuItems
		{
			get => menuItems;
			set => menuItems = value;
		}		
	}
}
