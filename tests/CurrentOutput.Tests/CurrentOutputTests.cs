using BasicWizardService.Contract.Hmi;
using CurrentOutputBasic.Service.Contract.ServiceModel;
using CurrentOutputBasic.Service.Contract.ServiceModel.Chart;
using CurrentOutputTrim.Service.Contract.HART;
using CurrentOutputTrim.Service.Contract.PageContracts;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.Popup.Views;
using HMI.Controls.Mobile.Controls.Popup.Views.Picker;
using HMI.Controls.Mobile.Services;
using HMI.Core.Services;
using Microsoft.Maui;
using OpticheckMobile.UI.Pages.Devices;
using OxyPlot;
using OxyPlot.Series;
using Start.Tests;
using System.Windows.Input;

namespace CurrentOutput.Tests;

public class CurrentOutputTests : Phone
{
    // A phone set to English: the runtime names a value list's entries in the phone's language, and the
    // test host's own culture is the invariant one.
    static CurrentOutputTests() => System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new("en-US");

    // Demo mode on, the demo radar connected with its password: the side menu.
    object Connect()
    {
        ConnectDemo();
        var menu = MenuWith("Current output");
        return menu;
    }

    // The side menu's "Current output" opened: the plug-in's view model once it has read the device.
    object Open() => Open(Connect());

    static object Open(object menu)
    {
        var main = Plugin(menu, "Current output");
        Until(() => Rows(main).Count == 3);
        return main;
    }

