/*
 * Exposes two consecutive slots of a shared argument array as a page contract: the slot at Offset
 * becomes an integer visibility argument and the slot after it becomes a registered text resource.
 * Each wrapper is created on first read and then cached. ClassArguments yields the argument,
 * TextResources yields the title, and StructureLength reports the two slots the contract uses.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic; 
using TextResources;

namespace GALRADEX.ER1_0_0
{
	public class ConversionTableService_CustomFormulaPage_ES : ContractBase
	{
		public HMI.Core.TypedArgument<System.Int32> _ConversionTableService_CustomFormulaPage_Visibility;
		public HMI.Core.ResourceManager.ArgumentTextResource _ConversionTableService_CustomFormulaPage_Title;
		public System.Int32 Offset {get;}
		private HMI.Core.TypedArgument<T> CreateConversionTableService_CustomFormulaPage_Visibility<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
		}
		public HMI.Core.TypedArgument<System.Int32> ConversionTableService_CustomFormulaPage_Visibility
		{
			get
			{
				return _ConversionTableService_CustomFormulaPage_Visibility ?? (_ConversionTableService_CustomFormulaPage_Visibility = CreateConversionTableService_CustomFormulaPage_Visibility<System.Int32>());
			}
			set
			{
				// Writes the incoming Value into the cached wrapper rather than replacing it, so
				// the getter must have run first; until then the backing field is still null.
				_ConversionTableService_CustomFormulaPage_Visibility.Value = value.Value;
			}
		}
		public TextResources.ITextResource ConversionTableService_CustomFormulaPage_Title
		{
			get
			{
				// Registration with the text resource manager happens once, on first read, and
				// later reads return the cached instance.
				return _ConversionTableService_CustomFormulaPage_Title ?? (_ConversionTableService_CustomFormulaPage_Title = TextResourceManager.RegisterTextResource(new HMI.Core.ResourceManager.ArgumentTextResource(Arguments[Offset + 1])));
			}
		}
		/// <summary>
		/// The two slots are Offset and Offset + 1, so a contract placed after this one would start
		/// at Offset + 2.
		/// </summary>
		public System.Int32 StructureLength {get{ return 2;}}
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				yield return ConversionTableService_CustomFormulaPage_Visibility;
			}
		}
		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				yield return ConversionTableService_CustomFormulaPage_Title;
			}
		}
		public ConversionTableService_CustomFormulaPage_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, System.Int32 offset) : base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}
	}
}
