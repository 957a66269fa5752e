/*
 * Binds three consecutive argument slots from Offset to a page title, a unit selector presented as
 * a combo and an integer value. Members are built lazily on first get and cached. The unit
 * argument converts between the raw value and an item of its enumeration, whose items the combo
 * also offers as its choices.
 */
using HMI.Core.ContractGeneration;
using System;
using System.Linq;
using System.Collections.Generic;
using HMI.Core;
using TextResources;

namespace GALRADEX.ER1_0_0
{
	public class QuickSetupService_TankShapesPage_ES : ContractBase
	{
		public HMI.Core.ResourceManager.ArgumentTextResource _ConversionTableService_TankShapesPage_Title;
		
		public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50602_ConversionTableUnit;
		
		public TypedArgument<int> _Qs_TanksPage_Visibility;
		
		public ITextResource ConversionTableService_TankShapesPage_Title => _ConversionTableService_TankShapesPage_Title ?? (_ConversionTableService_TankShapesPage_Title = TextResourceManager.RegisterTextResource(new HMI.Core.ResourceManager.ArgumentTextResource(Arguments[Offset+0]), false));

		private UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50602_ConversionTableUnit<T>()
		{
			// A new enumeration container is made for each created argument; both conversions and
			// the choice list come from its All.
			var enumContainer = new UnitPar_50602_ConversionTableUnit_FormatInfo<T>("unitPar_50602", Environment, TextResourceManager);
			// Raw to item picks the first item whose Value equals the raw value, or null if none
			// matches; item to raw converts the item's int Value back to T.
			return new UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset+1], TextResourceManager, new TypedArgumentConversion<T, UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>>((a,v)=>enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality(v,e.Value))), new TypedArgumentConversion<UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>,T>((a,e)=>EnumFieldConverter<T>.ConvertFrom((int)e.Value)),enumContainer.All);
		}
		
		public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50602_ConversionTableUnit
		{
			get { return _UnitPar_50602_ConversionTableUnit ?? (_UnitPar_50602_ConversionTableUnit = CreateUnitPar_50602_ConversionTableUnit<int>()); }
			// Copies only the value through the TypedArgument<int> view into the existing wrapper,
			// which must have been created by an earlier get.
			set { ((TypedArgument<int>)_UnitPar_50602_ConversionTableUnit).Value = ((TypedArgument<int>)value).Value; }
		}
		
		private TypedArgument<T> CreateQs_TanksPage_Visibility<T>()
		{
			return new TypedArgument<T>(Arguments[Offset+2], TextResourceManager);
		}
		
		public TypedArgument<int> Qs_TanksPage_Visibility
		{
			get { return _Qs_TanksPage_Visibility ?? (_Qs_TanksPage_Visibility = CreateQs_TanksPage_Visibility<int>()); }
			set { _Qs_TanksPage_Visibility.Value = ((TypedArgument<int>)value).Value; }
		}
		
		public int Offset
		{
			get; private set;
		}
		
		public QuickSetupService_TankShapesPage_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
		: base(arguments, environment, textResourceManager)
		{
			Offset = offset;
			
		}
		
		/// <summary>
		/// Slot Offset+0 holds the title, so ClassArguments yields only the other two.
		/// </summary>
		public int StructureLength => 3;
		
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				yield return UnitPar_50602_ConversionTableUnit;
				yield return Qs_TanksPage_Visibility;
			}
		}
		
		
		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				yield return ConversionTableService_TankShapesPage_Title;
			}
		}
	}
}
