using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.Views;
using HMI.Controls.Mobile.Controls.Popup.Views.Picker;
using HMI.Controls.Mobile.Services;
using HMI.Core.ChartData;
using HMI.Core.Services;
using HMI.Core.Services.Events.Measurements;
using HMI.Core.Services.Measurements;
using MeasurementValuesService.Contract.ServiceModel;
using Microsoft.Maui;
using OpticheckMobile.UI.Pages.Devices;
using Spectrum.Service.API;
using Start.Tests;

namespace Measurement.Tests;

public class MeasurementTests : Phone, IDisposable
{
    // Disconnected at the end, so this app's services stop reading the demo device before the next test's.
    public new void Dispose()
    {
        Run(((FlyoutPage)Window.Page).Flyout.BindingContext, "DisconnectCommand");
        Until(() => Top is DeviceListPage || Shown is SimplePopup, 30);
        if (Shown is SimplePopup)
            Tap(PopupResult.Yes);
        Until(() => Top is DeviceListPage && Shown is null, 30);
        base.Dispose();
    }

    // Demo mode on, the demo radar connected with its password, then the side menu's row opened: the
    // plug-in's first view model.
    object Open(string row)
    {
        ConnectDemo();
        var menu = MenuWith(row, 30);
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals(row)));
        Until(() => Content != null, 30);
        return Content;
    }

    // The view model of the plug-in's view on top.
    static object Content => Top.BindingContext?.GetType().Name == "PluginPageViewModel"
        ? (Get(Top.BindingContext, "PluginContent") as View)?.BindingContext : null;

    static object Item(object feed, string name) => List(feed, "Items").Single(i => Get(i, "Name").Equals(name));

    T Service<T>() where T : class, IService
    {
        using var reference = Resolve<IServiceManager>().Get<T>(out var service);
        return service;
    }

    // The plug-in's live feed once the radar's readings are in.
    object LiveFeed(object main)
    {
        var live = Get(main, "LiveFeed");
        Until(() => List(live, "Items").Count == 7, 30);
        return live;
    }

    // Opened: the radar's readings under their headers, each in its unit, then the spectrum entry; the
    // level moves from one poll to the next.
    [Fact]
    public void LiveValues_InTheirUnits_ChangeBetweenPolls()
    {
        var live = LiveFeed(Open("Measurement values"));
        Assert.Equal(new[] { "Measurements Electronics temperature °C", "Measurements Distance m", "Measurements Level m", "Measurements Reflection %",
            "Diagnostic Current output mA", "Diagnostic Current output percent %", "Spectrum Spectrums" },
            List(live, "Items").Select(i => $"{Get(i, "Header")} {Get(i, "Name")} {i.GetType().GetProperty("Unit")?.GetValue(i)}".TrimEnd()));
        var level = Item(live, "Level");
        var first = (double)Get(level, "Value");
        Assert.InRange(first, 7.1, 7.9);
        Until(() => (double)Get(level, "Value") != first, 30);
        Assert.InRange((double)Get(level, "Value"), 7.1, 7.9);
    }

    // The level tapped: its trend; the chart button steps to the bar, then the gauge, each showing the
    // level in metres, and back to the trend.
    [Fact]
    public void Level_ShownAsTrendBarAndGauge()
    {
        var live = LiveFeed(Open("Measurement values"));
        Run(live, "SelectMeasurementCommand", Item(live, "Level"));
        Until(() => Content?.GetType().Name == "LiveVisualizationViewModel");
        var view = Content;
        string Icon() => ((FileImageSource)Get(Get(Get(view, "ToolbarConfig"), "ThirdItem"), "Icon")).File;
        Assert.Equal(("Trend", "trend"), (Get(view, "SelectedChartType").ToString(), Icon()));
        foreach (var (chart, icon, index) in new[] { ("Bar", "bars", 1), ("Gauge", "gauge", 2) })
        {
            Run(view, "ToggleChartCommand");
            Assert.Equal((chart, icon), (Get(view, "SelectedChartType").ToString(), Icon()));
            var shown = Get(List(view, "Charts")[index], "Measurement");
            Assert.Equal(("Level", "m"), (Get(shown, "Name"), Get(shown, "Unit")));
            Assert.InRange((double)Get(shown, "Value"), 7.1, 7.9);
        }
        Run(view, "ToggleChartCommand");
        Assert.Equal("Trend", Get(view, "SelectedChartType").ToString());
    }

    // Each reading's quality from its status word (the level usable, the reflection only conditionally,
    // with its icon); the toolbar's legend lists the statuses the radar knows. The rule: both process
    // bits usable, the out-of-specification bit over them, no bit not usable.
    [Fact]
    public void Quality_OfEachValue_AndTheLegend()
    {
        var main = Open("Measurement values");
        var live = LiveFeed(main);
        Assert.Equal("Usable", ((TextResources.ITextResource)Get(Get(Item(live, "Level"), "QualityStatus"), "Name")).Value);
        var reflection = Get(Item(live, "Reflection"), "QualityStatus");
        Assert.Equal("Conditionally usable", ((TextResources.ITextResource)Get(reflection, "Name")).Value);
        Assert.NotNull(Get(reflection, "Icon"));

        Run(main, "ShowQualityStatusInfoCommand");
        Until(() => Shown is PickerPopup);
        Assert.Equal(new[] { "Not usable", "Conditionally usable", "Non-process value", "Out of specification" }, Options.Select(o => o.Text));
        Tap(PopupResult.Yes);

        var statuses = Service<IMeasurementValuesService>().SupportedQualityStatuses;
        Assert.Equal(new[] { "usable", "conditionally_usable", "non_process_value", "outOfSpecification", "not_usable", statuses.NotAvailable.Id },
            new object[] { 192, 64, 128, 32768 | 192, 0, null }.Select(v => statuses.GetQualityStatus(v).Id));
    }

    // The conversion readings take their names from the label the radar selects for each (volume,
    // flow, level), not the first label of its list; the labels in English.
    [Fact]
    public void ConversionValues_NamedByTheirSelectedLabel()
    {
        Resolve<HMI.Runtime.DeviceModel.Services.IRuntimeSettings>().CurrentCulture = new System.Globalization.CultureInfo("en");
        Open("Measurement values");
        var contract = (MeasurementValuesService.Contract.IMeasurementValuesServiceContract)Get(Service<IMeasurementValuesService>(), "Contract");
        Assert.Equal(new[] { "Volume", "Flow", "Conversion level", "Ullage volume", "Ullage conversion level" },
            contract.MeasurementContracts.Where(m => m.LabelSource != null).Select(m => m.GetLabel().Value));
    }

    // The spectrum plug-in: the corrected, empty and raw curves, the corrected one shown; the echo
    // peaks at 5 m; the raw curve switched on and the corrected one off from their cards.
    [Fact]
    public void Spectrum_EchoCurve_AndItsCurvesToggled()
    {
        var view = Open("Spectrum");
        Until(() => List(view, "Togglers").Count == 3, 30);
        var chart = (OxyPlot.PlotModel)Get(view, "ChartModel");
        OxyPlot.Series.Series Curve(string id) => chart.Series.Single(s => ((HMI.Controls.Mobile.Components.ChartData.SeriesInfo)s.Tag).Id == id);
        Assert.Equal(new[] { "CorrectedSpectrum True", "EmptySpectrum False", "RawSpectrum False" },
            List(view, "Togglers").Select(t => $"{Get(t, "SeriesId")} {Curve((string)Get(t, "SeriesId")).IsVisible}"));
        var points = ((OxyPlot.Series.DataPointSeries)Curve("CorrectedSpectrum")).Points;
        Assert.Equal(256, points.Count);
        Assert.Equal(5.0, points.MaxBy(p => p.Y).X, 2);

        foreach (var id in new[] { "RawSpectrum", "CorrectedSpectrum" })
        {
            var toggler = List(view, "Togglers").Single(t => Get(t, "SeriesId").Equals(id));
            Set(toggler, "IsToggled", !(bool)Get(toggler, "IsToggled"));
            Run(view, "ToggleSpectrumCommand", toggler);
        }
        Assert.Equal((true, false), (Curve("RawSpectrum").IsVisible, Curve("CorrectedSpectrum").IsVisible));
    }

    // The spectrum's decoding: the blocks joined, the message cut to its size, its points in dB over
    // 50 mm steps; a device that answers the first block's index again fails the read.
    [Fact]
    public void SpectrumDecoding_PointsInDecibels_AndARepeatedBlockFails()
    {
        Open("Measurement values");
        var spectrum = Service<ISpectrumService>();
        var read = spectrum.ReadSpectrums().Result;
        Assert.True(read.IsSuccess);
        var points = read.ExtendedStatus.Series["CorrectedSpectrum"].DataPoints.Cast<Level.Spectrum.Model.SpectrumPoint>().ToList();
        Assert.Equal((256, 0.05), (points.Count, points[1].Distance));
        Assert.Equal(100, points.MaxBy(p => p.Amplitude).Index);
        Assert.InRange(points[100].Amplitude, 95.7, 95.8);

        var device = Resolve<Demo.Devices.IDevices>().DemoDevices.First().RequestResponses;
        var blocks = device["10640.0"];
        device["10640.0"] = request => new byte[] { 0, 0 };
        try
        {
            Assert.False(spectrum.ReadSpectrums().Result.IsSuccess);
        }
        finally
        {
            device["10640.0"] = blocks;
        }
    }

    // An action the radar offers but has not enabled (a new empty spectrum) ends with a failed result
    // instead of leaving its caller waiting.
    [Fact]
    public void SpectrumAction_NotAvailable_Fails()
    {
        Open("Measurement values");
        var spectrum = Service<ISpectrumService>();
        var action = spectrum.GetSupportedActions().Single(a => a.ActionType == SpectrumActionType.NewEmptySpectrum);
        Assert.False(Await(() => spectrum.ExecuteSpectrumAction(action)).IsSuccess);
    }

    // A recording started from the toolbar, kept for a few polls and stopped there: its row in the
    // recordings tab.
    object Record(object main, IMeasurementValuesService service, int count = 1)
    {
        Run(main, "ToggleRecorderCommand");
        Until(() => service.Recorder.IsRecording);
        Until(() => TimeSpan.Parse((string)Get(Get(Get(main, "ToolbarConfig"), "OptionsItem"), "Label")) >= TimeSpan.FromSeconds(7), 20);
        Run(main, "ToggleRecorderCommand");
        Until(() => Shown?.BindingContext is PopupViewModel);
        Tap(PopupResult.Yes);
        var recordings = Get(main, "RecsFeed");
        Until(() => List(recordings, "Items").Count == count, 30);
        return List(recordings, "Items").First();
    }

    // All recordings selected, then one more recorded: the reloaded list has nothing selected, and
    // select-all then selects both.
    [Fact]
    public void Recordings_ReloadedAfterARecording_DropTheSelection()
    {
        var main = Open("Measurement values");
        LiveFeed(main);
        var service = Service<IMeasurementValuesService>();
        var recordings = Get(main, "RecsFeed");
        Record(main, service);
        Run(recordings, "SelectAllCommand");
        Assert.Equal((1, true), ((int)Get(recordings, "SelectedCount"), (bool)Get(recordings, "IsSelectedAll")));

        Record(main, service, 2);
        Assert.Equal((0, false), ((int)Get(recordings, "SelectedCount"), (bool)Get(recordings, "IsSelectedAll")));
        Run(recordings, "SelectAllCommand");
        Assert.Equal(2, (int)Get(recordings, "SelectedCount"));
    }

    // A locked recording file and an empty one in the recordings folder are left out: the list still
    // shows the recording just made.
    [Fact]
    public void Recordings_ALockedAndABrokenFileInTheFolder_TheOthersListed()
    {
        var main = Open("Measurement values");
        LiveFeed(main);
        var service = Service<IMeasurementValuesService>();
        var folder = (string)Get(service, "RecordingsFolderPath");
        File.WriteAllText(Path.Combine(folder, "Broken.rec"), "");
        using var locked = new FileStream(Path.Combine(folder, "Locked.rec"), FileMode.Create, FileAccess.Write, FileShare.None);
        Record(main, service);
    }

    // A reading that comes in as the recording starts (here from a listener of the start itself)
    // finds the new recording there.
    [Fact]
    public void Recording_AReadingAtItsStart_FindsTheRecording()
    {
        Open("Measurement values");
        var recorder = Service<IMeasurementValuesService>().Recorder;
        var events = Resolve<Prism.Events.IEventAggregator>();
        events.GetEvent<MeasurementsRecordingEvent>().Subscribe(on => events.GetEvent<MeasurementsAvailableEvent>()
            .Publish(new MeasurementsAvailablePayload(new List<MeasurementData>(), DateTimeOffset.Now)), true);
        Do(recorder.StartRecording);
        Assert.True(recorder.IsRecording);
        Await(async () => { await recorder.StopRecording(); return true; });
        recorder.DiscardCurrentRecording();
    }

    // Readings that come in quickly one after another (here from another thread) are all saved: the
    // recording read back holds each of them.
    [Fact]
    public void Recording_ReadingsInABurst_AllSaved()
    {
        var main = Open("Measurement values");
        LiveFeed(main);
        var service = Service<IMeasurementValuesService>();
        var (recorder, readings) = (service.Recorder, Resolve<Prism.Events.IEventAggregator>().GetEvent<MeasurementsAvailableEvent>());
        MeasurementsAvailablePayload live = null;
        readings.Subscribe(p => live ??= p.MeasurementsData.Any(m => m.Id == "Level" && m.IsVisible) ? p : null, true);
        Until(() => live != null, 30);
        Do(recorder.StartRecording);
        var start = DateTimeOffset.FromUnixTimeSeconds(DateTimeOffset.Now.AddHours(1).ToUnixTimeSeconds());
        var times = Enumerable.Range(0, 300).Select(i => start.AddSeconds(i)).ToList();
        var burst = Task.Run(() => times.ForEach(t => readings.Publish(new MeasurementsAvailablePayload(live.MeasurementsData, t))));
        Until(() => burst.IsCompleted, 30);
        var polled = DateTime.Now.AddSeconds(3);
        Until(() => DateTime.Now > polled);
        Await(async () => { await recorder.StopRecording(); return true; });
        recorder.ExportCurrentRecording(null);
        var read = service.RecordingLoader.LoadRecording(recorder.CurrentRecording.FilePath, true);
        Assert.All(times, t => Assert.Contains(t, read.Measurements.Keys));
    }

    // A recording whose rebuild fails on export (its blocks file gone) keeps its temporary
    // measurements file, so it can still be rebuilt.
    [Fact]
    public void Recording_ARebuildThatFails_KeepsTheRecording()
    {
        var main = Open("Measurement values");
        LiveFeed(main);
        var recorder = Service<IMeasurementValuesService>().Recorder;
        Do(recorder.StartRecording);
        var (measurements, blocks) = ((string)Get(recorder.CurrentRecording, "TempMeasurementsFilePath"), (string)Get(recorder.CurrentRecording, "TempRecordingFilePath"));
        Until(() => File.Exists(blocks), 30);
        Await(async () => { await recorder.StopRecording(); return true; });
        File.Delete(blocks);
        recorder.ExportCurrentRecording(null);
        Assert.True(File.Exists(measurements));
        recorder.DiscardCurrentRecording();
    }

    // The recording's file read back holds the values and the spectrum of each poll (the spectrum
    // saved and reopened).
    [Fact]
    public void Recording_FileRoundTrip_KeepsValuesAndSpectrum()
    {
        var main = Open("Measurement values");
        LiveFeed(main);
        var service = Service<IMeasurementValuesService>();
        var file = (IRecording)Get(Record(main, service), "Recording");

        var read = service.RecordingLoader.LoadRecording(file.FilePath, true);
        Assert.True(read.Measurements.Count >= 2);
        Assert.All(read.Measurements.Values, values => Assert.InRange(values.Single(m => m.Id == "Level").RecordedValue, 7.1, 7.9));
        var charts = read.AllDataByTime.Values.First(d => d.Item2 != null).Item2;
        var provider = service.ChartDataProviders.Single();
        var spectrum = read.GetChartData(charts, 1, (id, version, data) => provider.DeserializeChartData(data, version))["Spectrum"];
        Assert.Equal(256, spectrum.Series["CorrectedSpectrum"].DataPoints.Count);
    }

    // Recorded with all the radar's block providers (the import/export summary among them), listed
    // and played back: the player steps block by block to the last, the page showing each block's
    // recorded level.
    [Fact]
    public void Recordings_Listed_AndOnePlayedBack()
    {
        var main = Open("Measurement values");
        LiveFeed(main);
        var service = Service<IMeasurementValuesService>();
        var item = Record(main, service);
        Assert.Matches(@"^Recording_\d{8}-\d{6}\.rec$", (string)Get(Get(item, "Recording"), "FileName"));

        Run(Get(main, "RecsFeed"), "StartPlaybackCommand", item);
        Until(() => Content?.GetType().Name == "PlaybackViewModel");
        var (control, level) = (Get(Content, "PlayerControl"), Item(Get(Content, "PlayFeed"), "Level"));
        var recorded = service.Player.Recording.AllDataByTime.Values.Select(b => b.Item1.Single(m => m.Id == "Level").RecordedValue).ToList();
        Assert.True(recorded.Count >= 2);
        var shown = new SortedDictionary<int, double>();
        Until(() => { shown[(int)Get(control, "Position")] = (double)Get(level, "Value"); return shown.Count == recorded.Count; }, 30);
        Assert.Equal(recorded, shown.Values);
    }

    // A run that failed (a listener threw at its first block) leaves the player free: the next Play
    // starts a new run, which plays to the end.
    [Fact]
    public void Player_AfterAFailedRun_PlaysAgain()
    {
        var main = Open("Measurement values");
        LiveFeed(main);
        var service = Service<IMeasurementValuesService>();
        var player = service.Player;
        player.Init((IRecording)Get(Record(main, service), "Recording"));
        EventHandler<(DateTimeOffset, int, List<MeasurementData>, Dictionary<string, IChartData>)> fail = (_, _) => throw new InvalidOperationException();
        player.PlayerProgressChanged += fail;
        Assert.True(player.Play().IsFaulted);
        player.PlayerProgressChanged -= fail;
        var run = player.Play();
        Until(() => run.IsCompleted, 30);
        Assert.Equal(PlayerState.PlayFinished, player.State);
    }

    // Paused on a later block, then a recording loaded again (the page left and reopened): play
    // starts at its first block.
    [Fact]
    public void Player_ARecordingLoadedAfterAPause_PlaysFromItsFirstBlock()
    {
        var main = Open("Measurement values");
        LiveFeed(main);
        var service = Service<IMeasurementValuesService>();
        var (player, recording) = (service.Player, (IRecording)Get(Record(main, service), "Recording"));
        player.Init(recording);
        var paused = player.Play();
        Until(() => player.CurrentBlockNo == 2);
        player.Stop(false);
        Until(() => paused.IsCompleted);
        player.Clear();
        player.Init(recording);
        var blocks = new List<int>();
        player.PlayerProgressChanged += (_, e) => blocks.Add(e.Item2);
        player.Play();
        Until(() => blocks.Count > 0);
        player.Stop(true);
        Assert.Equal(1, blocks[0]);
    }

    // A jump to a time after the last measurement lands on the last block.
    [Fact]
    public void Player_AJumpPastTheLastMeasurement_LandsOnTheLastBlock()
    {
        var main = Open("Measurement values");
        LiveFeed(main);
        var service = Service<IMeasurementValuesService>();
        var (player, recording) = (service.Player, (IRecording)Get(Record(main, service), "Recording"));
        player.Init(recording);
        player.JumpToBlock(recording.LastRecordingTime.AddSeconds(5));
        Assert.Equal((recording.Measurements.Count, recording.LastRecordingTime), (player.CurrentBlockNo, player.PlayTime));
    }
}

public class MeasurementHistoryTests
{
    // The entries handed out are the history as it was: a reading added afterwards is not among them.
    [Fact]
    public void HistoryEntries_KeepTheirState()
    {
        var history = new MeasurementValuesService.Contract.History.MeasurementHistory();
        MeasurementData Level(int second) => new() { Id = "Level", TimeStamp = DateTimeOffset.UnixEpoch.AddSeconds(second),
            Value = new HMI.Core.TypedArgument<double>(Fake<HMI.Core.IArgument>.Of()) };
        history.Add(Level(0));
        var entries = history.GetHistoryData("Level").Entries;
        history.Add(Level(1));
        Assert.Single(entries);
    }
}
