/*
 * Binds four consecutive slots of a shared argument array, starting at Offset, to a page title and
 * three typed values. Each member is created lazily on first get and cached in its public backing
 * field, so later reads return the same wrapper. ClassArguments lists only the three typed values;
 * the title, built from slot Offset+0, is returned separately by TextResources.
 */
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using HMI.Core;
using TextResources;

namespace GALRADEX.ER1_0_0
{
	public class QuickSetupService_CustomFormulaPage_ES : ContractBase
	{
		public HMI.Core.ResourceManager.ArgumentTextResource _ConversionTableService_CustomFormulaPage_Title;
		
		public TypedArgument<int> _QuickSetupService_CustomFormulaPageVisibility;
		
		public TypedArgument<double> _Par_50014_TankBottomOffset_mm;
		
		public TypedArgument<double> _Par_31002_LevelMax_Clone_0;
		
		/// <summary>
		/// Registers the title with the text resource manager on the first read only; later reads
		/// return the cached resource.
		/// </summary>
		public ITextResource ConversionTableService_CustomFormulaPage_Title => _ConversionTableService_CustomFormulaPage_Title ?? (_ConversionTableService_CustomFormulaPage_Title = TextResourceManager.RegisterTextResource(new HMI.Core.ResourceManager.ArgumentTextResource(Arguments[Offset+0]), false));

		private TypedArgument<T> CreateQuickSetupService_CustomFormulaPageVisibility<T>()
		{
			return new TypedArgument<T>(Arguments[Offset+1], TextResourceManager);
		}
		
		public TypedArgument<int> QuickSetupService_CustomFormulaPageVisibility
		{
			get { return _QuickSetupService_CustomFormulaPageVisibility ?? (_QuickSetupService_CustomFormulaPageVisibility = CreateQuickSetupService_CustomFormulaPageVisibility<int>()); }
			// Copies only Value into the existing wrapper, so it stays bound to
			// Arguments[Offset+1]; the backing field must already exist, as it does after a get.
			set { _QuickSetupService_CustomFormulaPageVisibility.Value = ((TypedArgument<int>)value).Value; }
		}
		
		private TypedArgument<T> CreatePar_50014_TankBottomOffset_mm<T>()
		{
			return new TypedArgument<T>(Arguments[Offset+2], TextResourceManager);
		}
		
		public TypedArgument<double> Par_50014_TankBottomOffset_mm
		{
			get { return _Par_50014_TankBottomOffset_mm ?? (_Par_50014_TankBottomOffset_mm = CreatePar_50014_TankBottomOffset_mm<double>()); }
			set { _Par_50014_TankBottomOffset_mm.Value = ((TypedArgument<double>)value).Value; }
		}
		
		private TypedArgument<T> CreatePar_31002_LevelMax_Clone_0<T>()
		{
			return new TypedArgument<T>(Arguments[Offset+3], TextResourceManager);
		}
		
		public TypedArgument<double> Par_31002_LevelMax_Clone_0
		{
			get { return _Par_31002_LevelMax_Clone_0 ?? (_Par_31002_LevelMax_Clone_0 = CreatePar_31002_LevelMax_Clone_0<double>()); }
			set { _Par_31002_LevelMax_Clone_0.Value = ((TypedArgument<double>)value).Value; }
		}
		
		/// <summary>
		/// Index of this page's first slot; with offset 10 the page uses Arguments[10] through
		/// Arguments[13].
		/// </summary>
		public int Offset
		{
			get; private set;
		}
		
		public QuickSetupService_CustomFormulaPage_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
		: base(arguments, environment, textResourceManager)
		{
			Offset = offset;
			
		}
		
		/// <summary>
		/// Covers the title slot plus three value slots, one more than ClassArguments yields.
		/// </summary>
		public int StructureLength => 4;
		
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				yield return QuickSetupService_CustomFormulaPageVisibility;
				yield return Par_50014_TankBottomOffset_mm;
				yield return Par_31002_LevelMax_Clone_0;
			}
		}
		
		
		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				yield return ConversionTableService_CustomFormulaPage_Title;
			}
		}
	}
}
