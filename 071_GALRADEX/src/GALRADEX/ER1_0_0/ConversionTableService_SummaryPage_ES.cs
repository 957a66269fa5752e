/*
 * Maps a 23-slot window of a shared argument array, starting at Offset, onto a summary page
 * contract. The title at Offset becomes a registered text resource, and Offset + 1 holds a double
 * distance value. A nested pictures contract is handed the window from Offset + 2, and this
 * class's own slots resume at Offset + 18 with a volume text selector, a string tag and three
 * enum-backed selectors, ending at Offset + 22. Every member is built on first read and cached in
 * its public backing field. ClassArguments lists all arguments, nested ones included, in slot
 * order, while the title is reported separately through TextResources.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic; 
using System.Linq; 
using TextResources;

namespace GALRADEX.ER1_0_0
{
	public class ConversionTableService_SummaryPage_ES : ContractBase
	{
		public HMI.Core.ResourceManager.ArgumentTextResource _ConversionTableService_SummaryPage_Title;
		public HMI.Core.TypedArgument<System.Double> _Par_42009_Distance_Clone_0;
		/// <summary>
		/// Backing field for the nested pictures contract, which receives the same Arguments array
		/// together with a start offset of Offset + 2.
		/// </summary>
		public ConversionTableService_SummaryPage_Pictures_ES _ConversionTableService_SummaryPage_Pictures;
		public ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_ItemTypedArgument<System.Int32> _ConversionTable_VolumeOrVolumeFlowCalculated_Text;
		public HMI.Core.TypedArgument<System.String> _MnuEp_Tag_1801;
		public Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<System.Int32> _Par_35004_QuicksetupApplicationType;
		public Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<System.Int32> _Par_35003_QuicksetupMediumType;
		public ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_ItemTypedArgument<System.Int32> _ConversionTable_ConversionTableConditionalUnitLabels;
		public System.Int32 Offset {get;}
		public TextResources.ITextResource ConversionTableService_SummaryPage_Title
		{
			get
			{
				return _ConversionTableService_SummaryPage_Title ?? (_ConversionTableService_SummaryPage_Title = TextResourceManager.RegisterTextResource(new HMI.Core.ResourceManager.ArgumentTextResource(Arguments[Offset])));
			}
		}
		private HMI.Core.TypedArgument<T> CreatePar_42009_Distance_Clone_0<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		}
		public HMI.Core.TypedArgument<System.Double> Par_42009_Distance_Clone_0
		{
			get
			{
				return _Par_42009_Distance_Clone_0 ?? (_Par_42009_Distance_Clone_0 = CreatePar_42009_Distance_Clone_0<System.Double>());
			}
			set
			{
				// Copies the incoming Value into the cached wrapper, so it only works after the
				// getter has created that wrapper.
				_Par_42009_Distance_Clone_0.Value = value.Value;
			}
		}
		public ConversionTableService_SummaryPage_Pictures_ES ConversionTableService_SummaryPage_Pictures
		{
			get
			{
				// The nested contract starts at Offset + 2, and this class's own slots resume at
				// Offset + 18, so indices Offset + 2 through Offset + 17 are left to the nested
				// contract. For example, with Offset = 10 the nested contract starts at 12 and the
				// volume text reads slot 28.
				return _ConversionTableService_SummaryPage_Pictures ?? (_ConversionTableService_SummaryPage_Pictures = new ConversionTableService_SummaryPage_Pictures_ES(Arguments, Environment, TextResourceManager, Offset + 2));
			}
		}
		private ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_ItemTypedArgument<T> CreateConversionTable_VolumeOrVolumeFlowCalculated_Text<T>()
		{
			// The container supplies the list of selectable members (All), which the lookup lambda
			// and the options list both use.
			var enumContainer = new ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo<T>("ConversionTable_VolumeOrVolumeFlowCalculated_Text", Environment, TextResourceManager);
			// The first lambda maps a raw value v to the first member whose Value equals it, or to
			// the default when none matches. The second lambda turns a chosen member back into a
			// raw value.
			return new ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 18], TextResourceManager, (a,v) =>
			{
				return enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));
			}, (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}
		public ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_ItemTypedArgument<System.Int32> ConversionTable_VolumeOrVolumeFlowCalculated_Text
		{
			get
			{
				return _ConversionTable_VolumeOrVolumeFlowCalculated_Text ?? (_ConversionTable_VolumeOrVolumeFlowCalculated_Text = CreateConversionTable_VolumeOrVolumeFlowCalculated_Text<System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)_ConversionTable_VolumeOrVolumeFlowCalculated_Text).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}
		private HMI.Core.TypedArgument<T> CreateMnuEp_Tag_1801<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 19], TextResourceManager);
		}
		public HMI.Core.TypedArgument<System.String> MnuEp_Tag_1801
		{
			get
			{
				return _MnuEp_Tag_1801 ?? (_MnuEp_Tag_1801 = CreateMnuEp_Tag_1801<System.String>());
			}
			set
			{
				_MnuEp_Tag_1801.Value = value.Value;
			}
		}
		private Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<T> CreatePar_35004_QuicksetupApplicationType<T>()
		{
			// Same construction as the volume text selector, differing only in the container id
			// and the slot, Offset + 20.
			var enumContainer = new Par_35004_QuicksetupApplicationType_FormatInfo<T>("par_35004", Environment, TextResourceManager);
			return new Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 20], TextResourceManager, (a,v) =>
			{
				return enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));
			}, (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}
		public Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<System.Int32> Par_35004_QuicksetupApplicationType
		{
			get
			{
				return _Par_35004_QuicksetupApplicationType ?? (_Par_35004_QuicksetupApplicationType = CreatePar_35004_QuicksetupApplicationType<System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)_Par_35004_QuicksetupApplicationType).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}
		private Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<T> CreatePar_35003_QuicksetupMediumType<T>()
		{
			// Same pattern again, with its own container id, reading slot Offset + 21.
			var enumContainer = new Par_35003_QuicksetupMediumType_FormatInfo<T>("par_35003", Environment, TextResourceManager);
			return new Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 21], TextResourceManager, (a,v) =>
			{
				return enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));
			}, (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}
		public Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<System.Int32> Par_35003_QuicksetupMediumType
		{
			get
			{
				return _Par_35003_QuicksetupMediumType ?? (_Par_35003_QuicksetupMediumType = CreatePar_35003_QuicksetupMediumType<System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)_Par_35003_QuicksetupMediumType).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}
		private ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_ItemTypedArgument<T> CreateConversionTable_ConversionTableConditionalUnitLabels<T>()
		{
			var enumContainer = new ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo<T>("ConversionTable_ConversionTableConditionalUnitLabels", Environment, TextResourceManager);
			// This is the last own slot, Offset + 22, which is why StructureLength below is 23.
			return new ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 22], TextResourceManager, (a,v) =>
			{
				return enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));
			}, (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}
		public ConversionTable_ConversionTableConditionalUnitLabels_FormatInfo_ItemTypedArgument<System.Int32> ConversionTable_ConversionTableConditionalUnitLabels
		{
			get
			{
				return _ConversionTable_ConversionTableConditionalUnitLabels ?? (_ConversionTable_ConversionTableConditionalUnitLabels = CreateConversionTable_ConversionTableConditionalUnitLabels<System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)_ConversionTable_ConversionTableConditionalUnitLabels).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Counts Offset through Offset + 22, including the nested contract's range, so a contract
		/// placed after this one would start at Offset + 23.
		/// </summary>
		public System.Int32 StructureLength {get{ return 23;}}
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				yield return Par_42009_Distance_Clone_0;
				// Nested arguments are spliced in here so the sequence stays in slot order between
				// Offset + 1 and Offset + 18. Iterating this property also creates every wrapper,
				// since each yield goes through a lazy getter.
				foreach (var a in ConversionTableService_SummaryPage_Pictures.ClassArguments) yield return a;
				yield return ConversionTable_VolumeOrVolumeFlowCalculated_Text;
				yield return MnuEp_Tag_1801;
				yield return Par_35004_QuicksetupApplicationType;
				yield return Par_35003_QuicksetupMediumType;
				yield return ConversionTable_ConversionTableConditionalUnitLabels;
			}
		}
		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				// Only this contract's own title is yielded here; the nested contract's text
				// resources are not included in this sequence.
				yield return ConversionTableService_SummaryPage_Title;
			}
		}
		public ConversionTableService_SummaryPage_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, System.Int32 offset) : base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}
	}
}
