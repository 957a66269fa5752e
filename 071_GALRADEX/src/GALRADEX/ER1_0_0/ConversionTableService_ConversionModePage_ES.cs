/*
 * Reads one page's data from a flat argument array, starting at Offset. The mode combo sits at
 * Offset, and the description and title text sit at Offset + 1 and Offset + 2. Each member is
 * created on first access and cached in a public field. The combo is built over a
 * ConversionTableModeType_FormatInfo container, so its raw value maps to and from the matching
 * mode item. ClassArguments and TextResources list these members for callers that process the page
 * as a whole.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core.ResourceManager;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;


namespace GALRADEX.ER1_0_0
{
	public class ConversionTableService_ConversionModePage_ES : ContractBase
	{
		public ConversionTableModeType_FormatInfo_ItemTypedArgument<int> _ConversionTableModeType;
		public ArgumentTextResource _ConversionTableService_ConversionModePage_Description;
		public ArgumentTextResource _ConversionTableService_ConversionModePage_Title;
		/// <summary>
		/// StructureLength is 3, matching the three slots this page consumes. With offset 5, for
		/// example, the page uses arguments 5, 6 and 7.
		/// </summary>
		public int Offset { get; } public ConversionTableService_ConversionModePage_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) { Offset = offset; }
		private ConversionTableModeType_FormatInfo_ItemTypedArgument<T> CreateConversionTableModeType<T>()
		{
			var enumContainer = new ConversionTableModeType_FormatInfo<T>("ConversionTableModeType", Environment, TextResourceManager);
			// Mapping to an item returns the first entry in All whose Value equals v under
			// EnumFieldConverter<T>.Equality, or null when none matches. Mapping back converts the
			// item's int Value to T. Both lambdas capture the same container, so all conversions
			// share its cached items.
			return new ConversionTableModeType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}
		/// <summary>
		/// The setter writes into the cached argument, creating it first when no read has happened
		/// yet.
		/// </summary>
		public ConversionTableModeType_FormatInfo_ItemTypedArgument<int> ConversionTableModeType { get => _ConversionTableModeType ?? (_ConversionTableModeType = CreateConversionTableModeType<int>()); set => ConversionTableModeType.Value = value.Value; }
		/// <summary>
		/// The resource is registered with the text resource manager once, and the returned
		/// resource is cached. The title below follows the same pattern at Offset + 2.
		/// </summary>
		public ITextResource ConversionTableService_ConversionModePage_Description => _ConversionTableService_ConversionModePage_Description ?? (_ConversionTableService_ConversionModePage_Description = TextResourceManager.RegisterTextResource(new ArgumentTextResource(Arguments[Offset + 1]), false));
		public ITextResource ConversionTableService_ConversionModePage_Title => _ConversionTableService_ConversionModePage_Title ?? (_ConversionTableService_ConversionModePage_Title = TextResourceManager.RegisterTextResource(new ArgumentTextResource(Arguments[Offset + 2]), false));
		/// <summary>
		/// The combo is the only class argument. The two text arguments are reported through
		/// TextResources instead.
		/// </summary>
		public int StructureLength => 3; public IEnumerable<IArgument> ClassArguments { get { yield return ConversionTableModeType; } }
		public IEnumerable<ITextResource> TextResources { get { yield return ConversionTableService_ConversionModePage_Description; yield return ConversionTableService_ConversionModePage_Title; } }
	}
}
