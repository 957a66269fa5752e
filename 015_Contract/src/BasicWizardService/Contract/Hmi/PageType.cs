using System;

namespace BasicWizardService.Contract.Hmi
{
	/// <summary>
	/// Represents the page type of a wizard page.
	/// </summary>
	public enum PageType
	{
		/// <summary>
		/// When a generic page is being selected, only the GenericPage Viewmodel is initiated.
		/// </summary>
		GenericPage,
		/// <summary>
		/// When a page with arguments is being selected, the ViewModel Constructor with Object
		/// parameter is initiated with Viewmodel.Argument as object instance.
		/// </summary>
		PageWithArguments,
		/// <summary>
		/// When a page with a service is being selected, the ViewModel Constructor with Object
		/// parameter is initiated with Viewmodel.Service as object instance.
		/// </summary>
		PageWithService,
		/// <summary>
		/// These values continue from PageWithService (2), so Undefined is 3, not 0. Inserting or
		/// reordering members shifts every later number.
		/// </summary>
		Undefined,
		DefaultPage,
		Normal,
		Execution,
		Edit,
		Dialog,
		Configuration,
		Content,
		Control,
		Summary,
		ViewContent,
		LineDiagram,
	}
}
