/*
 * Exposes one device setting, the auto-read mode, as a typed combo argument for the settings
 * service contract. The argument wraps the raw entry at Arguments[Offset] and is built on first
 * access. Its conversions map between the raw integer and the matching entry of the
 * AutoReadMode_FormatInfo list. StructureLength and ClassArguments describe this one-entry
 * structure, and the other contract members return fixed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.ContractGeneration;
using TextResources;
using HMI.Core.Services.WriteLock.Contract.DeviceSpecific;
using HMI.Runtime.Mobile;
using HMI.Base.Communication;

namespace GALRADEX.ER1_0_0
{
  public class SettingsService : ContractBase, HMI.Core.Services.Settings.Contract.ISettingsServiceContract
  {
#pragma warning disable 169
		public AutoReadMode_FormatInfo_ItemTypedArgument<int> _AutoReadMode;

#pragma warning restore 169
    public SettingsService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }

    public int Offset { get; }
    public CriticalArguments CriticalArguments { get; } = new CriticalArguments();

		/// <summary>
		/// The raw-to-item conversion scans enumContainer.All and takes the first item whose Value
		/// equals the raw value, giving null when none matches; the reverse conversion turns the
		/// item's Value back into T.
		/// </summary>
		private AutoReadMode_FormatInfo_ItemTypedArgument<T> CreateAutoReadMode<T>()
		{
			var enumContainer = new AutoReadMode_FormatInfo<T>("AutoReadMode", Environment, TextResourceManager);
			return new AutoReadMode_FormatInfo_ItemTypedArgument<T>(
				Arguments[Offset],
				TextResourceManager,
				new TypedArgumentConversion<T, AutoReadMode_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
				new TypedArgumentConversion<AutoReadMode_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
				enumContainer.All);
		}
		public AutoReadMode_FormatInfo_ItemTypedArgument<int> AutoReadMode
		{
			get { return _AutoReadMode ?? (_AutoReadMode = CreateAutoReadMode<int>()); }
			// The setter copies only Value into the cached argument, so the getter must already
			// have created it.
			set { _AutoReadMode.Value = value.Value; }
		}
		public static string ContractId = "HMI.Core.Services.Settings.EntryPointSettings";
    public int StructureLength { get { return 1; } }

    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        yield return AutoReadMode;
      }
    }

    public IEnumerable<ITextResource> TextResources
    {
      get
      {
        yield break;
      }
    }
    

    /// <summary>
    /// Chains to the main constructor with offset 0, so AutoReadMode reads the first entry of the
    /// context's arguments.
    /// </summary>
    public SettingsService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0) { }

    IComboTypedArgument<int, IStandardComboMember<int>> HMI.Core.Services.Settings.Contract.ISettingsServiceContract.AutoReadMode => AutoReadMode;

    public bool CanUIPluginsAllwaysWriteToDeviceInSilSafeOperation => false;
    public bool WarnPossibleMeasurementDataSuspending => true;
  }
}
