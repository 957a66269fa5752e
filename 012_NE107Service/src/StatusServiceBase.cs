/*
 * Abstract base for a cyclic NE107 status service: derived classes supply reading the status,
 * resetting errors and saving a mapping, while the base polls the status at the contract's
 * interval and publishes each outcome on the event aggregator. A successful read is condensed into
 * StatusDetails from one raised category's first raised group before publishing. The base also
 * forwards permission flags from the contract, and turns a fresh status read into snapshot rows or
 * an HTML report rendered from a Handlebars template embedded in the assembly. Snapshot and report
 * each call ReadStatusData themselves rather than reusing the last cyclic result.
 */
using Prism.Events;

using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.NE107;
using HMI.Core.Utils;

using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using NE107.Service.API;
using NE107.Service.Contract;
using NE107.Service.Internationalization;

using NLog;

using System;
using System.IO;
using System.Linq;

using HandlebarsDotNet;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using NE107.Lib.Utils;
using NE107.Service.Bus.KBL;
using NE107.Service.Report;
using TextResources;

namespace NE107.Service
{
    /// <summary>
    /// DoWork keeps polling until the inherited cancellationTokenSource is cancelled, so derived
    /// ReadStatusData implementations are called repeatedly and also on demand from snapshot and
    /// report requests.
    /// </summary>
    internal abstract class StatusServiceBase : CyclicService<INE107ServiceContract>, INE107Service
    {
        #region members

        /// <summary>
        /// Localized texts fetched once in the constructor; they supply the snapshot and report
        /// provider names and the report table headers.
        /// </summary>
        private readonly NE107ServiceTexts snapshotTexts;
        
        protected bool isRunning = false;

        #endregion // members

        #region c'tor

        protected StatusServiceBase(IContext context, ServiceFunctionality optionalFunctionality = ServiceFunctionality.None)
            : base(context, optionalFunctionality)
        {
            // Resolved at construction, so Context.TextResourceManager must already be usable when
            // a derived service is created.
            this.snapshotTexts =
                this.Context.TextResourceManager.NE107ServiceTexts();
            
        }

        #endregion // c'tor

        #region methods

        /// <summary> Reads the entire status information from the server. </summary>
        /// <returns> An <see cref="OperationResult{TResult}"/> where the <see cref="StatusInfo"/> are retrieved in non-error case. </returns>
        public abstract Task<OperationResult<StatusInfo>> ReadStatusData();

        public abstract Task<OperationResult> ResetErrors();

        public abstract Task<OperationResult> SaveMapping(StatusInfo unmappedStatusInfo);

        /// <summary>
        /// Returns the first raised category, or null when the sequence is null or empty; derived
        /// classes can override this to pick another category for GetStatusDetails.
        /// </summary>
        protected virtual Category GetDeviceRasidedCategory(IEnumerable<Category> categories)
        {
            return  categories?.FirstOrDefault();
        }

        public virtual StatusDetails GetStatusDetails(StatusInfo raisedStatusInfo)
        {
            // GroupId -1 is the marker for no raised group; this object is returned unchanged
            // whenever nothing is raised.
            var statusDetails = new StatusDetails()
            {
                GroupId = -1,
            };
            
            // A null raisedStatusInfo yields null categories, the default selector then returns
            // null, and the -1 details come back instead of an exception.
            var deviceRisedCategory = this.GetDeviceRasidedCategory(raisedStatusInfo?.GetRaisedCategories());
            var deviceRaisedGroup = deviceRisedCategory == null ? null : raisedStatusInfo.GetRaisedGroups(deviceRisedCategory.Id)?.FirstOrDefault();
            // A group whose raised-event list is empty is treated the same as having no group at
            // all.
            if (null == deviceRaisedGroup || !deviceRaisedGroup.GetRaisedEvents().Any())
            {
                return statusDetails;
            }

            statusDetails.GroupId = (int)deviceRaisedGroup.Id;
            statusDetails.GroupDescription = deviceRaisedGroup.Description;
            // The mask is cast directly, so the category mask values must match NE107DeviceStatus
            // values.
            statusDetails.GroupCategory = (NE107DeviceStatus)deviceRaisedGroup.CategoryMask;
            statusDetails.GroupTitle = deviceRaisedGroup.Label;

            // Each raised event becomes a StatusEvent carrying its id and label, in the order
            // GetRaisedEvents yields them.
            deviceRaisedGroup.GetRaisedEvents()
                .ForEach(e => { statusDetails.GroupEvents.Add(new StatusEvent() { EventId = (int)e.Id, Message = e.Label }); });

            return statusDetails;
        }
        

