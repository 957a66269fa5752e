/*
 * Maps seven consecutive entries of a shared argument array, starting at Offset, onto typed
 * simulation settings and exposes them through ISimulationArgs. Each setting is built lazily on
 * first read from its own slot and then cached. Four of the settings are enumeration-backed combo
 * arguments whose member containers are created when the argument is built. Setters copy values
 * into the cached argument rather than replacing it, so every view of a slot keeps sharing one
 * object.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using HMI.Core;
using HMI.Core.ContractGeneration;

using TextResources;
using Components.Contract;

using SimulationService.Contract.GDC;


namespace MFC400S.ER2_0_2
{
	public class FreqOutDSim_struct : ContractBase,
		global::SimulationService.Contract.GDC.ISimulationArgs
	{
		public FreqOutDSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable = null;
		public TypedArgument<double> _VarSimValue = null;
		public TypedArgument<double> _VarMinRange = null;
		public TypedArgument<double> _VarMaxRange = null;
		public FmtInfgdc_04406_32_ItemTypedArgument<int> _VarUnit = null;
		public FreqOutDSimfmtInfValid_ItemTypedArgument<int> _VarValid = null;
		public FreqOutDSimReadOnly_ItemTypedArgument<int> _VarReadOnly = null;
		/// <summary>
		/// Index of this structure's first slot in Arguments; with Offset 14 the settings read
		/// slots 14 through 20, so Arguments must hold at least Offset + 7 entries.
		/// </summary>
		public int Offset { get; private set; }
		public FreqOutDSim_struct(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
			: base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}
		private FreqOutDSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
		{
			// A new enumeration container is created for each call; the getter below calls this
			// method only while its field is null, so normally there is one container per
			// structure.
			var enumContainer = new FreqOutDSimfmtInfEnabled<T>("FreqOutDSimEnabled", Environment, TextResourceManager);
			// The first lambda maps a raw value to the first member whose Value equals it and
			// yields null when none match. The second maps a member back to its raw value.
			return new FreqOutDSimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager
			,	(a, v)=> enumContainer.All.FirstOrDefault(e=> EnumFieldConverter<T>.Equality( v, e.Value)),
				(a, e)=> EnumFieldConverter<T>.ConvertFrom(e.Value),
				enumContainer.All);
		}
		public FreqOutDSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
		{
			get { return _VarSimEnable ?? (_VarSimEnable = this.CreateVarSimEnable<int>()); }
			// Reading VarSimEnable inside the setter builds the cached argument if needed, and
			// only its Value is overwritten. A null value throws NullReferenceException.
			set { ((TypedArgument<int>)this.VarSimEnable).Value = ((TypedArgument<int>)value).Value; }
		}
		private TypedArgument<T> CreateVarSimValue<T>()
		{
			// Slot Offset+1; each later setting uses the next slot in the same order as
			// ClassArguments.
			return new TypedArgument<T>(Arguments[Offset+1], TextResourceManager);
		}
		public TypedArgument<double> VarSimValue
		{
			get { return _VarSimValue ?? (_VarSimValue = this.CreateVarSimValue<double>()); }
			// Copies the value into the existing argument so that references already handed out,
			// including SimulatedValue, see the change.
			set { this.VarSimValue.Value = value.Value; }
		}
		private TypedArgument<T> CreateVarMinRange<T>()
		{
			return new TypedArgument<T>(Arguments[Offset+2], TextResourceManager);
		}
		public TypedArgument<double> VarMinRange
		{
			get { return _VarMinRange ?? (_VarMinRange = this.CreateVarMinRange<double>()); }
			set { this.VarMinRange.Value = value.Value; }
		}
		private TypedArgument<T> CreateVarMaxRange<T>()
		{
			return new TypedArgument<T>(Arguments[Offset+3], TextResourceManager);
		}
		public TypedArgument<double> VarMaxRange
		{
			get { return _VarMaxRange ?? (_VarMaxRange = this.CreateVarMaxRange<double>()); }
			set { this.VarMaxRange.Value = value.Value; }
		}
		private FmtInfgdc_04406_32_ItemTypedArgument<T> CreateVarUnit<T>()
		{
			// The container name is passed through unchanged to the base class.
			var enumContainer = new FmtInfgdc_04406_32<T>("gdc_04406_32", Environment, TextResourceManager);
			return new FmtInfgdc_04406_32_ItemTypedArgument<T>(Arguments[Offset+4], TextResourceManager
			,	(a, v)=> enumContainer.All.FirstOrDefault(e=> EnumFieldConverter<T>.Equality( v, e.Value)),
				(a, e)=> EnumFieldConverter<T>.ConvertFrom(e.Value),
				enumContainer.All);
		}
		public FmtInfgdc_04406_32_ItemTypedArgument<int> VarUnit
		{
			get { return _VarUnit ?? (_VarUnit = this.CreateVarUnit<int>()); }
			set { ((TypedArgument<int>)this.VarUnit).Value = ((TypedArgument<int>)value).Value; }
		}
		private FreqOutDSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
		{
			var enumContainer = new FreqOutDSimfmtInfValid<T>("FreqOutDSimValid", Environment, TextResourceManager);
			return new FreqOutDSimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset+5], TextResourceManager
			,	(a, v)=> enumContainer.All.FirstOrDefault(e=> EnumFieldConverter<T>.Equality( v, e.Value)),
				(a, e)=> EnumFieldConverter<T>.ConvertFrom(e.Value),
				enumContainer.All);
		}
		public FreqOutDSimfmtInfValid_ItemTypedArgument<int> VarValid
		{
			get { return _VarValid ?? (_VarValid = this.CreateVarValid<int>()); }
			set { ((TypedArgument<int>)this.VarValid).Value = ((TypedArgument<int>)value).Value; }
		}
		private FreqOutDSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
		{
			var enumContainer = new FreqOutDSimReadOnly<T>("FreqOutDSimReadOnly", Environment, TextResourceManager);
			return new FreqOutDSimReadOnly_ItemTypedArgument<T>(Arguments[Offset+6], TextResourceManager
			,	(a, v)=> enumContainer.All.FirstOrDefault(e=> EnumFieldConverter<T>.Equality( v, e.Value)),
				(a, e)=> EnumFieldConverter<T>.ConvertFrom(e.Value),
				enumContainer.All);
		}
		public FreqOutDSimReadOnly_ItemTypedArgument<int> VarReadOnly
		{
			get { return _VarReadOnly ?? (_VarReadOnly = this.CreateVarReadOnly<int>()); }
			set { ((TypedArgument<int>)this.VarReadOnly).Value = ((TypedArgument<int>)value).Value; }
		}
		/// <summary>
		/// Must match the number of slots used, Offset through Offset+6.
		/// </summary>
		public int StructureLength { get { return 7; } }
		/// <summary>
		/// Yields the seven settings in slot order; enumerating them forces all seven arguments to
		/// be created.
		/// </summary>
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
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
				// This structure contributes no text resources of its own.
				yield break;
			}
		}
		/// <summary>
		/// The ISimulationArgs members return the same cached objects as the Var properties, so a
		/// change made through either path is visible in the other.
		/// </summary>
		public IComboTypedArgument<int, IStandardComboMember<int>> SimulationEnabled { get {return this.VarSimEnable; } }
		/// <summary>
		/// Like the other members, this returns the cached VarSimValue.
		/// </summary>
		public TypedArgument<double> SimulatedValue { get {return this.VarSimValue; } }
		public TypedArgument<double> SimulationMinRange { get {return this.VarMinRange; } }
		public TypedArgument<double> SimulationMaxRange { get {return this.VarMaxRange; } }
		public IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit { get {return this.VarUnit; } }
		public IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid { get {return this.VarValid; } }
		/// <summary>
		/// Returns all seven arguments, including the read-only flag.
		/// </summary>
		public IEnumerable<IArgument> GetReadableArgs() { return ClassArguments; }
		IComboTypedArgument<int, IStandardComboMember<int>> global::SimulationService.Contract.GDC.ISimulationArgs.VarReadOnly { get {return this.VarReadOnly; } }
		public IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue { get; private set; }
	}
}
