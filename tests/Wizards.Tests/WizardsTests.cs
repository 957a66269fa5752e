using System.Globalization;
using System.Text;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.Popup.Views;
using HMI.Controls.Mobile.Services;
using HMI.RecordingLib.Providers.Configuration;
using HMI.RecordingLib.Providers.ConversionTable;
using HMI.RecordingLib.Providers.Identification;
using HMI.RecordingLib.Providers.Information;
using HMI.RecordingLib.Recording;
using Level.ConversionTable;
using Level.ConversionTable.Model;
using Level.ConversionTable.Model.Validators;
using Microsoft.Maui;
using OpticheckMobile.UI.Pages;
using OpticheckMobile.UI.Pages.Devices;
using Start.Tests;
using TextResources.ResourceManager;

namespace Wizards.Tests;

// An English phone: the device's value lists are read in the phone's language.
public abstract class EnglishPhone : Phone
{
    static EnglishPhone()
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("en-US");
    }

    // Demo mode on, the demo radar tapped and its password given: the device's main menu in the side menu.
    protected object Connect()
    {
        ConnectDemo();
        return MenuWith("Setup", 60);
    }

    // The side menu's plug-in row tapped (connected first if no menu is given): the view model of the plug-in's view.
    protected object Open(string text, object menu = null)
    {
        menu ??= Connect();
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals(text)));
        Until(() => Top is PluginPage && Get(Top.BindingContext, "PluginContent") is View);
        return ((View)Get(Top.BindingContext, "PluginContent")).BindingContext;
    }

    // A level wizard opened: its first page shown.
    protected object Wizard(string text, object menu = null)
    {
        var wizard = Open(text, menu);
        Until(() => Get(wizard, "CurrentPage") != null, 30);
        return wizard;
    }

    protected static object Page(object wizard) => Get(wizard, "CurrentPage");

    // The wizard's next page shown (the one of that view model type).
    protected static object Next(object wizard, string page)
    {
        Run(wizard, "NextPageCommand");
        Until(() => Page(wizard).GetType().Name == page && Shown is null || Shown?.BindingContext.GetType().Name == "ConversionOptionsPopupViewModel");
        return Page(wizard);
    }

    // One of a selection page's items tapped.
    protected static void Select(object page, string items, string text, string command = "SelectItemCommand") =>
        Run(page, command, List(page, items).Single(i => Get(i, "ItemName").Equals(text)));

    // The page's parameter edited through its popup: the text typed and OK tapped.
    protected static void Edit(object page, string parameter, string text, string command = "EditParameterCommand")
    {
        Run(page, command, Get(page, parameter));
        Until(() => Shown?.BindingContext is MultiInputPopupViewModel);
        var tree = ((IVisualTreeElement)Shown).GetVisualTreeDescendants();
        Type(tree.OfType<Entry>().Single(), text);
        Do(tree.OfType<Button>().Single(b => Equals(b.CommandParameter, PopupResult.Yes)).SendClicked);
        Until(() => Shown is null && Get(Get(page, parameter), "Value").ToString() == text);
    }

    // Text typed into an entry as the phone does: focused, typed, enter pressed, left.
    protected static void Type(Entry entry, string text) => Do(() =>
    {
        ((IView)entry).IsFocused = true;
        entry.Text = text;
        entry.SendCompleted();
        ((IView)entry).IsFocused = false;
    });

    protected byte[] Stored(string key) => Answers[key];
}

