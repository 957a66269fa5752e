/*
 * Maps seven consecutive entries of a shared argument array, starting at Offset, onto typed
 * simulation settings and exposes them through ISimulationArgs. Each setting is wrapped on its
 * first read and cached in its public field. Four of the seven are combo arguments: each matches
 * its raw int against the items of an enum container built for that slot. ClassArguments and
 * GetReadableArgs hand out the seven wrappers in slot order, which builds any wrapper not yet
 * created. Each setter writes into the cached wrapper, so the matching getter must have run before
 * a value is assigned.
 */
namespace MFC400S.ER2_0_2
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using HMI.Core;
	using HMI.Core.ContractGeneration;
	using TextResources;
	
	public class PulseOutputDSim_struct : HMI.Core.ContractGeneration.ContractBase, global::SimulationService.Contract.GDC.ISimulationArgs
	{
		/// <summary>
		/// Cached wrappers for slots Offset through Offset + 6, in that order; each stays null
		/// until its property getter first runs.
		/// </summary>
		public PulseOutputDSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
		
		public TypedArgument<int> _VarSimValue;
		
		public TypedArgument<double> _VarMinRange;
		
		public TypedArgument<double> _VarMaxRange;
		
		public Format_gdc_42186_32_ItemTypedArgument<int> _VarUnit;
		
		public PulseOutputDSimfmtInfValid_ItemTypedArgument<int> _VarValid;
		
		public PulseOutputDSimReadOnly_ItemTypedArgument<int> _VarReadOnly;
		
		/// <summary>
		/// Index of the first of the seven slots in Arguments, fixed at construction; with Offset
		/// 10 the settings occupy slots 10 through 16.
		/// </summary>
		public int Offset
		{
			get;
		}
		
		public PulseOutputDSim_struct(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : 
				base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}
		
		/// <summary>
		/// Builds the enable argument over slot Offset. The first conversion maps a raw value to
		/// the first container item whose Value equals it, or null when none matches. The second
		/// conversion turns an item back into the raw type. A new container is made per call, so
		/// only arguments from the same call share item instances.
		/// </summary>
		private PulseOutputDSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
		{
			var enumContainer = new PulseOutputDSimfmtInfEnabled<T>("PulseOutputDSimEnabled", Environment, TextResourceManager);
			return new PulseOutputDSimfmtInfEnabled_ItemTypedArgument<T>(
					this.Arguments [Offset],
					TextResourceManager,
					new TypedArgumentConversion<T, PulseOutputDSimfmtInfEnabled_Item<T>>((a,v)=> enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
					new TypedArgumentConversion<PulseOutputDSimfmtInfEnabled_Item<T>, T>((a,e)=> EnumFieldConverter<T>.ConvertFrom(e.Value)),
					enumContainer.All);
		}
		
		public PulseOutputDSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
		{
			get
			{
				// The ??= pattern builds the wrapper once and returns the same instance on every
				// later read.
				return _VarSimEnable ?? (_VarSimEnable = this.CreateVarSimEnable<int>());
			}
			set
			{
				// Copies the raw value of the given argument into the cached wrapper; the passed
				// instance itself is not kept.
				_VarSimEnable.Value = value.Value;
			}
		}
		
		private TypedArgument<T> CreateVarSimValue<T>()
		{
			// Plain typed wrapper over slot Offset + 1, with no enum mapping, so any raw value is
			// accepted as is.
			return new TypedArgument<T>(this.Arguments [Offset + 1], TextResourceManager);
		}
		
		public TypedArgument<int> VarSimValue
		{
			get
			{
				return _VarSimValue ?? (_VarSimValue = this.CreateVarSimValue<int>());
			}
			set
			{
				this._VarSimValue.Value = value.Value;
			}
		}
		
		private TypedArgument<T> CreateVarMinRange<T>()
		{
			// The lower range bound sits at Offset + 2 and is read as double.
			return new TypedArgument<T>(this.Arguments [Offset + 2], TextResourceManager);
		}
		
		public TypedArgument<double> VarMinRange
		{
			get
			{
				return _VarMinRange ?? (_VarMinRange = this.CreateVarMinRange<double>());
			}
			set
			{
				this._VarMinRange.Value = value.Value;
			}
		}
		
		private TypedArgument<T> CreateVarMaxRange<T>()
		{
			// The upper range bound sits at Offset + 3; nothing here checks it against the lower
			// bound.
			return new TypedArgument<T>(this.Arguments [Offset + 3], TextResourceManager);
		}
		
		public TypedArgument<double> VarMaxRange
		{
			get
			{
				return _VarMaxRange ?? (_VarMaxRange = this.CreateVarMaxRange<double>());
			}
			set
			{
				this._VarMaxRange.Value = value.Value;
			}
		}
		
		private Format_gdc_42186_32_ItemTypedArgument<T> CreateVarUnit<T>()
		{
			// The unit list comes from the gdc_42186_32 container, and the raw value at Offset + 4
			// is matched to its items the same way as the enable flag.
			var enumContainer = new Format_gdc_42186_32<T>("gdc_42186_32", Environment, TextResourceManager);
			return new Format_gdc_42186_32_ItemTypedArgument<T>(
					this.Arguments [Offset + 4],
					TextResourceManager,
					new TypedArgumentConversion<T, Format_gdc_42186_32_Item<T>>((a,v)=> enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
					new TypedArgumentConversion<Format_gdc_42186_32_Item<T>, T>((a,e)=> EnumFieldConverter<T>.ConvertFrom(e.Value)),
					enumContainer.All);
		}
		
		public Format_gdc_42186_32_ItemTypedArgument<int> VarUnit
		{
			get
			{
				return _VarUnit ?? (_VarUnit = this.CreateVarUnit<int>());
			}
			set
			{
				_VarUnit.Value = value.Value;
			}
		}
		
		private PulseOutputDSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
		{
			// The validity flag at Offset + 5 is matched against a three-item container.
			var enumContainer = new PulseOutputDSimfmtInfValid<T>("PulseOutputDSimValid", Environment, TextResourceManager);
			return new PulseOutputDSimfmtInfValid_ItemTypedArgument<T>(
					this.Arguments [Offset + 5],
					TextResourceManager,
					new TypedArgumentConversion<T, PulseOutputDSimfmtInfValid_Item<T>>((a,v)=> enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
					new TypedArgumentConversion<PulseOutputDSimfmtInfValid_Item<T>, T>((a,e)=> EnumFieldConverter<T>.ConvertFrom(e.Value)),
					enumContainer.All);
		}
		
		public PulseOutputDSimfmtInfValid_ItemTypedArgument<int> VarValid
		{
			get
			{
				return _VarValid ?? (_VarValid = this.CreateVarValid<int>());
			}
			set
			{
				_VarValid.Value = value.Value;
			}
		}
		
		private PulseOutputDSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
		{
			// The read-only flag at Offset + 6 is mapped through its own container, like the other
			// combo slots.
			var enumContainer = new PulseOutputDSimReadOnly<T>("PulseOutputDSimReadOnly", Environment, TextResourceManager);
			return new PulseOutputDSimReadOnly_ItemTypedArgument<T>(
					this.Arguments [Offset + 6],
					TextResourceManager,
					new TypedArgumentConversion<T, PulseOutputDSimReadOnly_Item<T>>((a,v)=> enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
					new TypedArgumentConversion<PulseOutputDSimReadOnly_Item<T>, T>((a,e)=> EnumFieldConverter<T>.ConvertFrom(e.Value)),
					enumContainer.All);
		}
		
		public PulseOutputDSimReadOnly_ItemTypedArgument<int> VarReadOnly
		{
			get
			{
				return _VarReadOnly ?? (_VarReadOnly = this.CreateVarReadOnly<int>());
			}
			set
			{
				_VarReadOnly.Value = value.Value;
			}
		}
		
		public int StructureLength
		{
			get
			{
				// Matches the seven slots read, Offset through Offset + 6, and the seven items
				// yielded by ClassArguments.
				return 7;
			}
		}
		
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				// Yields in slot order; enumerating forces creation of every wrapper, so the
				// setters are usable afterward.
				yield return this.VarSimEnable;
				yield return this.VarSimValue;
				yield return this.VarMinRange;
				yield return this.VarMaxRange;
				yield return this.VarUnit;
				yield return this.VarValid;
				yield return this.VarReadOnly;
			}
		}
		
		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				yield break;
			}
		}

		public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationEnabled 
		{
			get
			{
				return this.VarSimEnable;
			}
		}
		
		public TypedArgument<double> SimulatedValue 
		{
			get
			{
				// Reads slot Offset + 1 as double rather than int and builds a fresh, uncached
				// wrapper on every call, a separate instance from VarSimValue over the same slot.
				return this.CreateVarSimValue<double>();
			}
		}
		
		public IComboTypedArgument<long, HMI.Core.ContractGeneration.IStandardComboMember<long>> SimulatedComboValue 
		{
			get;
		}
		
		public TypedArgument<double> SimulationMinRange 
		{
			get
			{
				return this.VarMinRange;
			}
		}
		
		public TypedArgument<double> SimulationMaxRange 
		{
			get
			{
				return this.VarMaxRange;
			}
		}
		
		public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationUnit 
		{
			get
			{
				return this.VarUnit;
			}
		}
		
		public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationValid 
		{
			get
			{
				return this.VarValid;
			}
		}
		
		public IEnumerable<IArgument> GetReadableArgs()
		{
			// Returns the same lazily evaluated sequence as ClassArguments, so each enumeration
			// walks all seven properties again.
			return this.ClassArguments;
		}
		
		IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> global::SimulationService.Contract.GDC.ISimulationArgs.VarReadOnly
		{
			get
			{
				// Hands out the cached typed read-only wrapper, viewed through the standard
				// combo-member interface.
				return this.VarReadOnly;
			}
		}
	}
}