    // The side menu's row tapped: the view model of the plug-in's view once its page shows it.
    static object Plugin(object menu, string row)
    {
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals(row)));
        Until(() => Top.BindingContext?.GetType().Name == "PluginPageViewModel" && Get(Top.BindingContext, "PluginContent") != null);
        return ((View)Get(Top.BindingContext, "PluginContent")).BindingContext;
    }

    static List<object> Rows(object main) => List(main, "Parameters");

    static string Row(object p) => $"{Get(p, "Label")}={Get(p, "DisplayValue")} {Get(p, "Unit")}".TrimEnd();

    static void Edit(object main, object row) => Do(() => ((ICommand)Get(main, "EditParameterCommand")).Execute(row));

    // A number row tapped: the edit popup with the text typed into its entry, and its OK button.
    static Button Type(object main, object row, string text)
    {
        Edit(main, row);
        Until(() => Shown?.BindingContext is MultiInputPopupViewModel);
        var tree = ((IVisualTreeElement)Shown).GetVisualTreeDescendants();
        Do(() => tree.OfType<Entry>().Single().Text = text);
        return tree.OfType<Button>().Single(b => Equals(b.CommandParameter, PopupResult.Yes));
    }

    // Opened: the output's function in the title, the 100 % and 0 % values and the range read from the
    // device, and the chart of current over level from 4 mA at 0.5 m to 20 mA at 12 m, with the 3.6 mA
    // error current.
    [Fact]
    public void CurrentOutput_Opened_ShowsFunctionRangeAndChart()
    {
        var main = Open();

        Assert.Equal("Level", Toolbar(main).DropDownTitleViewModel.Subtitle);
        Assert.Equal(new[] { "100% value=12 m", "0% value=0.5 m", "Output range=4-20 mA (error 3.6 mA)" }, Rows(main).Select(Row));
        var chart = (PlotModel)Get(Get(main, "ChartViewModel"), "ChartModel");
        var current = ((LineSeries)chart.Series[0]).Points;
        Assert.Equal(new DataPoint(0.5, 4), current[0]);
        Assert.Equal(12, current[160].Y, 6);
        Assert.All(((LineSeries)chart.Series[1]).Points, p => Assert.Equal(3.6, p.Y));
        Assert.Equal(new[] { "mA", "m" }, chart.Axes.Select(a => a.Unit));
    }

    // Logged in as Service, the range picked and the 100 % value typed: both staged, then written by
    // the page's write button; the device keeps them and a read from it gives them back.
    [Fact]
    public void RangeAnd100PercentValue_WrittenAsService_AreReadBack()
    {
        var main = Open();
        LogInAsService();
        Until(() => !(bool)Get(main, "IsReadOnlyMode"));

        Edit(main, Rows(main)[2]);
        Until(() => Shown is PickerPopup);
        Pick("4-20 mA (error 22 mA)");
        Tap(PopupResult.Yes);
        Until(() => Shown is null && Row(Rows(main)[2]) == "Output range=4-20 mA (error 22 mA)");
        Do(Type(main, Rows(main)[0], "10").SendClicked);
        Until(() => Shown is null && Row(Rows(main)[0]) == "100% value=10 m");

        Run(Top.BindingContext, "WriteDataToDeviceCommand");
        Until(() => Answers["52008.0"][1] == 0x20);
        Assert.Equal(new byte[] { 0x41, 0x20, 0, 0 }, Answers["52008.0"]);
        Assert.Equal(new byte[] { 1 }, Answers["52004.0"]);
        Do(() => Resolve<HMI.Runtime.Mobile.Services.IAppLifecycleService>().OnBackButtonPressed());
        Until(() => Top is DeviceListPage);
        var again = Open(MenuWith("Current output"));
        Assert.NotSame(main, again);
        Assert.Equal(new[] { "100% value=10 m", "0% value=0.5 m", "Output range=4-20 mA (error 22 mA)" }, Rows(again).Select(Row));
    }

    // Outside the 100 % value's range (0 to 30 m) the popup keeps OK off; the limit itself is taken.
    [Fact]
    public void ValueOutOfRange_IsRefused()
    {
        var main = Open();
        LogInAsService();
        Until(() => !(bool)Get(main, "IsReadOnlyMode"));

        Assert.False(Type(main, Rows(main)[0], "40").IsEnabled);
        Assert.False(Type(main, Rows(main)[0], "-1").IsEnabled);
        Assert.True(Type(main, Rows(main)[0], "30").IsEnabled);
    }

    // Without a write role the plug-in only shows: its rows can't be edited.
    [Fact]
    public void WithoutWriteRole_RowsCannotBeEdited()
    {
        var main = Open();
        Assert.True((bool)Get(main, "IsReadOnlyMode"));
        Assert.False(((ICommand)Get(main, "EditParameterCommand")).CanExecute(Rows(main)[2]));
    }

    // The service as the runtime started it, given the ascending bounds as the chart asks: an inverted
    // scale (0 % value above the 100 % value) lets the current fall from 20 mA as the level rises; no
    // input gives an empty chart.
    [Fact]
    public void Chart_InvertedScale_FallsFrom20mA()
    {
        Connect();
        using var reference = Resolve<IServiceManager>().Get<ICurrentOutputBasicService>(out var service);
        var input = new ChartInputParameters { Current0Percent = 4, Current100Percent = 20, Measurement0Percent = 0.5, Measurement100Percent = 12 };

        var inverted = service.GetChartData(input, true).ChartPoints.ToList();
        Assert.Equal((0.5, 20.0), (inverted[0].X, inverted[0].Y));
        Assert.Equal(12, inverted[160].Y, 6);
        Assert.True(inverted.Zip(inverted.Skip(1)).All(p => p.Second.X > p.First.X && p.Second.Y < p.First.Y));
        Assert.Empty(service.GetChartData(null, false).ChartPoints);
    }

    // The device report's part, as the service gives it: the settings as rows and the chart's ends and
    // annotations through the template shipped in the service's assembly.
    [Fact]
    public void Report_ListsTheSettings_AndRendersTheChartTemplate()
    {
        Connect();
        using var reference = Resolve<IServiceManager>().Get<ICurrentOutputBasicService>(out var service);
        (bool ok, ReportContentProviderData data) report = default;
        Do(async () => report = await ((IReportContentProvider)service).GetReportContentAsync());
        Until(() => report.data != null);

        Assert.True(report.ok);
        Assert.Equal(new[] { "Output function=Level", "100% value=12.000 m", "0% value=0.500 m", "Output range=4-20 mA (error 3.6 mA)" },
            report.data.Rows.Select(r => string.Join("=", r)));
        Assert.Contains("<tr><th>m</th><th>mA</th></tr>", report.data.Html);
        Assert.Contains("<tr><td>0.5</td><td>4</td></tr>", report.data.Html);
        Assert.Contains("<li>Error current (3.6 mA)</li>", report.data.Html);
    }

    // The side menu's "Current output trimming" opened: the trim wizard's view model on its first page.
    object Trim() => Plugin(Connect(), "Current output trimming");

    // The page's unlock button: the Service role's password asked and given (the demo takes any).
    static void Unlock(object wizard)
    {
        Run(Top.BindingContext, "UnlockCommand");
        Until(() => Shown?.BindingContext is PasswordInputViewModel);
        Do(() => ((IVisualTreeElement)Shown).GetVisualTreeDescendants().OfType<Entry>().Single().Text = "0000");
        Tap(PopupResult.Yes);
        Until(() => Next(wizard).CanExecute(null));
    }

    static ICommand Next(object wizard) => (ICommand)Get(wizard, "NextPageCommand");

    static string Step(object wizard) => Get(wizard, "CurrentPage").GetType().Name;

    // On a trim step: its value typed and written with the page's write button.
    static void Trimmed(object wizard, string value)
    {
        Run(Get(wizard, "CurrentPage"), "EditTrimValueCommand");
        Until(() => Shown?.BindingContext is MultiInputPopupViewModel);
        Do(() => ((IVisualTreeElement)Shown).GetVisualTreeDescendants().OfType<Entry>().Single().Text = value);
        Tap(PopupResult.Yes);
        Until(() => Shown is null && (bool)Get(Top.BindingContext, "IsWriteButtonVisible"));
        Run(Top.BindingContext, "WriteDataToDeviceCommand");
    }

    // The trim wizard from its menu row, unlocked for Service: the 4 mA step simulates 4 mA on the output
    // (variable 8) and writes the measured value typed, the 20 mA step likewise, the last step ends the
    // simulation. A second run cancelled at its 4 mA step (restart, confirmed) ends the simulation too.
    [Fact]
    public void TrimWizard_FromItsMenuRow_TrimsBothPoints()
    {
        var wizard = Trim();
        Unlock(wizard);
        Run(wizard, "NextPageCommand");
        Until(() => Step(wizard) == "TrimLowViewModel" && Answers["36009.0"][0] == 8);
        Assert.Equal(new byte[] { 0x40, 0x80, 0, 0 }, Answers["36011.0"]);
        Trimmed(wizard, "4.02");
        Until(() => Answers["36003.0"].SequenceEqual(new byte[] { 0x40, 0x80, 0xA3, 0xD7 }));

        Run(wizard, "NextPageCommand");
        Until(() => Step(wizard) == "TrimHighViewModel" && Answers["36011.0"].SequenceEqual(new byte[] { 0x41, 0xA0, 0, 0 }));
        Trimmed(wizard, "19.97");
        Until(() => Answers["36005.0"].SequenceEqual(new byte[] { 0x41, 0x9F, 0xC2, 0x8F }));

        Run(wizard, "NextPageCommand");
        Until(() => Step(wizard) == "TrimCompleteViewModel" && Answers["36009.0"][0] == 0);
        Assert.False(Next(wizard).CanExecute(null));

        Run(wizard, "RestartWizardCommand");
        Until(() => Step(wizard) == "InitialViewModel");
        Run(wizard, "NextPageCommand");
        Until(() => Step(wizard) == "TrimLowViewModel" && Answers["36009.0"][0] == 8);
        Run(wizard, "RestartWizardCommand");
        Until(() => Shown?.BindingContext is PopupViewModel popup && popup.DialogTitle == "Restart trimming");
        Tap(PopupResult.Yes);
        Until(() => Step(wizard) == "InitialViewModel" && Answers["36009.0"][0] == 0);
    }

    // Without the Service role (connected as operator) the wizard only shows: no step forward, no restart.
    // Left on a trim step by the back button, restart confirmed, the wizard closes and ends the simulation.
    [Fact]
    public void TrimWizard_NextNeedsServiceRole_AndLeavingEndsTheSimulation()
    {
        var wizard = Trim();
        Assert.False(Next(wizard).CanExecute(null));
        Assert.False(((ICommand)Get(wizard, "RestartWizardCommand")).CanExecute(null));

        Unlock(wizard);
        Run(wizard, "NextPageCommand");
        Until(() => Step(wizard) == "TrimLowViewModel" && Answers["36009.0"][0] == 8);
        Do(() => Resolve<HMI.Runtime.Mobile.Services.IAppLifecycleService>().OnBackButtonPressed());
        Until(() => Shown?.BindingContext is PopupViewModel popup && popup.DialogTitle == "Restart trimming");
        Tap(PopupResult.Yes);
        Until(() => Top.BindingContext?.GetType().Name != "PluginPageViewModel" && Answers["36009.0"][0] == 0);
    }

    // The radar's trim contract as the runtime builds it over the model: the wizard's four steps in order
    // (start, 4 mA, 20 mA, done), each trim step on its measured value; a trim step is complete only
    // once its value was sent, and a reset puts the value back to its default.
    [Fact]
    public void TrimWizard_Steps_AndTheirRules()
    {
        Connect();
        var model = Resolve<DeviceModel.IDataManager>();
        var arguments = new[] { "Par_36003_Calib_CO_4mA_MeasuredValue", "Par_36005_Calib_CO_20mA_MeasuredValue", "CurrentOutputSimulationVariableId",
            "Par_60144_QuickOp_OP_CO_CALIBRATION_4_MA", "Par_60145_QuickOp_OP_CO_CALIBRATION_20_MA" }.Select(model.GetModelItem);
        var contract = (ICurrentOutputTrimServiceContract)Resolve<HMI.Runtime.DeviceModel.RuntimeManager>()
            .CreateContext("CurrentOutputTrim.Service.EntryPointTrimming", arguments).HmiContract;

        var pages = contract.Pages.ToList();
        Assert.Equal(new[] { typeof(InitialPageContract), typeof(TrimmingLowPageContract), typeof(TrimmingHighPageContract), typeof(TrimmingCompletePageContract) },
            pages.Select(p => p.GetType()));
        Assert.Equal(new[] { PageType.Normal, PageType.Execution, PageType.Execution, PageType.Normal }, pages.Select(p => p.Type));
        var low = (TrimmingLowPageContract)pages[1];
        Assert.Same(contract.ZeroTrimmingValue, low.TrimValue);
        Assert.Same(contract.GainTrimmingValue, ((TrimmingHighPageContract)pages[2]).TrimValue);

        low.TrimValue.Value = 4.02;
        low.ValidateData();
        Assert.False(low.IsDataValid);
        low.IsCalibrationValueSent = true;
        low.ValidateData();
        Assert.True(low.IsDataValid);
        low.Reset();
        Assert.Equal(4.0, low.TrimValue.Value);
    }
}
