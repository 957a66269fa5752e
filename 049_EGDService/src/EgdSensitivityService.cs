/*
 * Exposes a gas detector's detection sensitivity and NE107 status category through the device
 * contract, and watches the measured gas level. DoWork polls CheckGasLevelAsync on a timer until
 * its shared cancellation source is cancelled, and each successful read tells observers whether
 * the level is below the sensitivity. The getters read the device and only then subscribe to the
 * contract values' IsModifiedChanged events, so observers hear about edits after a successful
 * read. The snapshot and report methods reuse the same getters and turn each result into a
 * label/value row, with fallback text for reads that did not succeed.
 */
using Communication.Extensions;
using Comunication.Utils;
using EGDService.Contract.GDC;
using EGDService.Contract.ServiceModel;
using EGDService.Internationalization;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using NE107.Lib.Utils;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace EGDService;

internal class EgdSensitivityService : CyclicService<IEGDContract>, IEGDService, ICyclicService, IService
{
	private const string SensitivityParameterName = "Egd_Sensitivity";

	private const string NamurCategoryParameterName = "Egd_NE107_Category";

	/// <summary>
	/// Resolved once in the constructor and reused for the service name and the report texts.
	/// </summary>
	private readonly Translations translations;

	protected override bool AutoStart
	{
		get
		{
			return false;
		}
	}

	public EgdSensitivityService(IContext context)
		: base(context)
	{
		translations = base.Context.TextResourceManager.Translations();
	}

	/// <summary>
	/// Returns true only when the requested type is exactly IEGDService; a derived or other service
	/// type gets false.
	/// </summary>
	public override bool RequiresLock(Type serviceType)
	{
		return serviceType == typeof(IEGDService);
	}

	/// <summary>
	/// The token source is stored in the shared field for the duration of the loop, so cancelling
	/// that field is what stops polling. Cancellation surfaces as TaskCanceledException and is
	/// logged as info; any other exception is logged as an error and also ends the loop. The field
	/// is set to null after the using block disposes the source.
	/// </summary>
	protected override async Task DoWork()
	{
		using (cancellationTokenSource = new CancellationTokenSource())
		{
			try
			{
				base.Logger.Info(StringLookup.GetString(6895), StringLookup.GetString(6800), 57);
				// RefreshInterval is taken as milliseconds and read once, so later changes to it
				// do not affect a loop that is already running.
				await PeriodicTask.Run(CheckGasLevelAsync, TimeSpan.FromMilliseconds(base.Contract.RefreshInterval), cancellationTokenSource.Token);
			}
			catch (TaskCanceledException)
			{
				base.Logger.Info(StringLookup.GetString(6783), StringLookup.GetString(6800), 62);
			}
			catch (Exception ex)
			{
				base.Logger.Error(StringLookup.GetString(6689), ex, StringLookup.GetString(6800), 66);
			}
		}
		cancellationTokenSource = null;
	}

	/// <summary>
	/// Reads gas level and sensitivity in one request, so the comparison uses values from the same
	/// read rather than a stale sensitivity.
	/// </summary>
	private async Task CheckGasLevelAsync()
	{
		RequestStatus requestStatus = await base.DeviceCommunication.ReadAsync(new TypedArgument<double>[] { base.Contract.GasLevel, base.Contract.DetectionSensitivity }, 1, base.Id, base.ActiveTransactionIds, false);
		if (requestStatus == RequestStatus.Success)
		{
			// Strict comparison, for example level 3.0 with sensitivity 5.0 gives true, and a
			// level equal to the sensitivity gives false.
			bool isBelowSensitivity = base.Contract.GasLevel.Value < base.Contract.DetectionSensitivity.Value;
			NotifyObservers((IEGDServiceObserver observer) => observer.OnSensorLevelAvailable(Contract.GasLevel, isBelowSensitivity));
		}
		else
		{
			// Observers are not notified on a failed read, so they keep whatever level they last
			// received.
			base.Logger.Error(StringLookup.GetString(7762), null, StringLookup.GetString(7804), 86);
		}
	}