        protected virtual StatusInfo GetContractData()
        {
            // Builds a StatusInfo from the contract's compression and mapping settings, then
            // PayloadInitializer fills it using the current language and text resources.
            var statusInfo = new StatusInfo(this.Contract.Config.IsCompressionEnabled, this.Contract.Config.IsGDCMapping, true);

            PayloadInitializer.Initialize(statusInfo, this.Contract.Config, this.Context.Environment.Language, this.Context.TextResourceManager, this.Logger);

            return statusInfo;
        }
        
        /// <summary>
        /// One polling step: a successful read publishes status plus details, any failure publishes
        /// NE107ReadFailedEvent with no payload.
        /// </summary>
        protected virtual async Task CyclicReadAndNotify()
        {
            var result = await this.ReadStatusData();
            if (result.IsSuccess)
            {
                var statusInfo = result.ExtendedStatus;
                var statusDetails = this.GetStatusDetails(statusInfo);
                // result.ExtendedStatus is the same object as statusInfo, so subscribers get the
                // full status and the condensed details together.
                this.eventAggregator.GetEvent<NE107StatusAvailableEvent>().Publish(
                    new NE107StatusInformation(result.ExtendedStatus, statusDetails));
            }
            else
            {
                this.eventAggregator.GetEvent<NE107ReadFailedEvent>().Publish();
            }
        }

        protected override async Task DoWork()
        {
            try
            {
                // PeriodicTask repeats CyclicReadAndNotify at UpdateStatusInterval until the token
                // is cancelled; cancellation surfaces as OperationCanceledException and is caught
                // so shutdown ends DoWork normally, while other exceptions propagate.
                await PeriodicTask.Run(this.CyclicReadAndNotify, this.Contract.UpdateStatusInterval, this.cancellationTokenSource.Token);
            }
            catch (OperationCanceledException e)
            {
                this.Logger.Debug($"[NE107.Service.Service] The periodic status read was cancelled.", nameof(DoWork), 97);
            }
        }
        
        #endregion // methods

        #region properties

        /// <summary>
        /// These properties read the contract's settings on every access rather than caching them.
        /// </summary>
        public bool AllowMultipleMapping => (this.Contract as INE107ServiceContract).AllowMultipleMapping;

        public bool IsEventMaskable => (this.Contract as INE107ServiceContract).IsEventMaskable;

        public bool HasChangeMappingFunctionality => (this.Contract as INE107ServiceContract).HasChangeMappingFunctionality;

        public AccessRole ChangeMappingMinimumRole => (this.Contract as INE107ServiceContract).ChangeMappingMinimumRole;

        public AccessRole ClearEventsMinimumRole => (this.Contract as INE107ServiceContract).ClearEventsMinimumRole;

        public bool HasClearEventsFunctionality => (this.Contract as INE107ServiceContract).HasClearEventsFunctionality;

        #endregion // properties

        #region overrides

        /// <summary> Gets the name of the snapshot provider. </summary>
        public override ITextResource SnapshotName => this.snapshotTexts.StatusServiceName;

