/*
 * Reads the device's KBL event log in one request and turns it into LogGroup rows for display.
 * ReadMore builds the list of protocol arguments, adding service status events only when the
 * write-lock service reports the Expert role. Each argument's hex string is decoded into a
 * length-prefixed protocol buffer, and each event in it is sent by type to a parse helper.
 * Information and configuration events become groups with the same entry at both ends, and status
 * events are paired active-to-inactive with a computed duration. The finished list replaces
 * AllLogsReadSoFar, and HasMoreToRead is cleared.
 */
using EventLog.Service.Contract.KBL;
using EventLog.Service.API;
using EventLog.Service.Internationalization;
using EventLog.Service.Model;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.UnitLibrary;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Utils;
using JALDETO.Protocol.EventLog.V1;
using LogLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TextResources;
using TextResources.ResourceManager;
using System.Collections.ObjectModel;

namespace EventLog.Service.KBL;

/// <summary>
/// LogReader class for the KBL protocol
/// </summary>
public class LogReader : BaseLogReader
{
  /// <summary>
  /// Supported event type id looked up for information entries.
  /// </summary>
  private const int InformationEventTypeId = 1;

  /// <summary>
  /// Supported event type id looked up for both scalar and complex configuration change entries.
  /// </summary>
  private const int ChangeEventTypeId = 0;

  /// <summary>
  /// Used as the duration text for groups that have no duration, and as an empty details text.
  /// </summary>
  private const string EmptyString = "";

  /// <summary>
  /// Casts the base contract on each access; the as cast gives null if the stored contract is not a
  /// KBL contract.
  /// </summary>
  private IKBLEventLogServiceContract _eventLogContractKbl => eventLogContract as IKBLEventLogServiceContract;

  /// <summary>
  /// Language used for information texts, enumeration labels and scalar change messages; other
  /// texts read textResourceManager.CurrentLanguage at call time.
  /// </summary>
  private string _language = String.Empty;
  /// <summary>
  /// Initializes a new instance of the <see cref="LogReader"/> class.
  /// </summary>
  /// <param name="contract">The communication contract.</param>
  /// <param name="deviceAccess">The <see cref="IDeviceAccess"/> instance.</param>
  /// <param name="id">The identifier.</param>
  /// <param name="guids">The guids.</param>
  /// <param name="textResourceManager">Text resource manager.</param>
  /// <param name="serviceManager">Service manager.</param>
  /// <param name="resources">The language resource instance.</param>
  /// <param name="logger">The <see cref="ILogger"/> instance.</param>
  public LogReader(IKBLEventLogServiceContract contract, IDeviceAccess deviceAccess, string id, ObservableCollection<Guid> guids, ITextResourceManager textResourceManager, IServiceManager serviceManager, EventLogServiceTexts resources, ILogger logger)
    : base(contract, deviceAccess, id, guids, textResourceManager, serviceManager, resources, logger)
  {
    // Captured once here and never updated in this class, so a later language switch reaches only
    // the lookups that read CurrentLanguage directly.
    _language = textResourceManager.CurrentLanguage;
  }

