/*
 * Turns measurement data into a live list of measurement, diagnostic, totalizer and spectrum
 * entries, and sends a selected entry to its visualization page. Initialize builds the list once
 * from a snapshot. After that, UpdateMeasurements applies later data by Id, updating, removing or
 * adding entries as their visibility changes. The three select commands and the string-based
 * overload all end in the Navigate methods. Each of these builds a view around a new visualization
 * view model and hands it to the plugin for navigation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Navigation;
using HMI.Core.Services.Measurements;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;
using MeasurementValuesPlugin.UI.Mobile.Internationalization;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Visualizations;
using MeasurementValuesPlugin.UI.Mobile.Views.Visualizations;
using MeasurementValuesService.Contract.ServiceModel;
using HMI.Core.IoCContainer;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Feeds;

internal class LiveFeedViewModel : BaseFeedViewModel<MeasurementData, IMeasurement>
{
    /// <summary>
    /// Decimal count used for every item's formatted values. It is read once from app settings in
    /// the constructor, so later changes to the setting do not reach items that this instance
    /// creates.
    /// </summary>
    private readonly int displayPrecision;
    private ICommand selectMeasurementCommand;
    private ICommand selectTotalizerCommand;
    private ICommand selectSpectrumCommand;

    public LiveFeedViewModel(
        MobilePlugin plugin,
        MeasurementValuesPluginUIMobileTexts texts,
        IMeasurementValuesService measurementsService,
        ITotalizersService totalizersService,
        QualityStatusViewModelFactory qualityStatusFactory)
        : base(plugin, texts, measurementsService, totalizersService, qualityStatusFactory)
    {
        IRuntimeSettings settings = Plugin.Context.IoCContainer.Resolve<IAppSettingsService>();
        displayPrecision = settings.FloatingPointDecimals;
    }

    /// <summary>
    /// Each command is created on first read and then reused, so bindings always see the same
    /// instance. Every select command navigates without clearing history.
    /// </summary>
    public ICommand SelectMeasurementCommand => selectMeasurementCommand ?? (selectMeasurementCommand =
        new AsyncRelayCommand<MeasurementViewModel>(SelectMeasurement));

    public ICommand SelectTotalizerCommand => selectTotalizerCommand ?? (selectTotalizerCommand =
        new AsyncRelayCommand<TotalizerViewModel>(SelectTotalizer));

    public ICommand SelectSpectrumCommand => selectSpectrumCommand ?? (selectSpectrumCommand =
        new AsyncRelayCommand<SpectrumViewModel>(SelectSpectrum));

    /// <summary>
    /// Rebuilds Items from scratch. OrderBy is a stable sort, so items in the same category keep
    /// their input order, and invisible items are skipped.
    /// </summary>
    public override void Initialize(IEnumerable<MeasurementData> measurementsData)
    {
        Items.Clear();

        foreach (MeasurementData measurementData in measurementsData.OrderBy(md => md.Category).ToList())
        {
            if (!measurementData.IsVisible)
            {
                continue;
            }

            Items.Add(CreateMeasurement(measurementData));
        }

        // A single spectrum entry is added last, and only when the service has at least one chart
        // data provider. Its Id and Name are both the spectrums text.
        if (MeasurementsService.ChartDataProviders.Any())
        {
            Items.Add(new SpectrumViewModel(
                Texts.SpectrumHeader.Value,
                Texts.Spectrums.Value,
                Texts.Spectrums.Value));
        }
    }

    /// <summary>
    /// Applies each data item in turn, matched by Id. New visible items are appended at the end of
    /// Items, so they do not follow the category order that Initialize produced.
    /// </summary>
    public void UpdateMeasurements(IEnumerable<MeasurementData> measurementsData)
    {
        foreach (MeasurementData measurementData in measurementsData)
        {
            UpdateMeasurement(measurementData);
        }
    }

    /// <summary>
    /// The as cast means that an Id belonging to a totalizer or the spectrum entry, or an Id not in
    /// Items, ends without navigating.
    /// </summary>
    public virtual async Task NavigateToMeasurementVisualization(string measurementId, bool clearHistory)
    {
        MeasurementViewModel measurement =
            Items.FirstOrDefault(m => m.Id == measurementId) as MeasurementViewModel;

        if (measurement != null)
        {
            await NavigateToMeasurementVisualization(measurement, clearHistory);
        }
    }

    /// <summary>
    /// Each call builds a new view and view model for the given item, and clearHistory is passed
    /// straight to the plugin's navigation.
    /// </summary>
    public virtual Task NavigateToMeasurementVisualization(
        MeasurementViewModel measurement,
        bool clearHistory)
    {
        return Plugin.NavigateToAsync(
            new LiveVisualizationView(new LiveVisualizationViewModel(
                Plugin,
                Texts,
                MeasurementsService,
                measurement)),
            clearHistory);
    }

    public virtual Task NavigateToTotalizerVisualization(
        TotalizerViewModel totalizer,
        bool clearHistory)
    {
        return Plugin.NavigateToAsync(
            new TotalizerVisualizationView(new TotalizerVisualizationViewModel(
                Plugin,
                Texts,
                TotalizersService,
                totalizer)),
            clearHistory);
    }

    public virtual Task NavigateToSpectrumVisualization(bool clearHistory)
    {
        return Plugin.NavigateToAsync(
            new SpectrumVisualizationView(new SpectrumVisualizationViewModel(
                Plugin,
                Texts,
                MeasurementsService)),
            clearHistory);
    }

    /// <summary>
    /// Chooses the item type and header from Category. MeasuredValue and any unlisted category get
    /// the measurement header and DiagnosticValue gets the diagnostic header, all as
    /// MeasurementViewModel. Totaliser becomes a TotalizerViewModel, which takes no quality
    /// factory.
    /// </summary>
    private IMeasurement CreateMeasurement(MeasurementData measurementData)
    {
        return measurementData.Category switch
        {
            MeasurementCategory.MeasuredValue => new MeasurementViewModel(
                Texts.MeasurementHeader.Value,
                measurementData,
                QualityStatusFactory,
                displayPrecision),
            MeasurementCategory.DiagnosticValue => new MeasurementViewModel(
                Texts.DiagnosticHeader.Value,
                measurementData,
                QualityStatusFactory,
                displayPrecision),
            MeasurementCategory.Totaliser => new TotalizerViewModel(Texts.TotalizerHeader.Value, measurementData, displayPrecision),
            _ => new MeasurementViewModel(
                Texts.MeasurementHeader.Value,
                measurementData,
                QualityStatusFactory,
                displayPrecision)
        };
    }

    /// <summary>
    /// Keeps Items in step with visibility: an existing visible item is updated in place, an
    /// existing hidden item is removed, a new visible item is created, and a new hidden item is
    /// ignored.
    /// </summary>
    private void UpdateMeasurement(MeasurementData measurementData)
    {
        IMeasurement measurement = Items.FirstOrDefault(m => m.Id == measurementData.Id);
        if (measurement != null)
        {
            if (measurementData.IsVisible)
            {
                // if the measurement is visible, we have to update it's values
                measurement.Update(measurementData);
            }
            else
            {
                // if the measurement is not visible, we have to remove it
                Items.Remove(measurement);
            }
        }
        else
        {
            if (measurementData.IsVisible)
            {
                // if the measurement is visible and not already added, we have to add it
                Items.Add(CreateMeasurement(measurementData));
            }
        }
    }

    private Task SelectMeasurement(MeasurementViewModel measurement)
    {
        return NavigateToMeasurementVisualization(measurement, false);
    }

    private Task SelectTotalizer(TotalizerViewModel totalizer)
    {
        return NavigateToTotalizerVisualization(totalizer, false);
    }

    /// <summary>
    /// The selected item is not passed on, because the spectrum page is built from the measurements
    /// service alone.
    /// </summary>
    private Task SelectSpectrum(SpectrumViewModel spectrum)
    {
        return NavigateToSpectrumVisualization(false);
    }
}