	/// <summary>
	/// Detection counts as enabled only when the read succeeds and the sensitivity is above zero:
	/// 2.5 gives true, while 0.0 or any failed read gives false.
	/// </summary>
	public async Task<ValueTuple<OperationResult, bool>> IsDetectionEnabled()
	{
		ValueTuple<OperationResult, TypedArgument<double>> valueTuple = await GetDetectionSensitivity();
		OperationResult result = valueTuple.Item1;
		TypedArgument<double> sensitivity = valueTuple.Item2;
		return new ValueTuple<OperationResult, bool>(result, result.IsSuccess && sensitivity.Value > 0.0);
	}

	/// <summary>
	/// The contract value is changed before the write, so it holds the new value even when the
	/// write fails.
	/// </summary>
	public async Task<OperationResult> SetDetectionSensitivity(double sensitivity)
	{
		base.Contract.DetectionSensitivity.Value = sensitivity;
		RequestStatus requestStatus = await base.DeviceCommunication.WriteAsync(new TypedArgument<double>[] { base.Contract.DetectionSensitivity }, base.Id, base.ActiveTransactionIds, false);
		OperationResult result = new OperationResult(requestStatus);
		// Only a Failure status is logged here; any other non-success status is returned to the
		// caller without a log entry.
		if (result.Status == RequestStatus.Failure)
		{
			base.Logger.Error(StringLookup.GetString(8171), null, StringLookup.GetString(8106), 116);
		}
		return result;
	}

	/// <summary>
	/// On failure the contract argument is still returned, holding whatever value it had before, so
	/// callers must check the OperationResult before using it.
	/// </summary>
	public async Task<ValueTuple<OperationResult, TypedArgument<double>>> GetDetectionSensitivity()
	{
		RequestStatus requestStatus = await base.DeviceCommunication.ReadAsync(new TypedArgument<double>[] { base.Contract.DetectionSensitivity }, 1, base.Id, base.ActiveTransactionIds, false);
		if (requestStatus != RequestStatus.Success)
		{
			if (requestStatus == RequestStatus.NotSupported)
			{
				base.Logger.Error(StringLookup.GetString(7121), null, StringLookup.GetString(7059), 134);
				return new ValueTuple<OperationResult, TypedArgument<double>>(new OperationResult(RequestStatus.NotSupported), base.Contract.DetectionSensitivity);
			}
			base.Logger.Error(StringLookup.GetString(7038), null, StringLookup.GetString(7059), 137);
			return new ValueTuple<OperationResult, TypedArgument<double>>(new OperationResult(RequestStatus.Failure), base.Contract.DetectionSensitivity);
		}
		// Removing the handler before adding it keeps exactly one subscription no matter how many
		// times this method succeeds.
		base.Contract.DetectionSensitivity.IsModifiedChanged -= OnDetectionSensitivityModifiedChanged;
		base.Contract.DetectionSensitivity.IsModifiedChanged += OnDetectionSensitivityModifiedChanged;
		return new ValueTuple<OperationResult, TypedArgument<double>>(new OperationResult(RequestStatus.Success), base.Contract.DetectionSensitivity);
	}

	public TypedArgument<double> GetLowSensitivity()
	{
		return base.Contract.SensitivityLow;
	}

	public TypedArgument<double> GetHighSensitivity()
	{
		return base.Contract.SensitivityHigh;
	}

	public TypedArgument<double> GetSensitivityValueOff()
	{
		return base.Contract.SensitivityValueOff;
	}

	/// <summary>
	/// Forwards only the modified flag, not the new value; observers read the value themselves if
	/// they need it.
	/// </summary>
	private void OnDetectionSensitivityModifiedChanged(object sender, ValueModifiedEventArgs args)
	{
		NotifyObservers(delegate(IEGDServiceObserver observer)
		{
			observer.OnSensitivityValueChanged(args.IsModified);
		});
	}