  /// <summary>
  /// Read Event Log
  /// </summary>
  /// <param name="cancellationToken">Cancellation Token</param>
  /// <returns>Operation Result</returns>
  /// <exception cref="ArgumentException"></exception>
  public async override Task<OperationResult<EventLogStatus>> ReadMore(CancellationToken cancellationToken)
  {
    // Returned only on the cancellation paths, with its Status overwritten to Cancelled.
    var status = OperationResult.Success(EventLogStatus.None);
    var logGrouping = new List<LogGroup>();


    List<IArgument> arguments = new();
    // Fallback role when the role query fails; it also decides which scalar configuration changes
    // are hidden in ParseConfigChangeEvent.
    HMI.Core.AccessRole currentRole = HMI.Core.AccessRole.Service;

    // These four operator arguments are always read; their order decides the order in which events
    // are appended to logGrouping.
    arguments.Add(_eventLogContractKbl.OperatorInformationEvents);
    arguments.Add(_eventLogContractKbl.OperatorScalarConfigurationEvents);
    arguments.Add(_eventLogContractKbl.OperatorComplexConfigurationEvents);
    arguments.Add(_eventLogContractKbl.OperatorStatusEvents);

    // Checked before the role query and the device read, so a cancelled call does no
    // communication.
    if (cancellationToken.IsCancellationRequested)
    {
      status.Status = RequestStatus.Cancelled;
      return status;
    }

    // The using block releases the service reference as soon as the role has been read.
    using (var serviceReference = serviceManager.Get<IWriteLockService>(out var writeLockService))
    {
      var role = await writeLockService.GetCurrentAccessRole();


      // On a failed query currentRole stays Service and no service status events are requested.
      if (role.Item1.IsSuccess)
      {
        currentRole = role.Item2.Role;

        if (currentRole == HMI.Core.AccessRole.Expert)
        {
          arguments.Add(_eventLogContractKbl.ServiceStatusEvents);
        }
      }
    }

    // All arguments go out in one read; the returned RequestStatus, not an exception, reports
    // communication failure.
    var result = await deviceAccess.DeviceCommunication.ReadAsync(arguments, -1, id, activeTransactionIds);

    // Cancellation after the read discards the received data and leaves AllLogsReadSoFar
    // unchanged.
    if (cancellationToken.IsCancellationRequested)
    {
      status.Status = RequestStatus.Cancelled;
      return status;
    }

    if (result is RequestStatus.Success)
    {
      var applicationStatus = new List<EventReportOptions>();

      foreach (var argument in arguments)
      {
        // ParseEvent throws ArgumentException on odd-length, non-hex or wrongly sized data, and
        // that exception leaves ReadMore uncaught.
        var data = JALDETO.Protocol.EventLog.V1.EventLog.Parser.ParseFrom(ParseEvent(argument.Value));
        if (data != null)
        {
          foreach (var item in data)
          {
            // The configuration parsers return null when a role rule hides the event; status
            // events are only collected here and are turned into groups by the pairing below.
            switch (item.EventTypeCase)
            {
              case Event.EventTypeOneofCase.InformationEvent:
                logGrouping.Add(ParseInformationEvent(item.InformationEvent));
                break;
              case Event.EventTypeOneofCase.ScalarConfigurationChangeEvent:
                var group = ParseConfigChangeEvent(item.ScalarConfigurationChangeEvent, currentRole);
                if (group != null)
                {
                  logGrouping.Add(group);
                }
                break;
              case Event.EventTypeOneofCase.ComplexConfigurationChangeEvent:
                var complexGroup = ParseComplexConfigChangeEvent(item.ComplexConfigurationChangeEvent);
                if (complexGroup != null)
                {
                  logGrouping.Add(complexGroup);
                }
                break;
              case Event.EventTypeOneofCase.StatusChangeEvent:
                applicationStatus.Add(ParseStatusEvent(item.StatusChangeEvent));
                break;
              default:
                break;
            }
          }
        }
      }

      // Splits status events into raised (IsActive) and cleared lists, each sorted newest first by
      // timestamp.
      var activeRaisedEvents = applicationStatus.Where(a => a.Enabled).OrderByDescending(a => a.Interval).ToList();
      var inactiveEvents = applicationStatus.Where(a => !a.Enabled).OrderByDescending(a => a.Interval).ToList();

      var activeInactivePair = new List<(EventReportOptions?, EventReportOptions?)>();
      foreach (var item in activeRaisedEvents)
      {
        // MaxRetries holds the status key, so an inactive event matches only the same key at the
        // same time or later. Because the list is newest first, the latest match wins: an active
        // event at 100 s with inactive events of that key at 150 s and 300 s is paired with 300 s.
        var inactiveEvent = inactiveEvents.FirstOrDefault(a => a.MaxRetries == item.MaxRetries && a.Interval >= item.Interval);
        activeInactivePair.Add((item, inactiveEvent));

        if (inactiveEvent != null)
        {
          // Removing the match means each inactive event closes at most one active event.
          inactiveEvents.Remove(inactiveEvent);
        }
      }

      // Item1 comes from activeRaisedEvents and is never null here, so this keeps the newest-first
      // order of the raised events.
      var groupedEvntLogs = activeInactivePair.OrderByDescending(a => a.Item1?.Interval).ToArray();

      for (int i = 0; i < groupedEvntLogs.Count(); i++)
      {
        var activeEvent = groupedEvntLogs[i].Item1;
        var inactiveEvent = groupedEvntLogs[i].Item2;

        // Duration is the difference of the two timestamps in seconds; for example, active at 100
        // s and inactive at 160 s gives 60 s. Without an inactive event the localized Ongoing text
        // is shown instead.
        string duration = activeEvent == null ? EmptyString : inactiveEvent == null ? resources.Ongoing.Value : GetFormattedTimeSpan(TimeSpan.FromSeconds(inactiveEvent.Interval.TotalSeconds - activeEvent.Interval.TotalSeconds), true);

        logGrouping.Add(new LogGroup(ParseStatusEventLogEntry(activeEvent), ParseStatusEventLogEntry(inactiveEvent), duration));
      }

      // Inactive events left unpaired become groups with no start entry and an empty duration.
      foreach (var item in inactiveEvents)
      {
        logGrouping.Add(new LogGroup(null, ParseStatusEventLogEntry(item), EmptyString));
      }

      // The whole log is read in one call, so no further paging is offered.
      HasMoreToRead = false;
      AllLogsReadSoFar = logGrouping;

      // A successful read that yields no groups, even after role filtering, is reported as NoLogs.
      if (logGrouping.Count == 0)
      {
        return OperationResult.Failure(EventLogStatus.NoLogs);
      }
    }

    // Passes the device status through and maps any non-success status to CommunicationError.
    return new OperationResult<EventLogStatus>(result, result == RequestStatus.Success ? EventLogStatus.None : EventLogStatus.CommunicationError);
  }


