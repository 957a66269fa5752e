/*
 * Base class for a cyclic device status service. DoWork repeatedly calls CyclicReadAndNotify at
 * the contract's update interval. Each cycle reads the status through the abstract ReadStatusData,
 * reduces it to a StatusDetails summary and publishes it as an event. The same read feeds a plain
 * string table for snapshots and a Handlebars-rendered HTML page for reports. Derived classes
 * supply the device access (reading, resetting errors, saving mapping). The capability properties
 * pass the values of the injected Contract through unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Comunication.Utils;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Services.Events.NE107;
using HMI.Core.Utils;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using NE107.Lib.Utils;
using NE107.Service.API;
using NE107.Service.Contract;
using NE107.Service.Internationalization;
using NE107.Service.Report;
using TextResources;

namespace NE107.Service
{
    internal abstract class NE107ServiceBase
      : CyclicService<INE107ServiceContract>,
        INE107Service,
        INE107ServiceStatus
    {
        /// <summary>
        /// Localized texts from the context's text resource manager, used for the snapshot and
        /// report names and the report table header.
        /// </summary>
        private readonly Translations ne107ServiceTexts;

        protected bool isBusy;

        #region methods

        /// <summary>
        /// The optional serviceFunctionality is passed to CyclicService as is; only the
        /// translations are built here.
        /// </summary>
        protected NE107ServiceBase(IContext context, ServiceFunctionality serviceFunctionality = default) : base(context, serviceFunctionality)
        {
            ne107ServiceTexts = new Translations(Context.TextResourceManager);
        }

        /// <inheritdoc/>
        public override bool RequiresLock(Type accessingContractMember)
        {
            // Only members reached through INE107Service need the lock; INE107ServiceStatus and
            // any other contract type return false.
            return accessingContractMember == typeof(INE107Service);
        }

        /// <summary>
        /// Gets the category for which the device is rasied.
        /// </summary>
        protected virtual Category? GetDeviceRasidedCategory(IEnumerable<Category>? categories)
        {
            // A null sequence gives null, and an empty one gives null through FirstOrDefault.
            // Derived classes may override this to choose a category other than the first.
            if (categories == null) return null;

            return categories.FirstOrDefault();
        }

        public virtual StatusDetails GetStatusDetails(StatusInfo status)
        {
            // GroupId -1 is what callers receive when no category, group or raised event is found,
            // because the other fields are only set inside the if below.
            var statusDetails = new StatusDetails { GroupId = -1 };
            // A null status short-circuits to null categories, so category becomes null and the
            // defaults are returned.
            var category = GetDeviceRasidedCategory(status?.GetRaisedCategories());

            // Only the first raised group of the chosen category is summarized; any further groups
            // are ignored here.
            var eventGroup = category is not null ? status?.GetRaisedGroups(category.Id)?.FirstOrDefault() : null;

            // A group that is raised but has no raised events still leaves the default details
            // with GroupId -1.
            if (category is not null && eventGroup is not null && eventGroup.GetRaisedEvents().Any())
            {
                statusDetails.GroupId = (int)eventGroup.Id;
                // The group's CategoryMask is cast directly to the NE107DeviceStatus enum, so its
                // numeric value is used as the enum value.
                statusDetails.GroupCategory = (NE107DeviceStatus)eventGroup.CategoryMask;
                statusDetails.GroupTitle = eventGroup.Label;
                statusDetails.GroupDescription = eventGroup.Description;

                // Each raised event of that group adds one entry pairing its numeric Id with its
                // Label.
                eventGroup.GetRaisedEvents().ForEach(x => statusDetails.GroupEvents.Add(new() { EventId = (int)x.Id, Message = x.Label }));
            }

            return statusDetails;
        }

        /// <summary>
        /// Collects status data through the implementations the <see cref="INE107ServiceContract"/> contract.
        /// </summary>
        protected virtual StatusInfo GetContractData()
        {
            // Compression and GDC mapping flags come from the contract configuration; the
            // resulting StatusInfo is then filled by PayloadInitializer.
            var result = new StatusInfo(Contract.Config.IsCompressionEnabled, Contract.Config.IsGDCMapping, true);

            // Initialization uses the current environment language and the text resource manager,
            // so labels in the returned status follow the UI language.
            PayloadInitializer.Initialize(result, Contract.Config, Context.Environment.Language, Context.TextResourceManager, Logger);

            return result;
        }

        /// <summary>
        /// Gets the status data and publish event.
        /// </summary>
        protected virtual async Task CyclicReadAndNotify()
        {
            Logger.Debug("Trying to read the current status data of the device", "NE107Service.CyclicReadAndNotify", 76, "Status-Service");
            var result = await ReadStatusData();

            // Exactly one of two events is published per cycle: the status with its summary when
            // the read succeeded with extended data, otherwise the read-failed event without
            // payload.
            if (result.IsSuccess && result.ExtendedStatus != null)
            {
                var detailStatus = GetStatusDetails(result.ExtendedStatus);
                eventAggregator.GetEvent<NE107StatusAvailableEvent>().Publish(new NE107StatusInformation(result.ExtendedStatus, detailStatus));
            }
            else
                eventAggregator.GetEvent<NE107ReadFailedEvent>().Publish();

            Logger.Debug("Cyclie status read finished.", "NE107Service.CyclicReadAndNotify", 89, "Status-Service");
        }

        /// <inheritdoc/>
        protected override async Task DoWork()
        {
            try
            {
                // Cancelling cancellationTokenSource ends the periodic loop. The resulting
                // OperationCanceledException is caught and logged so that stopping does not fault
                // DoWork, while other exceptions still propagate.
                await PeriodicTask.Run(CyclicReadAndNotify, Contract.UpdateStatusInterval, cancellationToken: cancellationTokenSource.Token);
            }
            catch (OperationCanceledException)
            {
                Logger.Debug("Cyclic read job cancelled successfully.", "NE107Service.DoWok", 100, "NE107_Service");
            }
        }

        /// <inheritdoc/>
        public abstract Task<OperationResult<StatusInfo>> ReadStatusData();


        /// <inheritdoc/>
        public abstract Task<OperationResult> ResetErrors();

        /// <inheritdoc/>
        public bool AllowMultipleMapping => Contract.AllowMultipleMapping;

        /// <inheritdoc/>
        public bool IsEventMaskable => Contract.IsEventMaskable;

        /// <inheritdoc/>
        public bool HasChangeMappingFunctionality => Contract.HasChangeMappingFunctionality;

        /// <inheritdoc/>
        public AccessRole ChangeMappingMinimumRole => Contract.ChangeMappingMinimumRole;

        /// <inheritdoc/>
        public AccessRole ClearEventsMinimumRole => Contract.ClearEventsMinimumRole;

        /// <inheritdoc/>
        public bool HasClearEventsFunctionality => Contract.HasClearEventsFunctionality;

        /// <inheritdoc/>
        public abstract Task<OperationResult> SaveMapping(StatusInfo status);

        /// <summary>
        /// Snapshot and report use the same localized service name.
        /// </summary>
        public override ITextResource SnapshotName => ne107ServiceTexts.StatusServiceName;

        public override Task<bool> CanProvideSnapshotData()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Builds a header row followed by one row per raised event, walking categories, then their
        /// raised groups, then their raised events.
        /// </summary>
        public override async Task<(bool success, IEnumerable<IEnumerable<string>> result)> GetSnapshotDataAsync(CancellationToken cancellationToken)
        {
            var content = new List<IEnumerable<string>>();

            var result = await ReadStatusData();

            content.Add(new string[]
            {
                "Category",
                "Group",
                "Event",
                "Message"
            });

            if (result.IsSuccess && result.ExtendedStatus is not null)
            {
                var status = result.ExtendedStatus;

                // The same true argument is passed to all three GetRaised calls here and in the
                // report.
                var RaisedEventCategories = status.GetRaisedCategories(true);
                foreach (var category in RaisedEventCategories)
                {
                    var RaisedEventGroups = status.GetRaisedGroups(category.Id, true);
                    foreach (var group in RaisedEventGroups)
                    {
                        var RaisedEvents = status.GetRaisedEvents(group.Id, true);
                        foreach (var raisedEvent in RaisedEvents)
                        {
                            // The category mask is written in hexadecimal and the ids in decimal,
                            // e.g. mask 10, group 3, event 12 give "A", "3", "12".
                            content.Add(new[]
                            { 
                                category.Mask.ToString("X"),
                                group.Id.ToString("D"),
                                raisedEvent.Id.ToString("D"),
                                raisedEvent.Label.Value
                            });
                        }
                    }
                }

                // Cancellation is checked once, after all rows are collected; if requested, the
                // collected rows are dropped and (false, null) is returned.
                if (cancellationToken.IsCancellationRequested)
                    return (false, null);
            }

            // A failed read still returns success, with a table holding only the header row.
            return (true, content);
        }

        #region IReportContentProvider

        public override ITextResource ReportContentProviderName => ne107ServiceTexts.StatusServiceName;

        public override Task<bool> CanProvideReportContent()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Even when the read fails, the result is (true, data), and data's Html is left unset.
        /// </summary>
        public override async Task<(bool success, ReportContentProviderData result)> GetReportContentAsync()
        {
            var reportContentProviderData = new ReportContentProviderData();

            var result = await ReadStatusData();

            if (result.IsSuccess && result.ExtendedStatus != null)
            {
                var status = result.ExtendedStatus;
                // The header uses localized column titles. Rows show labels rather than the
                // numeric ids used in the snapshot.
                var report = new NE107Report
                {
                    TableHeader = new NE107TableRow
                    {
                        Category = ne107ServiceTexts.CategoryId.Value,
                        GroupId = ne107ServiceTexts.GroupId.Value,
                        EventId = ne107ServiceTexts.EventId.Value
                    }
                };

                var RaisedEventCategories = status.GetRaisedCategories(true);
                
                foreach (var category in RaisedEventCategories)
                {
                    var RaisedEventGroups = status.GetRaisedGroups(category.Id, true);
                    foreach (var group in RaisedEventGroups)
                    {
                        var RaisedEvents = status.GetRaisedEvents(group.Id, true);
                        foreach (var raisedEvent in RaisedEvents)
                        {
                            var tableRow = new NE107TableRow
                            {
                                CategoryImg = NE107TableRow.ImageFromStream(((NE107DeviceStatus)category.Mask).GetStreamImageForStatus(Logger)),
                                Category = category.Label.Value,
                                GroupId = group.Label.Value,
                                EventId = raisedEvent.Label.Value
                            };

                            report.TableRows.Add(tableRow);
                        }
                    }
                }

                // The HTML is produced from the fully filled report so the template can iterate
                // TableHeader and TableRows.
                reportContentProviderData.Html = GetReportHTML(report);
            }

            return (true, reportContentProviderData);
        }

        private string GetReportHTML(NE107Report report)
        {
            try
            {
                // The template is an embedded resource of this assembly. If it is missing, the
                // null stream makes StreamReader throw, which the catch below handles.
                using var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("NE107.Service.Report.Content.Report.html");
                using var reader = new StreamReader(stream);

                string template = reader.ReadToEnd();

                // The template is compiled on every call and rendered with the report object as
                // its data context.
                var source = HandlebarsDotNet.Handlebars.Compile(template);
                var result = source(report);

                return result;
            }
            catch (Exception ex)
            {
                // Any failure in loading or rendering is logged, and the report then gets an empty
                // HTML string.
                Logger.Error($"Unable to create HTML for report! Reason: {ex.Message}");
            }

            return string.Empty;
        }

        #endregion
        #endregion
    }
}