	private void OnNamurStatusModifiedChanged(object sender, ValueModifiedEventArgs args)
	{
		NotifyObservers(delegate(IEGDServiceObserver observer)
		{
			observer.OnNamurStatusChanged(args.IsModified);
		});
	}

	/// <summary>
	/// Same write pattern as SetDetectionSensitivity, but any result that is not success is logged.
	/// </summary>
	public async Task<OperationResult> SetNamurStatus(NE107DeviceStatus status)
	{
		base.Contract.NE107StatusCategory.Value = (int)status;
		RequestStatus requestStatus = await base.DeviceCommunication.WriteAsync(new TypedArgument<int>[] { base.Contract.NE107StatusCategory }, base.Id, base.ActiveTransactionIds, false);
		OperationResult result = new OperationResult(requestStatus);
		if (!result.IsSuccess)
		{
			base.Logger.Error(StringLookup.GetString(7953), null, StringLookup.GetString(7367), 183);
		}
		return result;
	}

	public async Task<ValueTuple<OperationResult, NE107DeviceStatus>> GetNamurStatus()
	{
		RequestStatus requestStatus = await base.DeviceCommunication.ReadAsync(new TypedArgument<int>[] { base.Contract.NE107StatusCategory }, 1, base.Id, base.ActiveTransactionIds, false);
		// The status is taken from the contract before the result is checked, so on failure it
		// reflects the previously cached value. The int is cast to byte first, so in the default
		// unchecked context 258 would become 2.
		NE107DeviceStatus status = (NE107DeviceStatus)(byte)base.Contract.NE107StatusCategory.Value;
		if (requestStatus == RequestStatus.Success)
		{
			// Resubscribed only after a successful read, using the same remove-then-add step as
			// the sensitivity handler.
			base.Contract.NE107StatusCategory.IsModifiedChanged -= OnNamurStatusModifiedChanged;
			base.Contract.NE107StatusCategory.IsModifiedChanged += OnNamurStatusModifiedChanged;
			return new ValueTuple<OperationResult, NE107DeviceStatus>(new OperationResult(RequestStatus.Success), status);
		}
		if (requestStatus == RequestStatus.NotSupported)
		{
			base.Logger.Error(StringLookup.GetString(6971), null, StringLookup.GetString(6376), 203);
			return new ValueTuple<OperationResult, NE107DeviceStatus>(new OperationResult(RequestStatus.NotSupported), status);
		}
		base.Logger.Error(StringLookup.GetString(6231), null, StringLookup.GetString(6376), 206);
		return new ValueTuple<OperationResult, NE107DeviceStatus>(new OperationResult(RequestStatus.Failure), status);
	}

	public override TextResources.ITextResource SnapshotName => translations.ServiceName;