  /// <summary>
  /// Used for entry timestamps; the duration in ReadMore calls the two-argument form with true
  /// instead.
  /// </summary>
  private string GetFormattedTimeSpan(TimeSpan timeSpan) => GetFormattedTimeSpan(timeSpan, false);

  /// <summary>
  /// Parse Information Event Log Entry
  /// </summary>
  /// <param name="item"></param>
  /// <returns></returns>
  private LogGroup ParseInformationEvent(InformationEvent item)
  {
    // Get event information
    TimeSpan timeSpan = TimeSpan.FromSeconds(item.Timestamp);

    // Expects the contract to list an event type with id InformationEventTypeId, since its
    // properties are read without a null check.
    var infoEventTypeContract = _eventLogContractKbl.GetSupportedEventTypes().FirstOrDefault(x => x.Id == InformationEventTypeId);

    // app log entry
    var applogEntry = new LogEntry()
    {
      LogEvent = new LogEventType(infoEventTypeContract.Id, infoEventTypeContract.Name, new LogEventResourceImage(infoEventTypeContract.ImageContract.IconPath, infoEventTypeContract.ImageContract.AssemblyName, infoEventTypeContract.ImageContract.IsEventIconEmbeddedResource)),
      Timestamp = GetFormattedTimeSpan(timeSpan),
      Ticks = timeSpan.Ticks,
      Event = CreateTextResource(_eventLogContractKbl.GetInformationLogMessageByKey((int)item.EventKey, _language)),
      Details = CreateTextResource(_eventLogContractKbl.GetInformationLogDetailsByKey((int)item.EventKey, _language))
    };

    // The same entry serves as start and end, with no duration.
    return new LogGroup(applogEntry, applogEntry, EmptyString);
  }

