/*
 * Declares an access-restricted contract that occupies a single argument slot at Offset, holding
 * an int access-role value. Both the required read role and the required write role are derived
 * from that one argument.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
	public class CurrentOutputPlugin : ContractBase, IAccessRoleRestrictedHmiContract, IHmiContract
	{
		/// <summary>
		/// Reading either role goes through the AccessRole_Operator_Fixed getter, which creates and
		/// caches the slot's wrapper on first use.
		/// </summary>
		public AccessRole RequiredWriteAccessRole => AccessRole_Operator_Fixed.RequiredAccessWrite;
		public AccessRole RequiredReadAccessRole => AccessRole_Operator_Fixed.RequiredAccessRead;
		public CurrentOutputPlugin(IHmiContractContext context)
			: this(context.Arguments, context.Environment, context.TextResourceManager, 0)
		{
		}
		public int Offset { get; }
		#region ContractBase implementation
		public CurrentOutputPlugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
			: base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}
		private TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
		}
		/// <summary>
		/// Lazily wraps Arguments[Offset]; the setter copies Value into the cached wrapper, so the
		/// getter must have run first.
		/// </summary>
		public TypedArgument<int> AccessRole_Operator_Fixed
		{
			get
			{
				if (_AccessRole_Operator_Fixed == null)
				{
					_AccessRole_Operator_Fixed = CreateAccessRole_Operator_Fixed<int>();
				}
				return _AccessRole_Operator_Fixed;
			}
			set { _AccessRole_Operator_Fixed.Value = value.Value; }
		}
		public TypedArgument<int> _AccessRole_Operator_Fixed;
		/// <summary>
		/// One slot, matching the single item yielded by ClassArguments.
		/// </summary>
		public int StructureLength => 1;
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				yield return AccessRole_Operator_Fixed;
			}
		}
		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				yield break;
			}
		}
		#endregion
		#region IHmiContract implementation
		public static string ContractId = "CurrentOutput.UI.Xamarin.EntryPoint";
		#endregion
	}
}
