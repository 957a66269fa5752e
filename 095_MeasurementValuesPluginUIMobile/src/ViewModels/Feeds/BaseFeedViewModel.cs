/*
 * Holds the services and texts that feed view models share, along with the observable list of
 * items that a feed shows. The constructor rejects any null dependency with ArgumentNullException,
 * so derived types can use the protected properties without null checks. Items is created once and
 * never replaced. Derived classes fill and change it in place, starting from Initialize with a set
 * of source items.
 */
using System;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Utils;
using HMI.Core.Services.Measurements;
using MeasurementValuesPlugin.UI.Mobile.Internationalization;
using MeasurementValuesService.Contract.ServiceModel;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Feeds;

internal abstract class BaseFeedViewModel<TSourceItem, TResultItem> : NotificationObject
    where TSourceItem : class
    where TResultItem : class
{
    protected BaseFeedViewModel(
        MobilePlugin plugin,
        MeasurementValuesPluginUIMobileTexts texts,
        IMeasurementValuesService measurementsService,
        ITotalizersService totalizersService,
        QualityStatusViewModelFactory qualityStatusFactory)
    {
        Plugin = plugin ?? throw new ArgumentNullException(nameof(plugin));
        Texts = texts ?? throw new ArgumentNullException(nameof(texts));
        MeasurementsService = measurementsService ?? throw new ArgumentNullException(nameof(measurementsService));
        TotalizersService = totalizersService ?? throw new ArgumentNullException(nameof(totalizersService));
        QualityStatusFactory = qualityStatusFactory ?? throw new ArgumentNullException(nameof(qualityStatusFactory));

        Items = new CustomObservableCollection<TResultItem>();
    }

    public MeasurementValuesPluginUIMobileTexts Texts { get; }

    public CustomObservableCollection<TResultItem> Items { get; }

    protected MobilePlugin Plugin { get; }

    protected IMeasurementValuesService MeasurementsService { get; }

    protected ITotalizersService TotalizersService { get; }

    protected QualityStatusViewModelFactory QualityStatusFactory { get; }

    /// <summary>
    /// Items stays empty until this is called, because the base constructor never calls it;
    /// implementations build Items from the given source items.
    /// </summary>
    public abstract void Initialize(System.Collections.Generic.IEnumerable<TSourceItem> items);
}