  /// <summary>
  /// Parse Configuration Change event log
  /// </summary>
  /// <param name="item"></param>
  /// <returns></returns>
  private LogGroup? ParseConfigChangeEvent(ScalarConfigurationChangeEvent item, HMI.Core.AccessRole activeRole)
  {
    // This key selects the required role, message, manual reference, enumeration labels and
    // details text.
    var parameterKey = item.ParameterKey;

    var paraAccessRoleVal = _eventLogContractKbl.GetChangeLogAccessRoleByKey(parameterKey);

    // Compares the underlying enum values, so a parameter is hidden when its required role is
    // numerically higher than the caller's role.
    if (((int)activeRole < (int)paraAccessRoleVal))
    {
      return null;
    }

    // Get event information
    TimeSpan timeSpan = TimeSpan.FromSeconds(item.Timestamp);

    // unit convertion
    using (var reference = serviceManager.Get<IUnitLibraryService>(out var unitLibraryEvent))
    {
      var unitCodeEvent = item.UnitCode;
      // A unit symbol is used only when the code is non-negative and the unit library knows it;
      // otherwise paraUnitEvent is empty.
      var paraUnitEvent = unitCodeEvent >= default(int) && unitLibraryEvent.GetUnitModel(unitCodeEvent) != null ? unitLibraryEvent.GetUnitModel(unitCodeEvent).Symbol : string.Empty;
      
      var valueOld = item.ConfigValueOld;
      // With a known unit the value is converted from the device base unit; otherwise it is shown
      // as its raw string.
      var convertedValueOld = unitCodeEvent >= 0 && !string.IsNullOrEmpty(paraUnitEvent) ? ConvertedValue(valueOld, unitCodeEvent, unitLibraryEvent) : ConvertedValue(valueOld);

      var valueNew = item.ConfigValueNew;
      var convertedValueNew = unitCodeEvent >= 0 && !string.IsNullOrEmpty(paraUnitEvent) ? ConvertedValue(valueNew, unitCodeEvent, unitLibraryEvent) : ConvertedValue(valueNew);

      // A negative unit code marks an enumerated parameter, whose raw values are replaced by
      // localized labels when the list has them.
      if (unitCodeEvent < 0)
      {
        // enumeration list for new value and old value
        var itemList = _eventLogContractKbl.GetChangeLogEnumerationListByKey(parameterKey, language: _language);

        if (itemList != null && itemList.Count() > 0)
        {
          // Works from the raw string form; for example, an old value "2" is shown as the label
          // stored under key 2, and a value with no entry keeps its number.
          if (itemList.TryGetValue(Convert.ToInt32(convertedValueOld), out var valueList))
          {
            convertedValueOld = valueList;
          }

          if (itemList.TryGetValue(Convert.ToInt32(convertedValueNew), out var value))
          {
            convertedValueNew = value;
          }
        }
      }

      // Message followed by the manual reference and a line break, used as the entry's Event text.
      var kblAppLogEntry = new LogEntry()
      {
        Event = CreateTextResource($"{_eventLogContractKbl.GetChangeLogMessageByKey(parameterKey, _language)}{_eventLogContractKbl.GetChangeLogHMIManualRefByKey(parameterKey)}{Environment.NewLine}")
      };

      // Details hold the old value, the new value and the details text, each on its own line. They
      // are left empty when the unit code is positive but has no symbol, and then
      // CreateTextResource returns null.
      var paraEvent = unitCodeEvent <= default(int) || !string.IsNullOrEmpty(paraUnitEvent) ?
        CreateTextResource($"{string.Format("{0}{1}", convertedValueOld, paraUnitEvent)}{Environment.NewLine}{string.Format("{0}{1}", convertedValueNew, paraUnitEvent)}{Environment.NewLine}{_eventLogContractKbl.GetChangeLogDetailsByKey(item.ParameterKey, textResourceManager.CurrentLanguage)}") :
        CreateTextResource(EmptyString);

      kblAppLogEntry.Details = paraEvent;

      var timeStampObj = GetFormattedTimeSpan(timeSpan);

      // Same supported-type lookup by fixed id as for information events.
      var eventTypeContract = _eventLogContractKbl.GetSupportedEventTypes().FirstOrDefault(x => x.Id == ChangeEventTypeId);
      // app log entry
      var applogEntry = new LogEntry()
      {
        LogEvent = new LogEventType(eventTypeContract.Id, eventTypeContract.Name, new LogEventResourceImage(eventTypeContract.ImageContract.IconPath, eventTypeContract.ImageContract.AssemblyName, eventTypeContract.ImageContract.IsEventIconEmbeddedResource)),
        Timestamp = timeStampObj,
        Ticks = timeSpan.Ticks,
        Event = kblAppLogEntry.Event,
        Details = kblAppLogEntry.Details
      };

      return new LogGroup(applogEntry, applogEntry, "0000");
    }
  }

