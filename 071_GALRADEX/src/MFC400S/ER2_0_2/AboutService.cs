/*
 * Provides about-screen data as a contract that takes no argument slots: a logo read from a
 * resource embedded in the running assembly, a fixed link, and a fixed application name text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AboutService.Contract.Arguments;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using TextResources.ResourceManager;

namespace MFC400S.ER2_0_2
{
	public class AboutService : ContractBase, IAboutServiceMobileContract, IAboutServiceCommonContract, IHmiContract
	{
		public AboutService(IHmiContractContext context)
			: this(context.Arguments, context.Environment, context.TextResourceManager, 0)
		{
		}
		/// <summary>
		/// Each read calls GetCompanyLogo again, so the resource is opened afresh rather than a
		/// stream being reused.
		/// </summary>
		public Stream CompanyLogo => GetCompanyLogo();
		public string CompanyUrl => "http://www.jaldeto.com";
		public Stream GetCompanyLogo()
		{
			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			// The resource name is the assembly's simple name plus a fixed suffix;
			// GetManifestResourceStream returns null if no resource by that name is embedded.
			return assembly.GetManifestResourceStream(assembly.GetName().Name + ".Resources.jaldeto_logo.png");
		}
		public int Offset { get; }
		public ITextResource ApplicationName { get; } = new DelegateTextResource(new DelegateTextResourceGetter<string>(() => "OPTICHECK Flow Mobile"));
		#region ContractBase implementation
		public AboutService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
			: base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}
		/// <summary>
		/// Zero slots and an empty ClassArguments: this contract reads nothing from the argument
		/// array.
		/// </summary>
		public int StructureLength => 0;
		public IEnumerable<IArgument> ClassArguments { get { yield break; } }
		public IEnumerable<ITextResource> TextResources { get { yield break; } }
		#endregion
		#region IHmiContract implementation
		public static string ContractId = "AboutService.EntryPoint";
		#endregion
	}
}