public class QuickSetupTests : EnglishPhone
{
    // Liquid in a process tank with a predefined tank shape: the wizard reaches its summary through the
    // tank shape, the table it makes and the output scale, and its write leaves the choices and the table
    // in the device, starts the device's quick setup (operation 19) and marks the data complete.
    [Fact]
    public void QuickSetup_MediumToSummary_IsWrittenToTheDevice()
    {
        var wizard = Wizard("Quick setup");
        Select(Page(wizard), "MediumTypes", "Liquid");
        Select(Next(wizard, "ApplicationTypeViewModel"), "ApplicationTypes", "Process tank");
        Next(wizard, "AdjustmentsViewModel");
        Until(() => Shown?.BindingContext.GetType().Name == "ConversionOptionsPopupViewModel");
        Select(Shown.BindingContext, "IsConversionWantedItems", "Conversion", "SelectIsConversionWantedCommand");
        Select(Shown.BindingContext, "ConversionOptionsItems", "Predefined tank shape", "SelectConversionOptionCommand");
        Tap(PopupResult.Yes);
        Until(() => Shown is null);
        Next(wizard, "TankShapeViewModel");
        Next(wizard, "CustomFormulaViewModel");
        var table = Next(wizard, "ConversionTableViewModel");
        Assert.Equal(48, List(table, "ConversionData").Count);
        Next(wizard, "EditOutputScaleViewModel");
        Next(wizard, "SummaryViewModel");

        Run(Top.BindingContext, "WriteDataToDeviceCommand");
        Until(() => Stored("60039.0").Last() == 1, 60);
        Assert.Equal(new byte[] { 2 }, Stored("35004.0"));
        Assert.Equal(19, Stored("44004.0").Last());
        Assert.Equal(new byte[] { 0, 1 }, Stored("35000.0"));
        Assert.Equal(48, Stored("50606.0").Last());
        Assert.NotEqual(new byte[4], Stored("51004.0"));
    }
}

public class ConversionTableTests : EnglishPhone
{
    // A table made from a custom formula (Q = 2 h^1.5 up to the 12 m measuring range), a point moved out
    // of order refused until it is put back, then the output scale's 100 % value changed: the summary
    // shows the table's last volume and the new scale.
    [Fact]
    public void ConversionTable_CustomFormulaTable_OutOfOrderPointRefused_OutputScaleEdited()
    {
        var wizard = Wizard("Conversion table");
        Select(Next(wizard, "EditUnitsViewModel"), "ConversionOptions", "Custom formula", "SelectConversionOptionCommand");
        Next(wizard, "ReadOnlyUnitsViewModel");
        Next(wizard, "TankShapeViewModel");
        var formula = Next(wizard, "CustomFormulaViewModel");
        Edit(formula, "Factor", "2");
        Edit(formula, "Exposant", "1.5");

        var table = Next(wizard, "ConversionTableViewModel");
        var rows = List(table, "ConversionData");
        Assert.Equal(48, rows.Count);
        Assert.Equal(83.14, (double)Get(rows.Last(), "SecondValue"), 2);

        EditRow(rows[3], "0.1");
        Until(() => (bool)Get(wizard, "HasErrors"));
        Assert.False(((System.Windows.Input.ICommand)Get(wizard, "NextPageCommand")).CanExecute(null));
        EditRow(rows[3], "0.8");
        Until(() => !(bool)Get(wizard, "HasErrors"));

        var scale = Next(wizard, "EditOutputScaleViewModel");
        Edit(scale, "Conversion100Percent", "80", "EditParaemterCommand");
        var summary = Next(wizard, "SummaryViewModel");
        var items = List(summary, "Parameters").ToDictionary(i => (string)Get(i, "Label"), i => (string)Get(i, "DisplayValue"));
        Assert.Equal("83.14", items["Volume calculated"]);
        Assert.Equal("80.00", items["Volume at 100%"]);
    }

    // The table's row edited in its popup: the level (or the volume, entry 1) typed and saved.
    static void EditRow(object row, string level, int entry = 0)
    {
        var table = ((IVisualTreeElement)Top).GetVisualTreeDescendants().OfType<HMI.Controls.Mobile.Controls.Content.Views.Table.TableView>().Single();
        Run(table, "EditRowCommand", row);
        Until(() => Shown is HMI.Controls.Mobile.Controls.Content.Views.Table.RowPopupView);
        var tree = ((IVisualTreeElement)Shown).GetVisualTreeDescendants();
        Type(tree.OfType<Entry>().ElementAt(entry), level);
        Do(tree.OfType<Button>().Single(b => Equals(b.CommandParameter, PopupResult.Yes)).SendClicked);
        Until(() => Shown is null);
    }