  /// <summary>
  /// Parse complext Configuration Change event log
  /// </summary>
  /// <param name="item"></param>
  /// <returns></returns>
  private LogGroup? ParseComplexConfigChangeEvent(ComplexConfigurationChangeEvent item)
  {
    var key = item.ParameterKey;

    // This is the parameter's required role, not the caller's: changes needing Service or Factory
    // are always hidden here, whatever role ReadMore obtained.
    var activeRole = _eventLogContractKbl.GetChangeLogAccessRoleByKey(item.ParameterKey);


    if (activeRole == HMI.Core.AccessRole.Service || activeRole == HMI.Core.AccessRole.Factory)
    {
      return null;
    }

    // Get event information
    TimeSpan timeSpan = TimeSpan.FromSeconds(item.Timestamp);

    // Unlike scalar changes, the message and manual reference are separated by a line break.
    var eventTypeContract = _eventLogContractKbl.GetSupportedEventTypes().FirstOrDefault(x => x.Id == ChangeEventTypeId);

    // app log entry
    var applogEntry = new LogEntry()
    {
      Event = CreateTextResource($"{_eventLogContractKbl.GetChangeLogMessageByKey((int)item.ParameterKey, textResourceManager.CurrentLanguage)}{Environment.NewLine}{_eventLogContractKbl.GetChangeLogHMIManualRefByKey((int)item.ParameterKey)}{Environment.NewLine}"),
      Details = CreateTextResource(_eventLogContractKbl.GetChangeLogDetailsByKey((int)item.ParameterKey, textResourceManager.CurrentLanguage)),
      LogEvent = new LogEventType(eventTypeContract.Id, eventTypeContract.Name, new LogEventResourceImage(eventTypeContract.ImageContract.IconPath, eventTypeContract.ImageContract.AssemblyName, eventTypeContract.ImageContract.IsEventIconEmbeddedResource)),
      Timestamp = GetFormattedTimeSpan(timeSpan),
      Ticks = timeSpan.Ticks

    };

    // The same entry serves as start and end, with a single space as duration.
    return new LogGroup(applogEntry, applogEntry, " ");
  }

  /// <summary>
  /// Parse Status event log
  /// </summary>
  /// <param name="item"></param>
  /// <returns></returns>
  private EventReportOptions ParseStatusEvent(StatusChangeEvent item) => new EventReportOptions()
  {
    BatchSize = item.RaisedStatusSignal,
    MaxRetries = (int)item.OperationalStatusKey,
    HeaderText = CreateTextResource(_eventLogContractKbl.GetStatusLogMessageByKey((int)item.OperationalStatusKey, textResourceManager.CurrentLanguage)),
    FooterText = CreateTextResource(_eventLogContractKbl.GetStatusLogDetailsByKey((int)item.OperationalStatusKey, textResourceManager.CurrentLanguage)),
    Interval = TimeSpan.FromSeconds(item.Timestamp),
    Enabled = item.IsActive
  };