	/// <summary>
	/// Performs three sequential device reads, and the sensitivity is read twice because
	/// IsDetectionEnabled reads it as well. A failed or cancelled read marks the snapshot
	/// incomplete but still produces a row with fallback text.
	/// </summary>
	public override async Task<ValueTuple<bool, IEnumerable<IEnumerable<string>>>> GetSnapshotDataAsync(CancellationToken cancellationToken)
	{
		bool isComplete = true;
		ValueTuple<OperationResult, bool> enabledResult = await IsDetectionEnabled();
		OperationResult enabledStatus = enabledResult.Item1;
		bool isEnabled = enabledResult.Item2;
		if (enabledStatus.IsFailedOrCanceled)
		{
			base.Logger.Debug(StringLookup.GetString(6151), StringLookup.GetString(6197), 222, StringLookup.GetString(6560));
			isComplete = false;
		}
		ValueTuple<OperationResult, TypedArgument<double>> sensitivityResult = await GetDetectionSensitivity();
		OperationResult sensitivityStatus = sensitivityResult.Item1;
		TypedArgument<double> sensitivity = sensitivityResult.Item2;
		if (sensitivityStatus.IsFailedOrCanceled)
		{
			base.Logger.Debug(StringLookup.GetString(6581), StringLookup.GetString(6197), 228, StringLookup.GetString(6560));
			isComplete = false;
		}
		ValueTuple<OperationResult, NE107DeviceStatus> namurResult = await GetNamurStatus();
		OperationResult namurStatus = namurResult.Item1;
		NE107DeviceStatus deviceStatus = namurResult.Item2;
		if (namurStatus.IsFailedOrCanceled)
		{
			base.Logger.Debug(StringLookup.GetString(6508), StringLookup.GetString(6197), 234, StringLookup.GetString(6560));
			isComplete = false;
		}
		// Three outcomes for the first row: fallback text when the read failed, otherwise one of
		// two texts chosen by the enabled flag.
		string enabledText = ((!enabledStatus.IsSuccess) ? StringLookup.GetString(6430) : (isEnabled ? StringLookup.GetString(7880) : StringLookup.GetString(7877)));
		string sensitivityText = (sensitivityStatus.IsSuccess ? sensitivity.DisplayValue : StringLookup.GetString(7884));
		// The status is written as its numeric byte value using a format string, unlike the
		// report, which uses translated status text.
		string namurText = ((!namurStatus.IsSuccess) ? StringLookup.GetString(7930) : ((byte)deviceStatus).ToString(StringLookup.GetString(7831)));
		List<IEnumerable<string>> rows = new List<IEnumerable<string>>();
		rows.Add(new string[] { StringLookup.GetString(7834), enabledText });
		rows.Add(new string[] { StringLookup.GetString(7848), sensitivityText });
		rows.Add(new string[] { StringLookup.GetString(7746), namurText });
		// The token is checked only after all reads finish, and cancellation discards the rows by
		// returning false with null.
		if (cancellationToken.IsCancellationRequested)
		{
			return new ValueTuple<bool, IEnumerable<IEnumerable<string>>>(false, null);
		}
		return new ValueTuple<bool, IEnumerable<IEnumerable<string>>>(isComplete, rows);
	}

	public override TextResources.ITextResource ReportContentProviderName => translations.ServiceName;

	/// <summary>
	/// Always reports true as its completion flag, even when reads fail; the failures show up only
	/// as translated fallback texts in the rows.
	/// </summary>
	public override async Task<ValueTuple<bool, ReportContentProviderData>> GetReportContentAsync()
	{
		ValueTuple<OperationResult, bool> enabledResult = await IsDetectionEnabled();
		OperationResult enabledStatus = enabledResult.Item1;
		bool isEnabled = enabledResult.Item2;
		ValueTuple<OperationResult, TypedArgument<double>> sensitivityResult = await GetDetectionSensitivity();
		OperationResult sensitivityStatus = sensitivityResult.Item1;
		TypedArgument<double> sensitivity = sensitivityResult.Item2;
		ValueTuple<OperationResult, NE107DeviceStatus> namurResult = await GetNamurStatus();
		OperationResult namurStatus = namurResult.Item1;
		NE107DeviceStatus deviceStatus = namurResult.Item2;
		string enabledText = ((!enabledStatus.IsSuccess) ? translations.GasDetectionEnabledReadFail.Value : (isEnabled ? translations.Yes.Value : translations.No.Value));
		string sensitivityText = (sensitivityStatus.IsSuccess ? sensitivity.DisplayValue : translations.GasDetectionSensitivityReadFail.Value);
		string namurText;
		if (!namurStatus.IsSuccess)
		{
			namurText = translations.NamurStatusReadFail.Value;
		}
		else
		{
			TextResources.ITextResource textForStatus = NE107Utils.GetTextForStatus(deviceStatus, base.Context.TextResourceManager, base.Logger);
			// If no text resource is found for the status, namurText becomes null and the row
			// carries a null value.
			namurText = textForStatus?.Value;
		}
		List<List<string>> rows = new List<List<string>>
		{
			new List<string> { translations.DetectionEnabled.Value, enabledText },
			new List<string> { translations.DetectionSensitivity.Value, sensitivityText },
			new List<string> { translations.StatusCategory.Value, namurText }
		};
		return new ValueTuple<bool, ReportContentProviderData>(true, new ReportContentProviderData(rows));
	}
}
