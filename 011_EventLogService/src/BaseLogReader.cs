using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using EventLog.Service.API;
using EventLog.Service.Contract.Common;
using EventLog.Service.Internationalization;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using LogLibrary;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using TextResources;
using System.Text;

namespace EventLog.Service
{
  /// <summary>
  /// Represents a base implementation of log reader.
  /// </summary>
  public abstract class BaseLogReader : ILogReader
  {
    /// <summary>
    /// Initializes a new instance of <see cref="BaseLogReader"/> class.
    /// </summary>
    /// <param name="contract">The eventlog contract.</param>
    /// <param name="devAccess">The device access instance of selected device.</param>
    /// <param name="id">The logreader id.</param>
    /// <param name="guids">The active transaction ids.</param>
    /// <param name="txtResourceManager">The text resource manager.</param>
    /// <param name="serviceManager">The service manager.</param>
    /// <param name="resources">The eventlog service texts.</param>
    /// <param name="logger">The logger.</param>
    public BaseLogReader(IEventLogServiceContract contract, IDeviceAccess devAccess, string id, ObservableCollection<Guid> guids, 
                        ITextResourceManager txtResourceManager, IServiceManager serviceManager, EventLogServiceTexts resources, 
                        ILogger logger)
    {
      this.eventLogContract = contract;
      this.id = id;
      // Starts true so the first ReadMore call is expected to read; subclasses clear it when the
      // device has nothing left.
      this.HasMoreToRead = true;
      // Starts as an empty list rather than null, so callers can enumerate it before any chunk is
      // read.
      AllLogsReadSoFar = new List<ILogGroup>();
      this.resources = resources;
      this.activeTransactionIds = guids;
      this.deviceAccess = devAccess;
      this.textResourceManager = txtResourceManager;
      this.logger = logger;
      this.serviceManager = serviceManager;
    }

    /// <summary>
    /// Get all the log read so far.
    /// </summary>
    public IEnumerable<ILogGroup> AllLogsReadSoFar 
    {
      get
      {
        return this.toRetrieve;
      }
      set
      {
        toRetrieve = value;
      }
    }

    /// <summary>
    /// Read and return the chunk of logs.
    /// </summary>
    /// <returns>Chunk of logs.</returns>
    public abstract Task<OperationResult<EventLogStatus>> ReadMore(CancellationToken cancellationToken);

    /// <summary>
    /// Gets or sets a value indicating whether it has more to read.
    /// </summary>
    public bool HasMoreToRead 
    {
      get
      {
        return this.hasMoreToread;
      }
      set
      {
        hasMoreToread = value;
      }
    }

    /// <summary>
    /// Gets formatted time span.
    /// </summary>
    /// <param name="timeSpan">Time span.</param>
    /// <param name="isDurationFormat">Duration format flag. True, if it is in duration format; otherwise false</param>
    /// <returns>Formatted time span.</returns>
    public string GetFormattedTimeSpan(TimeSpan timeSpan, bool isDurationFormat)
    {
      // Only the days, hours, minutes and seconds parts are used, so milliseconds are dropped. For
      // example, 1.5 seconds shows as 1 second.
      int days = 0, hours = 0, minutes = 0, seconds = 0;
      var stringBuilder = new StringBuilder();

      if (timeSpan.Days != 0) { days = timeSpan.Days; }

      if (timeSpan.Hours != 0) { hours = timeSpan.Hours; }

      if (timeSpan.Minutes != 0) { minutes = timeSpan.Minutes; }

      if (timeSpan.Seconds != 0) { seconds = timeSpan.Seconds; }

      // In duration format a unit appears only when its part is positive, so 1h 0m 5s gives
      // "1<Hours> 5<Seconds>". Otherwise all four units always appear: "0<Days> 1<Hours>
      // 0<Minutes> 5<Seconds>".
      if (days > 0 || isDurationFormat == false)
      {
        stringBuilder.Append(days).Append(resources.Days.Value + Constants.BlankSpace);
      }

      if (hours > 0 || isDurationFormat == false)
      {
        stringBuilder.Append(hours).Append(resources.Hours.Value + Constants.BlankSpace);
      }

      if (minutes > 0 || isDurationFormat == false)
      {
        stringBuilder.Append(minutes).Append(resources.Minutes.Value + Constants.BlankSpace);
      }

      if (seconds > 0 || isDurationFormat == false)
      {
        // Seconds is the last unit, so no blank follows it. If seconds is omitted in duration
        // format, the text ends with the previous unit's blank.
        stringBuilder.Append(seconds).Append(resources.Seconds.Value ?? string.Empty);
      }

      // The text can be empty only in duration format when no part is positive, for example under
      // one second or a negative span. The other format always contains days.
      return string.IsNullOrEmpty(stringBuilder.ToString()) ? Constants.HypenWithSpace :
                       stringBuilder.ToString();
    }

    protected readonly IEventLogServiceContract eventLogContract;
    protected readonly string id;
    protected readonly ObservableCollection<Guid> activeTransactionIds;
    protected readonly IDeviceAccess deviceAccess;
    protected readonly ITextResourceManager textResourceManager;
    protected readonly IServiceManager serviceManager;
    protected readonly EventLogServiceTexts resources;
    protected readonly ILogger logger;
    private bool hasMoreToread;
    private IEnumerable<ILogGroup> toRetrieve;
  }
}