    // The device's table opened for editing: its table page once its six points are read.
    static object EditTable(object wizard)
    {
        Select(Page(wizard), "ConversionTableModes", "Edit the table");
        Next(wizard, "EditUnitsViewModel");
        Next(wizard, "ReadOnlyUnitsViewModel");
        Next(wizard, "TankShapeViewModel");
        Next(wizard, "CustomFormulaViewModel");
        var table = Next(wizard, "ConversionTableViewModel");
        Until(() => List(table, "ConversionData").Count == 6);
        return table;
    }

    // Logged in as Service, the device's table edited (its last volume raised) and written with its
    // summary (the volume at 100 % follows it): the device keeps both, and the wizard opened again reads
    // the point back.
    [Fact]
    public void ConversionTable_EditedAndWrittenAsService_IsReadBack()
    {
        var wizard = Wizard("Conversion table");
        LogInAsService();
        var last = List(EditTable(wizard), "ConversionData").Last();
        EditRow(last, "55", 1);
        Until(() => Get(last, "SecondValue").Equals(55.0));
        Next(wizard, "EditOutputScaleViewModel");
        Next(wizard, "SummaryViewModel");
        Run(Top.BindingContext, "WriteDataToDeviceCommand");
        Until(() => Stored("51022.0").SequenceEqual(new byte[] { 0x47, 0x56, 0xD8, 0 }), 30);
        Until(() => Stored("52008.0").SequenceEqual(new byte[] { 0x42, 0x5C, 0, 0 }) && !DependencyService.Resolve<IBusyPageService>().IsVisible);

        Do(() => Resolve<HMI.Runtime.Mobile.Services.IAppLifecycleService>().OnBackButtonPressed());
        Until(() => Top is DeviceListPage);
        var again = Wizard("Conversion table", MenuWith("Conversion table"));
        Assert.NotSame(wizard, again);
        Assert.Equal(55, (double)Get(List(EditTable(again), "ConversionData").Last(), "SecondValue"), 2);
    }

    // The device report's conversion table section, asked of the service as the report asks its content
    // providers: the table's type, its unit under the conditional text for that unit and the length
    // unit, then the table.
    [Fact]
    public void ConversionTable_ReportContent_GivesItsSection()
    {
        Connect();
        using var provider = Resolve<HMI.Core.Services.IServiceManager>().Get<HMI.Core.Services.IReportContentProvider>("Service.ConversionTable");
        Assert.True(Await(() => provider.Service.CanProvideReportContent()));
        var (success, section) = Await(() => provider.Service.GetReportContentAsync());
        Assert.True(success);
        Assert.Equal(new[] { "Volume unit", "m³" }, section.Rows[1]);
        Assert.Contains("49.6", section.Html);
    }

    // A mode other than the first tapped: only that mode of the single-choice list is marked.
    [Fact]
    public void ConversionTable_ModeTapped_IsTheOnlyOneMarked()
    {
        var page = Page(Wizard("Conversion table"));
        Select(page, "ConversionTableModes", "Edit the table");
        Assert.Equal(new[] { "Edit the table" }, List(page, "ConversionTableModes").Where(m => (bool)Get(m, "IsSelected")).Select(m => Get(m, "ItemName")));
    }

    // A tank shape other than the first picked, the next page shown and the wizard stepped back: the
    // tank shape page still shows the picked shape.
    [Fact]
    public void ConversionTable_TankShapePicked_IsKeptWhenSteppingBack()
    {
        var wizard = Wizard("Conversion table");
        Next(wizard, "EditUnitsViewModel");
        Next(wizard, "ReadOnlyUnitsViewModel");
        var tank = Next(wizard, "TankShapeViewModel");
        Run(tank, "EditParameterCommand", List(tank, "Parameters")[0]);
        Until(() => Shown is HMI.Controls.Mobile.Controls.Popup.Views.Picker.PickerPopup);
        var shape = Options[1].Text;
        Pick(shape);
        Tap(PopupResult.Yes);
        Until(() => Shown is null && Get(List(tank, "Parameters")[0], "DisplayValue").Equals(shape));

        Next(wizard, "CustomFormulaViewModel");
        Run(wizard, "PreviousPageCommand");
        Until(() => Page(wizard) == tank && Shown is null);
        Assert.Equal(shape, Get(List(tank, "Parameters")[0], "DisplayValue"));
    }