  /// <summary>
  /// Fetch the value
  /// </summary>
  /// <param name="scalarValue"></param>
  /// <param name="unitCode"></param>
  /// <param name="unitLibService"></param>
  /// <returns></returns>
  private object ConvertedValue(ScalarValue scalarValue, int unitCode, IUnitLibraryService unitLibService)
  {
    // Numeric values are widened to double and converted from the device base unit into the unit
    // code's unit. Boolean, C and enum values pass through unchanged, and any other case gives an
    // empty string.
    return scalarValue.DataTypeCase switch
    {
      ScalarValue.DataTypeOneofCase.BoValue => scalarValue.BoValue,
      ScalarValue.DataTypeOneofCase.I8Value => unitLibService.ConvertFromBaseDeviceUnit((double)scalarValue.I8Value, unitCode),
      ScalarValue.DataTypeOneofCase.U8Value => unitLibService.ConvertFromBaseDeviceUnit((double)scalarValue.U8Value, unitCode),
      ScalarValue.DataTypeOneofCase.I16Value => unitLibService.ConvertFromBaseDeviceUnit((double)scalarValue.I16Value, unitCode),
      ScalarValue.DataTypeOneofCase.U16Value => unitLibService.ConvertFromBaseDeviceUnit((double)scalarValue.U16Value, unitCode),
      ScalarValue.DataTypeOneofCase.I32Value => unitLibService.ConvertFromBaseDeviceUnit((double)scalarValue.I32Value, unitCode),
      ScalarValue.DataTypeOneofCase.U32Value => unitLibService.ConvertFromBaseDeviceUnit((double)scalarValue.U32Value, unitCode),
      ScalarValue.DataTypeOneofCase.I64Value => unitLibService.ConvertFromBaseDeviceUnit((double)scalarValue.I64Value, unitCode),
      ScalarValue.DataTypeOneofCase.U64Value => unitLibService.ConvertFromBaseDeviceUnit((double)scalarValue.U64Value, unitCode),
      ScalarValue.DataTypeOneofCase.F32Value => unitLibService.ConvertFromBaseDeviceUnit((double)scalarValue.F32Value, unitCode),
      ScalarValue.DataTypeOneofCase.F64Value => unitLibService.ConvertFromBaseDeviceUnit((double)scalarValue.F64Value, unitCode),
      ScalarValue.DataTypeOneofCase.CValue => scalarValue.CValue,
      ScalarValue.DataTypeOneofCase.EnumValue => scalarValue.EnumValue,
      _ => String.Empty,
    };
  }

  /// <summary>
  /// Returns the value as string by checking the data type
  /// </summary>
  /// <param name="scalarValue"></param>
  /// <returns></returns>
  private string ConvertedValue(ScalarValue scalarValue) => scalarValue.DataTypeCase switch
  {
    ScalarValue.DataTypeOneofCase.BoValue => scalarValue.BoValue.ToString(),
    ScalarValue.DataTypeOneofCase.I8Value => scalarValue.I8Value.ToString(),
    ScalarValue.DataTypeOneofCase.U8Value => scalarValue.U8Value.ToString(),
    ScalarValue.DataTypeOneofCase.I16Value => scalarValue.I16Value.ToString(),
    ScalarValue.DataTypeOneofCase.U16Value => scalarValue.U16Value.ToString(),
    ScalarValue.DataTypeOneofCase.I32Value => scalarValue.I32Value.ToString(),
    ScalarValue.DataTypeOneofCase.U32Value => scalarValue.U32Value.ToString(),
    ScalarValue.DataTypeOneofCase.I64Value => scalarValue.I64Value.ToString(),
    ScalarValue.DataTypeOneofCase.U64Value => scalarValue.U64Value.ToString(),
    ScalarValue.DataTypeOneofCase.F32Value => scalarValue.F32Value.ToString(),
    ScalarValue.DataTypeOneofCase.F64Value => scalarValue.F64Value.ToString(),
    ScalarValue.DataTypeOneofCase.CValue => scalarValue.CValue.ToString(),
    ScalarValue.DataTypeOneofCase.EnumValue => scalarValue.EnumValue.ToString(),
    _ => String.Empty,
  };

