/*
 * Wraps a four-slot window of a shared argument array, starting at Offset, as the tank shapes page
 * contract. Slot Offset holds an enum-backed table type selector, Offset + 1 an integer
 * visibility, Offset + 2 an enum-backed unit selector, and Offset + 3 the page title, which is
 * registered as a text resource. Each member is created on first read and cached. ClassArguments
 * yields the three arguments in slot order, and TextResources yields the title.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic; 
using System.Linq; 
using TextResources;
using System;
namespace GALRADEX.ER1_0_0
{
	public class ConversionTableService_TankShapesPage_ES : ContractBase
	{
		public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<System.Int32> _Par_50605_ConversionTableType;
		public HMI.Core.TypedArgument<System.Int32> _ConversionTableService_TanksPage_Visibility;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<System.Int32> _UnitPar_50602_ConversionTableUnit;
		public HMI.Core.ResourceManager.ArgumentTextResource _ConversionTableService_TankShapesPage_Title;
		public System.Int32 Offset {get;}
		private Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T> CreatePar_50605_ConversionTableType<T>()
		{
			// The lookup uses the container's member list: a raw value maps to the first member
			// with an equal Value, or to the default when none matches, and a chosen member
			// converts back through ConvertFrom.
			var enumContainer = new Par_50605_ConversionTableType_FormatInfo<T>("par_50605", Environment, TextResourceManager);
			return new Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a,v) =>
			{
				return enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));
			}, (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}
		public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<System.Int32> Par_50605_ConversionTableType
		{
			get
			{
				return _Par_50605_ConversionTableType ?? (_Par_50605_ConversionTableType = CreatePar_50605_ConversionTableType<System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)_Par_50605_ConversionTableType).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}
		private HMI.Core.TypedArgument<T> CreateConversionTableService_TanksPage_Visibility<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		}
		public HMI.Core.TypedArgument<System.Int32> ConversionTableService_TanksPage_Visibility
		{
			get
			{
				return _ConversionTableService_TanksPage_Visibility ?? (_ConversionTableService_TanksPage_Visibility = CreateConversionTableService_TanksPage_Visibility<System.Int32>());
			}
			set
			{
				// Follows the same rule as the selector setters above: the value is copied into
				// the cached wrapper, so the getter must have run first.
				_ConversionTableService_TanksPage_Visibility.Value = value.Value;
			}
		}
		private UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50602_ConversionTableUnit<T>()
		{
			var enumContainer = new UnitPar_50602_ConversionTableUnit_FormatInfo<T>("unitPar_50602", Environment, TextResourceManager);
			// Built the same way as the table type selector, but with its own container id and
			// slot Offset + 2.
			return new UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, (a,v) =>
			{
				return enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));
			}, (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}
		public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<System.Int32> UnitPar_50602_ConversionTableUnit
		{
			get
			{
				return _UnitPar_50602_ConversionTableUnit ?? (_UnitPar_50602_ConversionTableUnit = CreateUnitPar_50602_ConversionTableUnit<System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<System.Int32>)_UnitPar_50602_ConversionTableUnit).Value = ((HMI.Core.TypedArgument<System.Int32>)value).Value;
			}
		}
		public TextResources.ITextResource ConversionTableService_TankShapesPage_Title
		{
			get
			{
				// The title is the last slot, so StructureLength is 4. For example, with Offset =
				// 5 the contract reads slots 5 to 8, and a following contract would start at 9.
				return _ConversionTableService_TankShapesPage_Title ?? (_ConversionTableService_TankShapesPage_Title = TextResourceManager.RegisterTextResource(new HMI.Core.ResourceManager.ArgumentTextResource(Arguments[Offset + 3])));
			}
		}
		public System.Int32 StructureLength {get{ return 4;}}
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				// The order follows the slot indices Offset, Offset + 1 and Offset + 2; the title
				// at Offset + 3 is reported only through TextResources.
				yield return Par_50605_ConversionTableType;
				yield return ConversionTableService_TanksPage_Visibility;
				yield return UnitPar_50602_ConversionTableUnit;
			}
		}
		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				yield return ConversionTableService_TankShapesPage_Title;
			}
		}
		public ConversionTableService_TankShapesPage_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, System.Int32 offset) : base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}
    }
}