    // The table's options, Export: the points in a CSV file of the phone's Exports folder, which the
    // import reads back.
    [Fact]
    public void ConversionTable_CsvExport_IsReadBackByTheImport()
    {
        var wizard = Wizard("Conversion table");
        var table = EditTable(wizard);

        Run(table, "OptionsCommand");
        Until(() => Shown is HMI.Controls.Mobile.Controls.Content.Views.CSVImportExportView);
        Run(Shown, "ExportCommand");
        var folder = Path.Combine(DataFolder, "Exports", "ConversionTables");
        Until(() => Directory.Exists(folder) && Directory.GetFiles(folder).Any());

        using var file = File.OpenRead(Directory.GetFiles(folder).Single());
        var points = new CSVConversionDataSerializer(',', '.').Deserialize(file).ToList();
        Assert.Equal(new double?[] { 0, 2, 4, 6, 8, 10 }, points.Select(p => p.XValue));
        Assert.Equal(49.6, points.Last().YValue.Value, 3);
    }
}

public class ImportExportTests : EnglishPhone
{
    // 075's wizard (not a level wizard): the page at its position.
    static object Current(object wizard) => List(wizard, "WizardPages")[(int)Get(wizard, "WizardPosition")];

    // The side menu's Import/Export: its wizard once its pages are built.
    object ImportExport()
    {
        var wizard = Open("Import/Export");
        Until(() => List(wizard, "WizardPages").Any());
        return wizard;
    }

    // The side menu's Import/Export opens the wizard on its action page with export chosen; the import
    // choice is not offered (075 hides it).
    [Fact]
    public void ImportExport_OpensOnItsActionPage_WithExportChosen()
    {
        var wizard = ImportExport();
        var action = Current(wizard);
        Assert.Equal("ActionSelectionViewModel", action.GetType().Name);
        Assert.True((bool)Get(action, "IsExportChecked"));
        Assert.False((bool)Get(action, "IsImportChecked"));
        Until(() => ((IVisualTreeElement)Top).GetVisualTreeDescendants().OfType<RadioButton>().Any());
        Assert.Equal(new[] { false, true }, ((IVisualTreeElement)Top).GetVisualTreeDescendants().OfType<RadioButton>().Select(r => r.IsVisible));
    }

    // Export through its pages with a short comment typed: the file, in the Exports folder under the
    // default name the path page shows (the serial number first), holds the configuration, conversion
    // table, identification and information blocks as the recording reader reads them back.
    [Fact]
    public void ImportExport_Export_WritesTheFourBlocksUnderTheDefaultName()
    {
        var wizard = ImportExport();
        void Next(string page)
        {
            Run(wizard, "MoveNextPageCommand");
            Until(() => Current(wizard).GetType().Name == page && !((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)Get(wizard, "MoveNextPageCommand")).IsRunning);
        }
        Next("PathSelectionViewModel");
        var name = (string)Get(Current(wizard), "FileName");
        Assert.StartsWith("A2301528042", name);
        Next("CommentSectionViewModel");
        Set(Current(wizard), "ShortComment", "Tank A");
        Next("SummaryViewModel");
        Run(Current(wizard), "ExportCommand");
        Until(() => !((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)Get(Current(wizard), "ExportCommand")).IsRunning, 60);

        using var file = File.OpenRead(Path.Combine(DataFolder, "Exports", name));
        var blocks = new RecordingFileParser().Parse(file, RecordingFileParser.Options.All)
            .DataProviders.ToDictionary(p => p.Header.Id, p => p.DataBlocks.Single().SerializedData);
        Assert.Equal(new[] { "Configuration", "ConversionTable", "Identification", "Information" }, blocks.Keys.Order());
        Assert.Contains(ConfigurationBlock.Deserialize(blocks["Configuration"]).Parameters, p => p.Id == "Par_50000_TankHeight_mm" && p.Value == "12500");
        Assert.Equal(6, ConversionTableBlock.Deserialize(blocks["ConversionTable"]).Points.Count);
        Assert.Equal("A2301528042", IdentificationBlock.Deserialize(blocks["Identification"]).SerialNumber.Trim());
        Assert.Equal("Tank A", InformationBlock.Deserialize(blocks["Information"]).ShortComment);
    }
}