  /// <summary>
  /// Parse the Event
  /// </summary>
  /// <param name="status"></param>
  /// <returns></returns>
  private LogEntry? ParseStatusEventLogEntry(EventReportOptions? status)
  {
    // A missing side of a status pair gives a null entry, so LogGroup can hold one open end.
    if (status == null)
    {
      return null;
    }

    // Interval holds the event timestamp that ParseStatusEvent built from seconds.
    var timeSpan = status.Interval;

    // BatchSize carries the raised status signal from ParseStatusEvent and is used here as the
    // event type id; the type must exist in the contract for the property reads below.
    var statusEventTypeContract = _eventLogContractKbl.GetSupportedEventTypes().FirstOrDefault(x => x.Id == status.BatchSize);

    // app log entry
    var kblLogEntry = new LogEntry()
    {
      LogEvent = new LogEventType(statusEventTypeContract.Id, statusEventTypeContract.Name, new LogEventResourceImage(statusEventTypeContract.ImageContract.IconPath, statusEventTypeContract.ImageContract.AssemblyName, statusEventTypeContract.ImageContract.IsEventIconEmbeddedResource)),
      Timestamp = GetFormattedTimeSpan(timeSpan),

      Ticks = timeSpan.Ticks,
      Event = status.HeaderText,
      Details = status.FooterText
    };


    return kblLogEntry;
  }

  /// <summary>
  /// Converts <see cref="string"/> to Byte array
  /// </summary>
  /// <param name="hex">The string value</param>
  /// <returns>Returns <see cref="byte[]"/></returns>
  /// <exception cref="ArgumentException"></exception>
  private static byte[] StringToByteArray(string hex)
  {
    // Two hex digits make one byte, so an odd length cannot be decoded.
    if (hex.Length % 2 == 1)
    {
      throw new ArgumentException("The binary key cannot have an odd number of digits");
    }

    // The shift halves the length; for example, "0A1F" gives two bytes, 0x0A and 0x1F.
    var arr = new byte[hex.Length >> 1];

    for (int i = 0; i < hex.Length >> 1; ++i)
    {
      // Convert.ToByte with base 16 throws FormatException on a non-hex pair.
      arr[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
    }

    return arr;
  }

  /// <summary>
  /// Convert the string value to Bytes and slicing up to where size specified in the evnt protocol buffer content
  /// </summary>
  /// <param name="key"></param>
  /// <returns></returns>
  private static byte[] ParseEvent(string key)
  {
    // The device value is a hex string whose first two bytes give the protocol buffer length.
    var bytes = StringToByteArray(key);

    if (bytes.Length < 2)
    {
      throw new ArgumentException("The event data does not contain a size prefix");
    }
    
    // BitConverter reads the prefix in machine byte order, so on a little-endian host bytes 03 00
    // mean a length of 3.
    byte[] size = new byte[] { bytes[0], bytes[1] };

    var length = BitConverter.ToInt16(size, 0);

    // Rejects negative lengths and lengths larger than the bytes after the prefix; bytes beyond
    // the stated length are ignored.
    if (length < 0 || length > bytes.Length - 2)
    {
      throw new ArgumentException("The event data size prefix does not match the available data");
    }

    byte[] protocolBytes = new byte[length];

    // Copies only the message body, skipping the two prefix bytes.
    Buffer.BlockCopy(bytes, 2, protocolBytes, 0, length);

    return protocolBytes;
  }

  /// <summary>
  /// Convert the string value to Text Resource and register in Resource Manager so that it noties if there is any language change
  /// </summary>
  /// <param name="value"></param>
  /// <returns>Returns Text Resource</returns>
  private ITextResource? CreateTextResource(string value)
  {
    // Null or empty text gives a null resource, so entries may have null Event or Details.
    if (string.IsNullOrEmpty(value))
    {
      return null;
    }

    // The delegate always returns the captured string, so the text stays in the language used when
    // it was built.
    var textResource = new DelegateTextResource(() => value);
    textResourceManager.RegisterTextResource(textResource, false);
    return textResource;
  }
}
