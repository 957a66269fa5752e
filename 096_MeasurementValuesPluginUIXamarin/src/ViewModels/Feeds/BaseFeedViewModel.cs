/*
 * Abstract base for feed view models that turn a sequence of source items into bindable result
 * items held in Items. The constructor rejects null for every dependency and creates the Items
 * collection once, so derived classes fill or change that same instance, and bindings to Items
 * stay valid. Derived classes implement Initialize to build the list and Update to refresh it,
 * using the plugin, texts, measurement and totalizer services and quality status factory exposed
 * as protected properties.
 */
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Utils;
using MeasurementValuesPlugin.UI.Xamarin.Internationalization;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;
using MeasurementValuesService.Contract.ServiceModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Feeds
{
    internal abstract class BaseFeedViewModel<TSourceItem, TResultItem> : NotificationObject where TSourceItem : class where TResultItem : class
    {
        protected BaseFeedViewModel(MobilePlugin plugin, MeasurementValuesPluginUIXamarinTexts texts,
            IMeasurementValuesService measurementsService, ITotalizersService totalizersService, QualityStatusViewModelFactory qualityStatusFactory)
        {
            this.Plugin = plugin ?? throw new ArgumentNullException(nameof(plugin));
            this.Texts = texts ?? throw new ArgumentNullException(nameof(texts));
            this.MeasurementsService = measurementsService ?? throw new ArgumentNullException(nameof(measurementsService));
            this.TotalizersService = totalizersService ?? throw new ArgumentNullException(nameof(totalizersService));
            this.QualityStatusFactory = qualityStatusFactory ?? throw new ArgumentNullException(nameof(qualityStatusFactory));

            this.Items = new ObservableCollection<TResultItem>();
        }

        public MeasurementValuesPluginUIXamarinTexts Texts { get; }

        public ObservableCollection<TResultItem> Items { get; }

        protected MobilePlugin Plugin { get; }

        protected IMeasurementValuesService MeasurementsService { get; }

        protected ITotalizersService TotalizersService { get; }

        protected QualityStatusViewModelFactory QualityStatusFactory { get; }

        /// <summary>
        /// The base class sets no order between Initialize and Update; any such rule has to be kept
        /// by the subclass.
        /// </summary>
        public abstract void Initialize(IEnumerable<TSourceItem> items);

        public abstract void Update(IEnumerable<TSourceItem> items);
    }
}