// The table rules the conversion table wizard checks its points with, and the CSV file its import reads.
public class ConversionTableRuleTests
{
    static readonly TextResourceManager Texts = new("eng", null);

    sealed class AsIs : IPointFormatRules
    {
        public double FormatX(double xValue) => xValue;
        public double FormatY(double yValue) => yValue;
    }

    sealed class TwoDecimals : IPointFormatRules
    {
        public double FormatX(double xValue) => Math.Round(xValue, 2);
        public double FormatY(double yValue) => Math.Round(yValue, 2);
    }

    static ConversionTableData Table(ConversionTableValidator validator, params double?[] values)
    {
        var table = new ConversionTableData(new AsIs(), new[] { validator });
        for (int i = 0; i < values.Length; i += 2) table.Add(new ConversionTableDataPoint(values[i], values[i + 1]));
        table.Validate();
        return table;
    }

    [Fact]
    public void IncreasingTable_RefusesAPointNotAboveTheOneBefore()
    {
        Assert.True(Table(new IncreasingTableValidator(Texts), 0, 0, 1, 5, 2, 9).IsValid);
        var table = Table(new IncreasingTableValidator(Texts), 0, 0, 2, 5, 1, 9);
        Assert.False(table.IsValid);
        Assert.Equal("Each row must be higher than the row before it.", table.Items.ElementAt(2).Errors.Single().Item2.Value);
        Assert.False(Table(new IncreasingTableValidator(Texts), 0, 0, 1, 5, 2, 5).IsValid);
    }

    [Fact]
    public void FirstRow_MustStartAtTheGivenPoint()
    {
        Assert.True(Table(new FirstRowValidator(Texts), 0, 0, 1, 5).IsValid);
        var table = Table(new FirstRowValidator(Texts), 0.5, 0, 1, 5);
        Assert.False(table.IsValid);
        Assert.Equal("The first row must be 0 with the value 0.", table.Errors.Single().Value);
    }

    [Fact]
    public void RowCounts_AreBoundedAndRowsComplete()
    {
        Assert.False(Table(new MinRowCountValidator(Texts, 2), 0, 0).IsValid);
        Assert.False(Table(new MinRowCountValidator(Texts, 2), 0, 0, 1, null).IsValid);
        Assert.True(Table(new MinRowCountValidator(Texts, 2), 0, 0, 1, 2).IsValid);
        Assert.Equal("The table needs at least 2 complete rows.", Table(new MinRowCountValidator(Texts, 2), 0, 0).Errors.Single().Value);
        var many = Enumerable.Range(0, 49).SelectMany(i => new double?[] { i, i }).ToArray();
        Assert.False(Table(new MaxRowCountValidator(Texts, 48), many).IsValid);
        Assert.True(Table(new MaxRowCountValidator(Texts, 48), many.Take(96).ToArray()).IsValid);
        Assert.False(Table(new EmptyRowsValidator(Texts), 0, 0, null, null, 2, 2).IsValid);
    }

    [Fact]
    public void PositiveNumbers_RefuseNegativeValues()
    {
        Assert.True(Table(new PositiveNumberValidators(Texts), 0, 0, 1, 2).IsValid);
        Assert.False(Table(new PositiveNumberValidators(Texts), 0, 0, -1, 2).IsValid);
        Assert.False(Table(new PositiveNumberValidators(Texts), 0, 0, 1, -2).IsValid);
    }