        /// <summary> Gets a value indicating whether this instance can provide snapshot data. </summary>
        public override Task<bool> CanProvideSnapshotData()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Gets the snapshot data of this service.
        /// </summary>
        public override async Task<(bool Result, IEnumerable<IEnumerable<string>> SnapshotData)> GetSnapshotDataAsync(CancellationToken cancellationToken)
        {

            var snapshotData = new List<IEnumerable<string>>();

            var readResult = await this.ReadStatusData();

            // The header row is always added first, so a failed or empty read still returns true
            // with just this row.
            snapshotData.Add(new[] { "Category Mask", "Group ID", "Event ID", "Event Name" });

            if (!readResult.IsSuccess || readResult.ExtendedStatus == null)
            {
                return (true, snapshotData);
            }

            var categories = readResult.ExtendedStatus.GetRaisedCategories();
            foreach (var category in categories)
            {
                var groups =
                    readResult.ExtendedStatus.GetRaisedGroups(category.Id);
                foreach (var group in groups)
                {
                    var events = readResult.ExtendedStatus.GetRaisedEvents(group.Id);
                    foreach (var @event in events)
                    {
                        // One row per raised event; for example a mask of 0x24 becomes "0024" via
                        // X4, and a group id of 7 becomes "00007" via D5.
                        snapshotData.Add(new[]
                        {
                            category.Mask.ToString("X4"),
                            group.Id.ToString("D5"),
                            @event.Id.ToString("D5"),
                            @event.Label.Value
                        });
                    }
                }
            }

            // Cancellation is checked only after every row is built; a cancelled request returns
            // false with null data even though the read completed.
            if (cancellationToken.IsCancellationRequested)
            {
                return (false, null);
            }

            return (true, snapshotData);
        }

        public override ITextResource ReportContentProviderName => this.snapshotTexts.StatusServiceName;

        public override Task<bool> CanProvideReportContent()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Gets the report content of this service.
        /// </summary>
        public override async Task<(bool Result, ReportContentProviderData ReportContentProviderData)> GetReportContentAsync()
        {
            // On a failed read this empty provider data is returned with true, leaving Html unset.
            ReportContentProviderData reportProvider = new ReportContentProviderData();
            
            var readResult = await this.ReadStatusData();
            
            if (!readResult.IsSuccess || readResult.ExtendedStatus == null)
            {
                return (true, reportProvider);
            }


            NE107Report report = new NE107Report();
            // Unlike the snapshot's fixed English header, the report header uses localized texts.
            report.TableHeader = new NE107TableRow()
            {
                Category = snapshotTexts.CategoryId.Value,
                GroupId = snapshotTexts.GroupId.Value,
                EventId = snapshotTexts.EventId.Value,
                EventName = snapshotTexts.EventName.Value
            };
            foreach (var category in readResult.ExtendedStatus.GetRaisedCategories())
            {
                var groups = readResult.ExtendedStatus.GetRaisedGroups(category.Id);
                foreach (var group in groups)
                {
                    var events = readResult.ExtendedStatus.GetRaisedEvents(group.Id);
                    foreach (var @event in events)
                    {
                        NE107TableRow tableRow = new NE107TableRow()
                        {
                            CategoryImg = NE107TableRow.ImageFromStream(NE107Utils.GetStreamImageForStatus((NE107DeviceStatus)category.Mask, this.Logger)),
                            Category = category.Label.Value,
                            GroupId = group.Id.ToString("D5"),
                            EventId = @event.Id.ToString("D5"),
                            EventName = @event.Label.Value
                        };

                        report.TableRows.Add(tableRow);
                    }
                }
            }

            // Template rendering failures yield an empty string here, not a failed result.
            reportProvider.Html = GetHtmlTemplate(report);

            return (true, reportProvider);
        }

        private string GetHtmlTemplate(NE107Report report)
        {

            try
            {
                // The resource name must match the embedded file's namespace path; if it does not,
                // the stream is null and the StreamReader constructor throws, which the catch
                // below handles.
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("NE107.Service.Resources.ReportHandlebarTemplate.html"))
                {

                    using (StreamReader reader = new StreamReader(stream))
                    {
                        string contents = reader.ReadToEnd();
                        // The template is read and compiled anew on every report request, then
                        // applied to the report object's table header and rows.
                        Func<object, string> template = Handlebars.Compile(contents);
                        return template(report);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while loading, compiling or rendering is logged and falls through to
                // the empty-string return.
                this.Logger.Error("[NE107.Service.Service] ERROR: Unable to get data from ReportHandlebarTemplate.html, error: " + e.Message);
                
            }

            return String.Empty;
        }
        #endregion // overrides
    }
}
