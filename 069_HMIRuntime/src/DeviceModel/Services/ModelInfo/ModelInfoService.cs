/*
 * Turns the device model's configuration menu into two outputs: a tree of menu items with labels,
 * current values and units, and a snapshot table of indented text rows. Both walk the tree from
 * the configuration root through MenuNode children down to MenuEndpoint items that reference
 * parameters. A read transaction on the DeviceTransactionService refreshes each parameter before
 * FormatValue renders it. The menu path shares one cancellation source across calls, while the
 * snapshot path uses the caller's token. Parameters can also be looked up directly by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using DeviceModel.MenuModel.Interfaces;
using DeviceModel.ModelPlugins;
using DeviceModel.ParameterModel.Interfaces;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.ModelInfo;
using HMI.Runtime.DeviceModel.Communication;
using HMI.Runtime.DeviceModel.Communication.Transactions;
using HMI.Runtime.DeviceModel.Internationalization;
using HMI.Runtime.DeviceModel.Utils;
using TextResources;

namespace HMI.Runtime.DeviceModel.Services.ModelInfo
{
    /// <summary>
    /// Service which provides asynchronous requests of device model items as custom object. These object are suitable
    /// providing structured data for create a side navigation for the configuration menu.
    /// </summary>
    internal class ModelInfoService : Service<IServiceHmiContract>, IModelInfoService
    {
        /// <summary>
        /// Device model access.
        /// </summary>
        private readonly Environment environment;

        /// <summary>
        /// Resolved once in the constructor and used for the snapshot title.
        /// </summary>
        private readonly HMIRuntimeDeviceModelTexts Resources;

        /// <summary>
        /// Shared by every GetMenuItems call, so all menu requests observe the same token until it
        /// is replaced.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Service interface constructor.
        /// </summary>
        /// <param name="context">HMI context provided by factory.</param>
        /// <param name="environment">Instance of runtime to be used.</param>
        public ModelInfoService(IContext context, Environment environment)
            : base(context)
        {
            this.environment = environment;
            
            Resources = Context.TextResourceManager.HMIRuntimeDeviceModelTexts();
        }

        /// <summary>
        /// Request the top-level menu items (navigation tree for the main navigation tabs).
        /// </summary>
        /// <param name="includeInvisible">Include invisible items.</param>
        /// <returns>Asynchrone result item.</returns>
        public async Task<IEnumerable<HMI.Core.Services.ModelInfo.MenuItem>> GetMenuItems(bool includeInvisible = false)
        {
            // A cancelled source is replaced by a fresh one; otherwise each later request would
            // see an already cancelled token and give up at once.
            if (cancellationTokenSource.IsCancellationRequested)
            {
                cancellationTokenSource.Dispose();
                cancellationTokenSource = new CancellationTokenSource();
            }

            // Success only reflects whether the token was cancelled, so item can still be null
            // when the root produced no children.
            var (success, item) = await TryGetMenuItemAsync(cancellationTokenSource.Token);

            // Callers get a single-element array holding the root item, or null when the load was
            // cancelled.
            return success
                ? new[] { item }
                : null;
        }

        /// <summary>
        /// Fetches the configuration root menu item.
        /// </summary>
        /// <param name="cancelToken">A cancellation token received from <see cref="GetMenuItems"/>.</param>
        /// <returns>If the operation was successful and the requested item.</returns>
        public async Task<(bool success, HMI.Core.Services.ModelInfo.MenuItem item)> TryGetMenuItemAsync(CancellationToken cancelToken)
        {
            Logger.Debug("Menu loading cancel requested.", "", 56, "C:\\buildagent\\work\\52e2b65e17239214\\RENTENOR\\Source\\Development\\HMI.Runtime.DeviceModel\\Services\\ModelInfo\\ModelInfoService.cs");
            var menuItem = (MenuNode)environment.Model.ConfigurationRootMenu;
            // The whole tree is built recursively before the cancellation check below, so a
            // cancelled build returns (false, null) even if some children were gathered.
            var mInfo = await GetMenuInfoForMenuItem(menuItem, cancelToken);

            return cancelToken.IsCancellationRequested
                ? (false, null)
                : (true, mInfo);
        }

        public override Task<(bool success, ReportContentProviderData result)> GetReportContentAsync()
        {
            return base.GetReportContentAsync();
        }

        /// <inheritdoc/>
        public override TextResources.ITextResource SnapshotName => Resources.title_configuration;

        /// <inheritdoc/>
        public override Task<bool> CanProvideSnapshotData()
        {
            // Snapshot data is always offered; its content depends only on the configuration menu
            // at request time.
            return Task.FromResult(true);
        }

        /// <inheritdoc/>
        public override async Task<(bool success, IEnumerable<IEnumerable<string>> result)> GetSnapshotDataAsync(CancellationToken ct)
        {
            Logger.Debug("Snapshot data requested.", "", 150, "C:\\buildagent\\work\\52e2b65e17239214\\RENTENOR\\Source\\Development\\HMI.Runtime.DeviceModel\\Services\\ModelInfo\\ModelInfoService.cs");
            var congiRoot = (MenuNode)environment.Model.ConfigurationRootMenu;
            var result = new List<IEnumerable<string>>();

            // The root itself produces no row, so its children start at indentation level 0.
            foreach (var child in congiRoot.Children)
            {
                if (ct.IsCancellationRequested)
                    break;

                await InitReportContentAsync(result, child, ct);
            }

            // A cancellation part way through discards the rows already collected rather than
            // returning a partial table.
            return ct.IsCancellationRequested
                ? (false, null)
                : (true, result);
        }

        /// <summary>
        /// Recursively parses a menu item to add its content.
        /// </summary>
        /// <param name="reportContentLines">List to fill with report lines.</param>
        /// <param name="menuItem">Current menu item object.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <param name="indentationLevel">Indentation level of the contained menu item.</param>
        /// <returns>A task.</returns>
        private async Task InitReportContentAsync(List<IEnumerable<string>> reportContentLines, IMenuItem menuItem, CancellationToken ct, int indentationLevel = 0)
        {
            // A node produces a row only if it is valid and at least one direct child passes
            // CheckMenuItemEnabled; deeper descendants are not checked here.
            if (menuItem is MenuNode { Valid: true } menuNode
                && menuNode.Children.Any(x => IsMenuItemEnabled(x)))
            {
                // Indentation is expressed as leading empty cells, one per level, so rows act like
                // columns in a table.
                var menuNodeText = Enumerable.Repeat<string>("", indentationLevel).ToList();

                menuNodeText.Add(menuNode.TextProvider.GetText(TextType.LABEL, null, "No Text"));
                reportContentLines.Add(menuNodeText);

                foreach (var child in menuNode.Children)
                {
                    if (ct.IsCancellationRequested)
                        break;

                    // The child gets level + 1, and the decrement after the await restores the
                    // level for the next sibling. For example, a node at level 0 yields ["Node"],
                    // then its parameter child yields ["", "Label", "12.5 mm"].
                    await InitReportContentAsync(reportContentLines, child, ct, ++indentationLevel);
                    --indentationLevel;
                }
            }
            else if (menuItem is MenuEndpoint { Valid: true } menuEndPoint
                && menuEndPoint.ReferencedItem is IParameter { Valid: true } parameter)
            {
                if (parameter is ITransmittable transmittable)
                {
                    // The read is bounded by a timeout; on failure only a warning is logged and
                    // the row is still written from whatever value the parameter currently holds.
                    var commResult = await ExecuteTransactions(transmittable);
                    if (!commResult)
                    {
                        Logger.Warn("Failed to read property for " + menuEndPoint.SymbolicName, "", 193);
                    }
                }

                var menuEndPointContentLines = Enumerable.Repeat<string>("", indentationLevel).ToList();

                (var formatedValue, var unit)
                    = FormatValue(parameter, Context.IoCContainer.Resolve<IRuntimeSettings>().FloatingPointDecimals);

                menuEndPointContentLines.Add(menuEndPoint.ReferencedItem.TextProvider.GetText(TextType.LABEL, null, "No Text"));
                // A null unit concatenates as empty, so unitless values end with a trailing space.
                menuEndPointContentLines.Add(formatedValue + " " + unit);

                reportContentLines.Add(menuEndPointContentLines);
            }
        }

        /// <summary>
        /// Creates all elements of the location menu.
        /// </summary>
        /// <param name="item">Menu item to be followed.</param>
        /// <param name="tokenToCancel">As task is cancellable by main menu.</param>
        /// <returns>Task to await.</returns>
        private async Task<HMI.Core.Services.ModelInfo.MenuItem> GetMenuInfoForMenuItem(IMenuItem item, CancellationToken tokenToCancel)
        {
            // Starts with empty strings and null Children; Children is created only when a child
            // item is actually added.
            var menuInfo = new HMI.Core.Services.ModelInfo.MenuItem("", "", "")
            {
                Unit = "",
                IsSeparator = false,
                Children = null,
            };

            // Nodes without children fall through to the endpoint checks below, which return null
            // for a MenuNode.
            if (item is MenuNode menuNode && menuNode.Children.Any())
            {
                if (!menuNode.Valid)
                {
                    return null;
                }

                menuInfo.Label = menuNode.TextProvider.GetText(TextType.LABEL, null, "No Text");
                foreach (var child in menuNode.Children)
                {
                    if (tokenToCancel.IsCancellationRequested)
                        break;

                    var childItem = await GetMenuInfoForMenuItem(child, tokenToCancel);
                    if (childItem != null)
                    {
                        menuInfo.Children ??= new List<HMI.Core.Services.ModelInfo.MenuItem>();
                        menuInfo.Children.Add(childItem);
                    }
                }

                // Branches where no child produced an item are pruned by returning null, so the
                // parent skips them.
                return menuInfo.Children != null
                    ? menuInfo
                    : null;
            }
            // Only endpoints that reference a parameter reach the read and format steps; invalid
            // ones are dropped.
            if (item is MenuEndpoint { } menuEndPoint && menuEndPoint.ReferencedItem is IParameter { } parameter)
            {
                if (!menuEndPoint.Valid)
                {
                    return null;
                }

                menuInfo.Label = menuEndPoint.ReferencedItem?.TextProvider?.GetText(TextType.LABEL, null, "No Text");

                if (string.IsNullOrEmpty(menuInfo.Label))
                {
                    menuInfo.Label = menuEndPoint.ReferencedItem?.TextProvider?.GetText(TextType.LABEL, null, "No Text");
                }

                var transactionService = Context.IoCContainer.Resolve<DeviceTransactionService>();

                // This read has no timeout, unlike ExecuteTransactions, so building the menu waits
                // for the device to answer.
                await transactionService.StartTransaction(TransactionType.Read, new[] { parameter }, null);

                (var formatedValue, var unit)
                    = FormatValue(parameter, Context.IoCContainer.Resolve<IRuntimeSettings>().FloatingPointDecimals);
                menuInfo.Value = formatedValue;
                menuInfo.Unit = unit;

                return menuInfo;
            }

            if (item is MenuEndpoint menuEndpoint
                && menuEndpoint.ReferencedItem is UIPlugin uiPlugin)
            {
                menuInfo.Label = uiPlugin.TextProvider.GetText(TextType.LABEL, null, "No Text");
            }

            return null;
        }
        /// <summary>
        /// Returns the display text and unit text; the unit is null when the parameter has no Unit.
        /// </summary>
        private (string content, string unit) FormatValue(IParameter parameter, int floatingPointDecimals)
        {
            var format = parameter.GenericFormatInfo.FormatType;
            // Toggle, value list and date selection formats show the parameter's own
            // FormattedValue rather than a numeric rendering.
            if (format == global::DeviceModel.ParameterModel.ScalarParameter.FormatType.Toggle
                || format == global::DeviceModel.ParameterModel.ScalarParameter.FormatType.ValueList
                || format == global::DeviceModel.ParameterModel.ScalarParameter.FormatType.DateSelection)
            {
                // Those formats are only accepted on byte, int or uint parameters.
                if (parameter is global::DeviceModel.ParameterModel.ScalarParameter.Parameter<byte>
                    || parameter is global::DeviceModel.ParameterModel.ScalarParameter.Parameter<int>
                    || parameter is global::DeviceModel.ParameterModel.ScalarParameter.Parameter<uint>)
                {
                    return (parameter.FormattedValue, parameter.Unit?.CurrentUnitInfo.UnitText);
                }

                // Any other parameter type with those formats is logged as an error and shown as
                // empty text.
                Logger.Error($"Unsupported parameter type {parameter.Id} - {parameter.SymbolicName}", null, "", 230);
                return (string.Empty, string.Empty);
            }

            // All other formats are rendered by ParameterFormatter, which is given the configured
            // number of decimals for floating-point values.
            return (ParameterFormatter.FormatParameterValue(parameter, floatingPointDecimals), parameter.Unit?.CurrentUnitInfo.UnitText);
        }

        /// <summary>
        /// Executes transactions in the device transaction service and returns whether those finished in time.
        /// </summary>
        /// <param name="itemsToTransmit">The transmittables that should be played through the <see cref="DeviceTransactionService"/>.</param>
        /// <returns>True when the transaction finished within the timeout. False otherwise.</returns>
        private async Task<bool> ExecuteTransactions(params ITransmittable[] itemsToTransmit)
        {
            // The transaction is started before the race so it keeps running even if the delay
            // wins.
            var commTask = Context.IoCContainer.Resolve<DeviceTransactionService>()
                .StartTransaction(TransactionType.Read, itemsToTransmit, null);

            // Whichever finishes first decides the result; after 1500 ms the method returns false
            // while the read continues in the background.
            var finishedTask = await Task.WhenAny(commTask, Task.Delay(1500));
            return finishedTask == commTask;
        }

        /// <summary>
        /// Nodes count when valid, and endpoints only when both the endpoint and its referenced
        /// parameter are valid; other items, such as plugins, never count.
        /// </summary>
        private bool CheckMenuItemEnabled(IMenuItem menuItem)
        {
            if (menuItem is MenuNode menuNode)
            {
                return menuNode.Valid;
            }
            if (menuItem is MenuEndpoint menuEndPoint
                && menuEndPoint.ReferencedItem is IParameter
                && menuEndPoint.Valid)
            {
                return menuEndPoint.ReferencedItem.Valid;
            }

            return false;
        }

        public IEnumerable<DeviceModelItem> GetDeviceModelItemsByCommunicationLinkId(IList<string> itemIds)
        {
            throw new NotSupportedException();
        }

        public IEnumerable<DeviceModelItem> GetDeviceModelItemsByParameterId(IList<string> itemIds)
        {
            var returnedItems = new List<DeviceModelItem>();
            {
                // Output follows the input order; duplicate ids produce duplicate entries.
                foreach (var itemId in itemIds)
                {
                    var item = environment.Model.GetModelItem(itemId);
                    // Ids that do not resolve to a parameter are skipped without error, so the
                    // result can be shorter than the input.
                    if (item is IParameter parameter)
                    {
                        var deviceModelItem = new DeviceModelItem
                        {
                            Id = parameter.Id,
                            CommunicationLinkId = parameter.CommunicationObject.Id,
                            Label = parameter.SymbolicName,
                            Value = parameter.FormattedValue,
                        };
                        returnedItems.Add(deviceModelItem);
                    }
                }
            }

            return returnedItems;
        }

        public IEnumerable<DeviceModelItem> GetDeviceModelItemsByGdcObj(IList<string> itemIds)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Used as the predicate that decides whether a node has any direct child worth reporting.
        /// </summary>
        private bool IsMenuItemEnabled(IMenuItem menuItem) => CheckMenuItemEnabled(menuItem);
    }
}
