/*
 * Exposes a block of 151 consecutive entries of a shared argument array, starting at Offset, as
 * typed current-output settings. The first four entries are hardware-select combo arguments, each
 * built on first access with its own enum container. The next three 49-entry blocks go to the
 * terminal structs A, B and C. The constructor pairs selects A to C with terminals A to C in
 * HardwareOutputs, so those six members are created at once, while select D is created only when
 * read.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using TextResources;
using HMI.Core;
using Components.Contract;
using HMI.Core.ContractGeneration;
using CurrentOutputService.Contract.GDC;
// ReSharper disable RedundantNameQualifier
// ReSharper disable UseStringInterpolation
// ReSharper disable UnusedMember.Global
// ReSharper disable CheckNamespace
// ReSharper disable UnusedMember.Global

namespace MFC400S.ER2_0_2
{
	public class CurrentOutputService : ContractBase, ICurrentOutputContract
	{
		public static string ContractId = @"CurrentOutputService.EntryPoint";
		/// <summary>
		/// Backing fields for the lazy properties below; each stays null until its getter runs.
		/// </summary>
		public FmtInfgdc_42096_32_ItemTypedArgument<int> _Hardware_Select_A;
		public FmtInfgdc_42097_32_ItemTypedArgument<int> _Hardware_Select_B;
		public FmtInfgdc_42098_32_ItemTypedArgument<int> _Hardware_Select_C;
		public FmtInfgdc_42099_32_ItemTypedArgument<int> _Hardware_Select_D;
		public Terminal_A_Current_Out_struct _Terminal_A_Current_Out_struct;
		public Terminal_B_Current_Out_struct _Terminal_B_Current_Out_struct;
		public Terminal_C_Current_Out_struct _Terminal_C_Current_Out_struct;

		/// <summary>
		/// Starts at offset 0, so select A reads Arguments[0] and terminal C's block begins at
		/// Arguments[102].
		/// </summary>
		public CurrentOutputService(IHmiContractContext context)
			: this(context.Arguments, context.Environment, context.TextResourceManager, 0)
		{
		}
		public int Offset { get; }

		/// <summary>
		/// Always empty: no measurement units are offered.
		/// </summary>
		public IEnumerable<TypedArgument<int>> MeasurementUnits => Enumerable.Empty<TypedArgument<int>>();

		public IEnumerable<(IComboTypedArgument<int, IStandardComboMember<int>>, ICurrentOutputArgs)> HardwareOutputs { get; }

		public CurrentOutputService(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset)
			: base(arguments, environment, textResourceManager)
		{
        	// Offset must be set before the tuple array below, because reading those properties
        	// builds them from Arguments positions relative to Offset.
        	Offset = offset;
			// Only three pairs: select D has no terminal and is absent from HardwareOutputs.
			var outputSettings = new (IComboTypedArgument<int, IStandardComboMember<int>> ComboArg, ICurrentOutputArgs CurrentOutputArgs)[]
			{
				(Hardware_Select_A, Terminal_A_Current_Out_struct),
				(Hardware_Select_B, Terminal_B_Current_Out_struct),
				(Hardware_Select_C, Terminal_C_Current_Out_struct),
			};
			HardwareOutputs = outputSettings;
		}
		private	FmtInfgdc_42096_32_ItemTypedArgument<T> CreateHardware_Select_A<T>()
		{
			var enumContainer = new FmtInfgdc_42096_32<T>("Hardware_Select_A", Environment, TextResourceManager);
			// The first lambda maps a raw value to the first enum entry whose Value matches under
			// EnumFieldConverter equality, or the default when none does; the second converts an
			// entry back to T. Selects B, C and D use Offset + 1, + 2 and + 3.
			return new FmtInfgdc_42096_32_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, (int)e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}

		public FmtInfgdc_42096_32_ItemTypedArgument<int> Hardware_Select_A {
			get => _Hardware_Select_A ?? (_Hardware_Select_A = CreateHardware_Select_A<int>());
			// Copies only the Value into the existing instance, which must already have been
			// created by the getter.
			set { _Hardware_Select_A.Value = value.Value; }
		}
		private	FmtInfgdc_42097_32_ItemTypedArgument<T> CreateHardware_Select_B<T>()
		{
			var enumContainer = new FmtInfgdc_42097_32<T>("Hardware_Select_B", Environment, TextResourceManager);
			return new FmtInfgdc_42097_32_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, (int)e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}

		public FmtInfgdc_42097_32_ItemTypedArgument<int> Hardware_Select_B {
			get => _Hardware_Select_B ?? (_Hardware_Select_B = CreateHardware_Select_B<int>());
			set { _Hardware_Select_B.Value = value.Value; }
		}
		private	FmtInfgdc_42098_32_ItemTypedArgument<T> CreateHardware_Select_C<T>()
		{
			var enumContainer = new FmtInfgdc_42098_32<T>("Hardware_Select_C", Environment, TextResourceManager);
			return new FmtInfgdc_42098_32_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, (int)e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}

		public FmtInfgdc_42098_32_ItemTypedArgument<int> Hardware_Select_C {
			get => _Hardware_Select_C ?? (_Hardware_Select_C = CreateHardware_Select_C<int>());
			set { _Hardware_Select_C.Value = value.Value; }
		}
		private	FmtInfgdc_42099_32_ItemTypedArgument<T> CreateHardware_Select_D<T>()
		{
			var enumContainer = new FmtInfgdc_42099_32<T>("Hardware_Select_D", Environment, TextResourceManager);
			return new FmtInfgdc_42099_32_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, (int)e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}

		public FmtInfgdc_42099_32_ItemTypedArgument<int> Hardware_Select_D {
			get => _Hardware_Select_D ?? (_Hardware_Select_D = CreateHardware_Select_D<int>());
			set { _Hardware_Select_D.Value = value.Value; }
		}

		/// <summary>
		/// Terminal blocks are 49 entries apart, starting at Offset + 4, + 53 and + 102, so with
		/// Offset 0 the last block covers entries 102 to 150.
		/// </summary>
		public Terminal_A_Current_Out_struct Terminal_A_Current_Out_struct => _Terminal_A_Current_Out_struct ?? (_Terminal_A_Current_Out_struct = new Terminal_A_Current_Out_struct(Arguments, Environment, TextResourceManager, Offset + 4));

		public Terminal_B_Current_Out_struct Terminal_B_Current_Out_struct => _Terminal_B_Current_Out_struct ?? (_Terminal_B_Current_Out_struct = new Terminal_B_Current_Out_struct(Arguments, Environment, TextResourceManager, Offset + 53));

		public Terminal_C_Current_Out_struct Terminal_C_Current_Out_struct => _Terminal_C_Current_Out_struct ?? (_Terminal_C_Current_Out_struct = new Terminal_C_Current_Out_struct(Arguments, Environment, TextResourceManager, Offset + 102));

		/// <summary>
		/// 151 = 4 select entries + 3 terminal blocks of 49.
		/// </summary>
		public int StructureLength => 151;

		/// <summary>
		/// Yields in array order, first the four selects and then each terminal's arguments;
		/// enumerating creates any member not yet built.
		/// </summary>
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				yield return Hardware_Select_A;
				yield return Hardware_Select_B;
				yield return Hardware_Select_C;
				yield return Hardware_Select_D;
				foreach (IArgument e in Terminal_A_Current_Out_struct.ClassArguments)
					yield return e;
				foreach (IArgument e in Terminal_B_Current_Out_struct.ClassArguments)
					yield return e;
				foreach (IArgument e in Terminal_C_Current_Out_struct.ClassArguments)
					yield return e;
			}
		}
		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				// Contributes no text resources.
				yield break;
			}
		}
	}
}