    // Rows handed over as they are made (the table page's Select over its rows): the table keeps them formatted.
    [Fact]
    public void AddRange_KeepsThePointsItFormatted()
    {
        var table = new ConversionTableData(new TwoDecimals());
        table.AddRange(new[] { 1.234, 5.678 }.Select(v => new ConversionTableDataPoint(v, v * 2)));
        Assert.Equal(new double?[] { 1.23, 5.68 }, table.Items.Select(p => p.XValue));
    }

    static List<IDataPoint> Read(string text, char column, char decimals) =>
        new CSVConversionDataSerializer(column, decimals).Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(text))).ToList();

    [Fact]
    public void CsvImport_ReadsTwoOrThreeColumns_SkipsTheHeaderAndOtherLines()
    {
        var points = Read("SEP=;\n0;0\n1,5;12,25\n3;2;40\n\nnote\n4;\n", ';', ',');
        Assert.Equal(new double?[] { 0, 1.5, 2, 4 }, points.Select(p => p.XValue));
        Assert.Equal(new double?[] { 0, 12.25, 40, null }, points.Select(p => p.YValue));
    }

    [Fact]
    public void CsvImport_RefusesWhatIsNoNumberAndEqualSeparators()
    {
        Assert.ThrowsAny<Exception>(() => Read("0,0\n1,abc\n", ',', '.'));
        Assert.ThrowsAny<Exception>(() => Read("0;0\n", ';', ';'));
    }

    [Fact]
    public void CsvExport_WritesTheHeaderAndThePoints_TheImportReadsThemBack()
    {
        var stream = new MemoryStream();
        var serializer = new CSVConversionDataSerializer(';', ',');
        Assert.True(serializer.Serialize(new IDataPoint[] { new ConversionTableDataPoint(0, 0), new ConversionTableDataPoint(2.5, 10.75) }, stream));
        var text = Encoding.UTF8.GetString(stream.ToArray());
        Assert.StartsWith("SEP=;", text.TrimStart('\uFEFF'));
        var points = Read(text, ';', ',');
        Assert.Equal(new double?[] { 0, 2.5 }, points.Select(p => p.XValue));
        Assert.Equal(new double?[] { 0, 10.75 }, points.Select(p => p.YValue));
    }
}

// The volume table the tank shape page makes, with lengths in metres and volumes in cubic metres as they are.
public class TankShapeTableTests
{
    public class Metres : System.Reflection.DispatchProxy
    {
        protected override object Invoke(System.Reflection.MethodInfo method, object[] args) =>
            method.Name switch { "Convert" => args[0], "GetDecimalCount" => (int?)3, "get_MaxTableRows" => 5, _ => 0 };
    }

    // A standing 2 m shell of 2 m diameter with 2 m dish radius heads (each 0.268 m deep): the table
    // ends at the top of the upper head, 2.535 m (to its three decimals), not at 2 + 2 + 2 m.
    [Fact]
    public void StandingTank_DishedHeads_TableEndsAtTheTopOfTheTank()
    {
        HMI.Core.StringToNumberConverterHelper.Initialize(new HMI.Runtime.Utils.Mobile.StringToNumberConverter());
        var sides = new[] { (TankSideIdentificator.Hmax, 2.0), (TankSideIdentificator.C, 2.0), (TankSideIdentificator.R1, 2.0), (TankSideIdentificator.R2, 2.0) }
            .Select(s => new LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape.TankSideDescriptor(s.Item1, s.Item2, "m", 3)).ToList();
        var rows = new LevelBasicWizardsServices.Contracts.FormulaCalculations.MassAndVolumeCalculation().CalculateMassAndVolumeConversionTable(
            System.Reflection.DispatchProxy.Create<HMI.Core.Services.UnitLibrary.ServiceModel.IUnitLibraryService, Metres>(),
            System.Reflection.DispatchProxy.Create<IDeviceSpecificDataProvider, Metres>(), 0, 0,
            TankShapeIdentificator.Cylindrical_Vertical_Spherical_Spherical, sides, false, 0, 0);
        Assert.Equal(2.535, rows.Last().XValue.Value, 3);
        Assert.True(rows[3].YValue < rows[4].YValue);
    }
}
