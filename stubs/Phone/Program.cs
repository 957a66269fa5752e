// Stand-in for the phone (the Android host: 113's MainApplication and MainActivity, 116's Android
// services). A console program that plays Android's part and no more: it starts the app through
// MauiProgram.CreateMauiApp(), gives MAUI a dispatcher and the Essentials a plain host (preferences in a
// data folder on this machine, app info, file system, main thread, share sheet, browser, launcher, file and photo pickers), registers
// the platform services (IPlatformService, IPlatformInfoService, IPDFConverterService) and Android's web view handler, opens
// the app's window and then is
// screen and finger: after each change it prints the page on top, and it reads typed lines:
//   <text>         tap the row, button, switch or entry showing that text
//   type <text>    type into the focused entry (and press enter)
//   back           the phone's back button (also closes the file picker without a file)
//   pick <name>    in the file picker, take that file of the data folder's Exports (in the photo picker,
//                  that picture of the data folder)
//   quit           end (so does the end of the input)
//   (empty line)   wait a moment and look again
// The data folder is the first argument, else ~/.local/share/OpticheckLevelMobile.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using HMI.Controls.Mobile.Services;
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Services;
using LogLibrary;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Animations;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Storage;
using OpticheckLevelMobile;
using OpticheckMobile.Platforms.Android;
using PageSize = UglyToad.PdfPig.Content.PageSize;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace Phone
{
    static class Program
    {
        static readonly UiLoop Loop = new UiLoop();

        static int Main(string[] args)
        {
            string dataFolder = args.Length > 0 ? Path.GetFullPath(args[0])
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "OpticheckLevelMobile");
            Directory.CreateDirectory(dataFolder);

            // A phone always has a language; a machine without one (invariant culture) gets English (US).
            if (CultureInfo.CurrentCulture.Name.Length == 0)
            {
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("en-US");
            }

            // The console's thread is the UI thread.
            SynchronizationContext.SetSynchronizationContext(Loop);
            DispatcherProvider.SetCurrent(Loop);
            SetEssentials(dataFolder);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Console.WriteLine("(the app has closed)");

            var platform = new PhonePlatformService(dataFolder);
            OpticheckMobileAppBuilderExtensions.PlatformSetup = container =>
            {
                container.RegisterInstance<IPlatformService>(platform, new IoCLifeTimeSingleton());
                container.RegisterInstance<IPlatformInfoService>(new PhonePlatformInfoService(), new IoCLifeTimeSingleton());
                container.RegisterInstance<IPDFConverterService>(new PhonePdfConverterService(), new IoCLifeTimeSingleton());
            };

            // MainApplication: the app, its services and the application object.
            MauiApp mauiApp = null;
            IApplication application = null;
            Loop.Run(() =>
            {
                mauiApp = MauiProgram.CreateMauiApp();
                foreach (var service in mauiApp.Services.GetServices<IMauiInitializeService>())
                {
                    service.Initialize(mauiApp.Services);
                }
                application = mauiApp.Services.GetRequiredService<IApplication>();
            });
            if (application == null)
            {
                return 1;
            }

            // MainActivity: error hooks, the back button, and the app's window.
            AppDomain.CurrentDomain.UnhandledException += (s, e) => Report("Unhandled", e.ExceptionObject as Exception);
            TaskScheduler.UnobservedTaskException += (s, e) => Report("TaskScheduler", e.Exception);
            platform.BackAction = () => Loop.Post(_ => Back(), null);
            Loop.Run(() =>
            {
                var scope = mauiApp.Services.CreateScope();
                var windowContext = new MauiContext(scope.ServiceProvider);
                // MAUI's default ticker fires on a timer's thread, a phone's on the UI thread: here it fires on the loop.
                var ticker = windowContext.Services.GetRequiredService<IAnimationManager>().Ticker;
                var fire = ticker.Fire;
                ticker.Fire = () => Loop.Dispatch(fire);
                foreach (var service in scope.ServiceProvider.GetServices<IMauiInitializeScopedService>())
                {
                    service.Initialize(scope.ServiceProvider);
                }
                var window = application.CreateWindow(new ActivationState(windowContext));
                ((Window)window).Handler = new HostHandler(windowContext);
                window.Created();
                window.Activated();
                window.Resumed();
            });
            Loop.Settle();
            Screen.Show(true);

            // The finger: one typed line at a time, each after the app has settled.
            var input = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    input.Add(line);
                }
                input.CompleteAdding();
            }) { IsBackground = true }.Start();

            while (true)
            {
                if (!input.TryTake(out string line, 50))
                {
                    if (input.IsCompleted)
                    {
                        break;
                    }
                    if (Loop.RunPending())
                    {
                        Loop.Settle();
                        Screen.Show(false);
                    }
                    continue;
                }
                line = line.Trim();
                if (line.Equals("quit", StringComparison.OrdinalIgnoreCase))
                {
                    break;
                }
                Console.WriteLine("> " + line);
                if (line.Length == 0)
                {
                    Loop.Pump(TimeSpan.FromSeconds(3));
                }
                else
                {
                    Loop.Run(() => Act(line));
                }
                Loop.Settle();
                Screen.Show(line.Length > 0);
            }
            Loop.Settle();
            Environment.Exit(0);
            return 0;
        }

        /// <summary>
        /// The window's handler: no platform view, only the window's context, where MAUI finds the
        /// services of the pages below it (the animation manager of a progress bar's ProgressTo).
        /// </summary>
        sealed class HostHandler : IElementHandler
        {
            public HostHandler(IMauiContext context) => MauiContext = context;
            /// <summary>
            /// The handler has no platform view, and UpdateValue, Invoke and DisconnectHandler do
            /// nothing. MAUI's own window handler on Android instead maps the window's properties
            /// onto the platform window, so here a window property the app sets changes nothing on
            /// screen.
            /// </summary>
            public object PlatformView => null;
            public IElement VirtualView { get; private set; }
            public IMauiContext MauiContext { get; private set; }
            public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
            public void SetVirtualView(IElement view) => VirtualView = view;
            public void UpdateValue(string property) { }
            public void Invoke(string command, object args = null) { }
            public void DisconnectHandler() { }
        }

        static void Act(string line)
        {
            if (PhoneFilePicker.Pending != null && (line.Equals("back", StringComparison.OrdinalIgnoreCase) || line.StartsWith("pick ", StringComparison.OrdinalIgnoreCase)))
            {
                PhoneFilePicker.Choose(line.Length > 5 ? line.Substring(5) : null);
            }
            else if (line.Equals("back", StringComparison.OrdinalIgnoreCase))
            {
                Back();
            }
            else if (line.StartsWith("type ", StringComparison.OrdinalIgnoreCase) || line.Equals("type", StringComparison.OrdinalIgnoreCase))
            {
                Screen.Type(line.Length > 5 ? line.Substring(5) : string.Empty);
            }
            else
            {
                Screen.Tap(line);
            }
        }

        /// <summary>
        /// The back button, as MainActivity's BackPress hands it to the app.
        /// </summary>
        static async void Back()
        {
            if (Screen.CloseList())
            {
                return;
            }
            await DependencyService.Resolve<IAppLifecycleService>().OnBackButtonPressed();
        }

        static void Report(string source, Exception e)
        {
            Console.WriteLine($"! {source}: {e}");
            DependencyService.Resolve<ILoggerService>()?.Log(LogLevel.ERROR, source, e);
        }

        /// <summary>
        /// MAUI Essentials have no implementation on plain net10.0; their internal hooks take this
        /// machine's.
        /// </summary>
        static void SetEssentials(string dataFolder)
        {
            static void Hook(Type type, string method, params object[] values) =>
                type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).Invoke(null, values);

            Hook(typeof(MainThread), "SetCustomImplementation", (Func<bool>)(() => !Loop.IsDispatchRequired), (Action<Action>)(a => Loop.Dispatch(a)));
            Hook(typeof(Preferences), "SetDefault", new PhonePreferences(Path.Combine(dataFolder, "preferences.json")));
            Hook(typeof(SecureStorage), "SetDefault", new PhoneSecureStorage(new PhonePreferences(Path.Combine(dataFolder, "secure.json"))));
            Hook(typeof(AppInfo), "SetCurrent", new PhoneAppInfo());
            Hook(typeof(FilePicker), "SetDefault", new PhoneFilePicker(Path.Combine(dataFolder, "Exports")));
            Hook(typeof(Microsoft.Maui.Media.MediaPicker), "SetDefault", new PhoneMediaPicker(dataFolder));
            Hook(typeof(FileSystem), "SetCurrent", new PhoneFileSystem(dataFolder));
            Hook(typeof(Share), "SetDefault", new PhoneShare());
            Hook(typeof(Browser), "SetDefault", new PhoneBrowser());
            Hook(typeof(Launcher), "SetDefault", new PhoneLauncher());
        }
    }

    /// <summary>
    /// The UI thread's message loop: MAUI's dispatcher, timers and the synchronization context of
    /// the app's awaits all post here.
    /// </summary>
    sealed class UiLoop : SynchronizationContext, IDispatcher, IDispatcherProvider
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Thread thread = Thread.CurrentThread;
        int dueSoon;

        public bool IsDispatchRequired => Thread.CurrentThread != thread;

        public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (!IsDispatchRequired)
            {
                d(state);
                return;
            }
            using var done = new ManualResetEventSlim();
            queue.Add(() => { try { d(state); } finally { done.Set(); } });
            done.Wait();
        }

        public override SynchronizationContext CreateCopy() => this;

        /// <summary>
        /// Dispatch always queues the action and always reports true. MAUI's Android dispatcher
        /// instead returns whether the Android looper accepted the post.
        /// </summary>
        public bool Dispatch(Action action)
        {
            queue.Add(action);
            return true;
        }

        public bool DispatchDelayed(TimeSpan delay, Action action)
        {
            Interlocked.Increment(ref dueSoon);
            Timer timer = null;
            timer = new Timer(_ =>
            {
                timer.Dispose();
                queue.Add(() => { Interlocked.Decrement(ref dueSoon); action(); });
            }, null, delay, Timeout.InfiniteTimeSpan);
            return true;
        }

        public IDispatcherTimer CreateTimer() => new LoopTimer(this);

        public IDispatcher GetForCurrentThread() => this;

        /// <summary>
        /// Runs the action on the UI thread and the work it posts until the app is quiet.
        /// </summary>
        public void Run(Action action)
        {
            Dispatch(action);
            Settle();
        }

        bool RunOne(int timeoutMs)
        {
            if (!queue.TryTake(out Action action, timeoutMs))
            {
                return false;
            }
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine("! " + e);
            }
            return true;
        }

        public bool RunPending()
        {
            bool ran = false;
            while (RunOne(0))
            {
                ran = true;
            }
            return ran;
        }

        /// <summary>
        /// Works until nothing was posted for half a second and no delayed work is due (at most 20 s).
        /// </summary>
        public void Settle()
        {
            var end = DateTime.UtcNow.AddSeconds(20);
            var quietSince = DateTime.UtcNow;
            while (DateTime.UtcNow < end)
            {
                if (RunOne(50))
                {
                    quietSince = DateTime.UtcNow;
                }
                else if (DateTime.UtcNow - quietSince > TimeSpan.FromMilliseconds(500) && Volatile.Read(ref dueSoon) == 0)
                {
                    return;
                }
            }
        }

        public void Pump(TimeSpan time)
        {
            var end = DateTime.UtcNow + time;
            while (DateTime.UtcNow < end)
            {
                RunOne(50);
            }
        }

        sealed class LoopTimer : IDispatcherTimer
        {
            readonly UiLoop loop;
            Timer timer;

            public LoopTimer(UiLoop loop) => this.loop = loop;

            public TimeSpan Interval { get; set; }

            public bool IsRepeating { get; set; } = true;

            public bool IsRunning => timer != null;

            public event EventHandler Tick;

            public void Start()
            {
                Stop();
                timer = new Timer(_ => loop.Dispatch(() =>
                {
                    if (timer == null)
                    {
                        return;
                    }
                    if (!IsRepeating)
                    {
                        Stop();
                    }
                    Tick?.Invoke(this, EventArgs.Empty);
                }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
            }

            public void Stop()
            {
                timer?.Dispose();
                timer = null;
            }
        }
    }

    /// <summary>
    /// What the finger sees: one line of the screen, made of texts, buttons, switches and entries.
    /// </summary>
    sealed class Token
    {
        public string Text;
        public string Shown;
        public Action Action;
        public bool Toggle;
    }

    static class Screen
    {
        static readonly List<(string Text, Action Action)> targets = new List<(string, Action)>();
        static readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> realized = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();
        static readonly MethodInfo sendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.NonPublic | BindingFlags.Instance);
        static string shown;
        static InputView focused;
        static InputView firstInput;
        static Picker openPicker;

        static Page Root => Application.Current?.Windows.FirstOrDefault()?.Page;

        /// <summary>
        /// The page on top: the last popup or modal page, else the open side menu, else the page
        /// shown in the main page's navigation.
        /// </summary>
        static Page Top(out bool modal)
        {
            var root = Root;
            var top = root?.Navigation.ModalStack.LastOrDefault();
            modal = top != null;
            return Inner(top ?? root);
        }

        static Page Inner(Page page) => page switch
        {
            FlyoutPage flyout => flyout.IsPresented ? flyout.Flyout : Inner(flyout.Detail),
            NavigationPage navigation when navigation.CurrentPage != null => Inner(navigation.CurrentPage),
            TabbedPage tabs when tabs.CurrentPage != null => Inner(tabs.CurrentPage),
            _ => page
        };

        public static void Show(bool always)
        {
            string text = Render();
            if (text == shown)
            {
                if (always)
                {
                    Console.WriteLine("(no change)");
                }
                return;
            }
            shown = text;
            Console.Write(text);
        }

        static string Render()
        {
            targets.Clear();
            firstInput = null;
            var page = Top(out bool modal);
            var sb = new StringBuilder();
            if (page == null)
            {
                return "(no page)\n";
            }
            bool popup = modal && Descendants(page).OfType<CommunityToolkit.Maui.Views.Popup>().Any();
            sb.Append("==== ").Append(popup ? "popup" : string.IsNullOrWhiteSpace(page.Title) ? page.GetType().Name : page.Title).Append(" ====\n");

            var lines = new List<List<Token>>();
            var bar = new List<Token>();
            foreach (var item in page.ToolbarItems)
            {
                bar.Add(new Token { Text = item.Text, Shown = "(" + item.Text + ")", Action = () => ((IMenuItemController)item).Activate() });
            }
            if (bar.Count > 0)
            {
                lines.Add(bar);
            }
            lines.AddRange(Walk(page, null));
            if (openPicker != null)
            {
                if (!Descendants(page).Contains(openPicker))
                {
                    openPicker = null;
                }
                else
                {
                    var picker = openPicker;
                    lines.Add(new List<Token> { new Token { Text = picker.Title, Shown = "---- " + picker.Title + " ----" } });
                    for (int i = 0; i < picker.Items.Count; i++)
                    {
                        int index = i;
                        lines.Add(new List<Token> { new Token { Text = picker.Items[i], Shown = (i == picker.SelectedIndex ? "(o) " : "( ) ") + picker.Items[i], Action = () => { picker.SelectedIndex = index; openPicker = null; } } });
                    }
                }
            }

            foreach (var line in lines)
            {
                var toggles = line.Where(t => t.Toggle).ToList();
                var rowAction = line.FirstOrDefault(t => t.Action != null && !t.Toggle)?.Action ?? (toggles.Count == 1 ? toggles[0].Action : null);
                foreach (var token in line)
                {
                    var action = token.Action ?? (toggles.Count == 1 ? toggles[0].Action : null);
                    if (action != null && !string.IsNullOrWhiteSpace(token.Text))
                    {
                        targets.Add((token.Text.Trim(), action));
                    }
                }
                string text = string.Join(" | ", line.Select(t => t.Shown).Where(s => !string.IsNullOrWhiteSpace(s)));
                if (text.Length == 0)
                {
                    continue;
                }
                if (rowAction != null)
                {
                    targets.Add((string.Join(" ", line.Select(t => t.Text)), rowAction));
                }
                sb.Append(text).Append('\n');
            }
            return sb.ToString();
        }

        static IEnumerable<Element> Children(Element element) =>
            ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>();

        static IEnumerable<Element> Descendants(Element element) =>
            ((IVisualTreeElement)element).GetVisualTreeDescendants().OfType<Element>();

        static Action GestureTap(Element element)
        {
            if (element is not View view)
            {
                return null;
            }
            var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
            if (taps.Count == 0)
            {
                return null;
            }
            return () => taps.ForEach(tap => sendTapped.Invoke(tap, new object[] { view, null }));
        }

        static List<List<Token>> One(Token token) => new List<List<Token>> { new List<Token> { token } };

        static string Name(ImageSource source) => source switch
        {
            FileImageSource file => Path.GetFileNameWithoutExtension(file.File),
            _ => null
        };

        /// <summary>
        /// What a single control shows, or null for containers.
        /// </summary>
        static List<List<Token>> Leaf(Element element, Action tap)
        {
            var none = new List<List<Token>>();
            switch (element)
            {
                case Label label:
                    string text = label.FormattedText?.ToString() ?? label.Text;
                    return string.IsNullOrWhiteSpace(text) ? none : One(new Token { Text = text, Shown = text, Action = tap });
                case Button button:
                    string caption = !string.IsNullOrEmpty(button.Text) ? button.Text : Name(button.ImageSource) ?? button.AutomationId ?? "button";
                    return One(new Token { Text = caption, Shown = "[" + caption + "]", Action = ((IButtonController)button).SendClicked });
                case ImageButton imageButton:
                    string imageCaption = Name(imageButton.Source) ?? imageButton.AutomationId ?? "button";
                    return One(new Token { Text = imageCaption, Shown = "[" + imageCaption + "]", Action = ((IButtonController)imageButton).SendClicked });
                case Switch toggle:
                    return One(new Token { Text = "", Shown = toggle.IsToggled ? "[on]" : "[off]", Toggle = true, Action = () => toggle.IsToggled = !toggle.IsToggled });
                case RadioButton radio:
                    string content = radio.Content as string ?? string.Empty;
                    return One(new Token { Text = content, Shown = (radio.IsChecked ? "(o)" : "( )") + (content.Length > 0 ? " " + content : ""), Action = radio.InputTransparent || GestureTap(radio) != null ? tap : () => radio.IsChecked = true });
                case CheckBox check:
                    return One(new Token { Text = "", Shown = check.IsChecked ? "[x]" : "[ ]", Toggle = true, Action = () => check.IsChecked = !check.IsChecked });
                case InputView input:
                    firstInput ??= input;
                    string value = string.IsNullOrEmpty(input.Text) ? "(" + input.Placeholder + ")" : input.IsPassword() ? new string('*', input.Text.Length) : input.Text;
                    return One(new Token { Text = string.IsNullOrEmpty(input.Text) ? input.Placeholder : input.Text, Shown = (input == focused ? "[*" : "[") + "entry: " + value + "]", Action = () => Focus(input) });
                case Picker picker:
                    string selected = picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : picker.Title;
                    return One(new Token { Text = selected, Shown = "[" + selected + " v]", Action = () => openPicker = picker });
                case Image image:
                    string name = Name(image.Source);
                    return tap == null || name == null ? none : One(new Token { Text = name, Shown = "[" + name + "]", Action = tap });
                case ActivityIndicator busy:
                    return busy.IsRunning ? One(new Token { Text = "", Shown = "(busy)" }) : none;
                case ProgressBar progress:
                    return One(new Token { Text = "", Shown = $"({progress.Progress:P0})" });
                case WebView web:
                    web.Handler ??= new PhoneWebViewHandler();
                    return none;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The lines an element shows; rows laid side by side become one line.
        /// </summary>
        static List<List<Token>> Walk(Element element, Action inherited)
        {
            var none = new List<List<Token>>();
            if (element is VisualElement visual && !visual.IsVisible)
            {
                return none;
            }
            var tap = GestureTap(element) ?? inherited;
            var lines = Leaf(element, tap);
            if (lines != null)
            {
                if (element is VisualElement { IsEnabled: false })
                {
                    foreach (var token in lines.SelectMany(l => l))
                    {
                        token.Shown += " (off)";
                        token.Action = () => Console.WriteLine("(that is switched off)");
                    }
                }
                return lines;
            }
            switch (element)
            {
                case ListView list:
                    return ListRows(list, tap);
                case ItemsView items:
                    return ItemRows(items, tap);
                case Grid grid:
                    {
                        var rows = new List<List<Token>>();
                        foreach (var row in Children(grid).OfType<View>().GroupBy(Grid.GetRow).OrderBy(g => g.Key))
                        {
                            var cells = row.OrderBy(Grid.GetColumn).ToList();
                            var rowLines = cells.SelectMany(c => Walk(c, Covering(grid, c) ?? tap)).ToList();
                            if (cells.Select(Grid.GetColumn).Distinct().Count() > 1)
                            {
                                var merged = rowLines.SelectMany(l => l).ToList();
                                if (merged.Count > 0)
                                {
                                    rows.Add(merged);
                                }
                            }
                            else
                            {
                                rows.AddRange(rowLines);
                            }
                        }
                        return rows;
                    }
                default:
                    {
                        var children = Children(element).SelectMany(c => Walk(c, tap)).ToList();
                        bool sideBySide = element is HorizontalStackLayout
                            || element is StackLayout { Orientation: StackOrientation.Horizontal }
                            || element is FlexLayout { Direction: Microsoft.Maui.Layouts.FlexDirection.Row };
                        if (sideBySide && children.Count > 1)
                        {
                            return new List<List<Token>> { children.SelectMany(l => l).ToList() };
                        }
                        return children;
                    }
            }
        }

        /// <summary>
        /// The tap a finger on a grid cell reaches through another cell over the same spot: a later
        /// cell on top of it, or one beneath it when the cell lets taps through (InputTransparent).
        /// </summary>
        static Action Covering(Grid grid, View cell)
        {
            var cells = Children(grid).OfType<View>().ToList();
            bool Covers(View other) => other != cell
                && Grid.GetRow(other) <= Grid.GetRow(cell) && Grid.GetRow(cell) < Grid.GetRow(other) + Grid.GetRowSpan(other)
                && Grid.GetColumn(other) <= Grid.GetColumn(cell) && Grid.GetColumn(cell) < Grid.GetColumn(other) + Grid.GetColumnSpan(other);
            int index = cells.IndexOf(cell);
            var over = cells.Skip(index + 1).Where(Covers).Select(GestureTap).LastOrDefault(t => t != null);
            return over ?? (cell.InputTransparent ? cells.Take(index).Where(Covers).Select(GestureTap).LastOrDefault(t => t != null) : null);
        }

        static bool IsPassword(this InputView input) => input is Entry entry && entry.IsPassword;

        static List<Token> Row(List<List<Token>> lines)
        {
            var row = lines.SelectMany(l => l).ToList();
            if (row.Count > 0)
            {
                row[0] = new Token { Text = row[0].Text, Shown = "- " + row[0].Shown, Action = row[0].Action, Toggle = row[0].Toggle };
            }
            return row;
        }

        static List<List<Token>> ListRows(ListView list, Action inherited)
        {
            var lines = new List<List<Token>>();
            if (list.Header is View header)
            {
                lines.AddRange(Walk(header, inherited));
            }
            var items = list.TemplatedItems;
            if (list.IsGroupingEnabled)
            {
                for (int g = 0; g < items.Count; g++)
                {
                    var group = ((ITemplatedItemsList<Cell>)items).GetGroup(g);
                    if (group.HeaderContent != null)
                    {
                        lines.AddRange(CellLines(group.HeaderContent, null));
                    }
                    for (int i = 0; i < group.Count; i++)
                    {
                        int gi = g, ii = i;
                        var cell = group[i];
                        lines.Add(Row(CellLines(cell, () => list.NotifyRowTapped(gi, ii, cell))));
                    }
                }
            }
            else
            {
                for (int i = 0; i < items.Count; i++)
                {
                    int ii = i;
                    var cell = items[i];
                    lines.Add(Row(CellLines(cell, () => list.NotifyRowTapped(ii, cell))));
                }
            }
            if (list.Footer is View footer)
            {
                lines.AddRange(Walk(footer, inherited));
            }
            return lines;
        }

        static List<List<Token>> CellLines(Cell cell, Action tap)
        {
            switch (cell)
            {
                case ViewCell viewCell when viewCell.View != null:
                    return Walk(viewCell.View, tap);
                case SwitchCell switchCell:
                    return new List<List<Token>> { new List<Token> { new Token { Text = switchCell.Text, Shown = switchCell.Text }, new Token { Text = "", Shown = switchCell.On ? "[on]" : "[off]", Toggle = true, Action = () => switchCell.On = !switchCell.On } } };
                case EntryCell entryCell:
                    return new List<List<Token>> { new List<Token> { new Token { Text = entryCell.Label, Shown = entryCell.Label }, new Token { Text = entryCell.Text, Shown = "[entry: " + entryCell.Text + "]" } } };
                case TextCell textCell:
                    return new List<List<Token>> { new List<Token> { new Token { Text = textCell.Text, Shown = textCell.Text, Action = tap }, new Token { Text = textCell.Detail, Shown = textCell.Detail, Action = tap } } };
                default:
                    return new List<List<Token>>();
            }
        }

        static List<List<Token>> ItemRows(ItemsView items, Action inherited)
        {
            var lines = new List<List<Token>>();
            var cache = realized.GetOrCreateValue(items);
            var present = new HashSet<object>(ReferenceEqualityComparer.Instance);
            var source = items.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            bool grouped = items is GroupableItemsView { IsGrouped: true };

            List<List<Token>> Realize(object item, DataTemplate template, Action tap)
            {
                present.Add(item);
                if (template is DataTemplateSelector selector)
                {
                    template = selector.SelectTemplate(item, items);
                }
                if (template == null)
                {
                    return One(new Token { Text = item?.ToString(), Shown = item?.ToString(), Action = tap });
                }
                if (!cache.TryGetValue(item, out View view))
                {
                    view = template.CreateContent() as View;
                    if (view == null)
                    {
                        return new List<List<Token>>();
                    }
                    view.BindingContext = item;
                    items.AddLogicalChild(view);
                    cache[item] = view;
                }
                return Walk(view, tap);
            }

            Action Select(object item)
            {
                if (items is SelectableItemsView selectable && selectable.SelectionMode != SelectionMode.None)
                {
                    return () =>
                    {
                        if (selectable.SelectionMode == SelectionMode.Single)
                        {
                            selectable.SelectedItem = item;
                        }
                        else if (selectable.SelectedItems.Contains(item))
                        {
                            selectable.SelectedItems.Remove(item);
                        }
                        else
                        {
                            selectable.SelectedItems.Add(item);
                        }
                    };
                }
                return inherited;
            }

            if (items is StructuredItemsView { Header: View header })
            {
                if (header.Parent == null)
                {
                    items.AddLogicalChild(header);
                }
                lines.AddRange(Walk(header, inherited));
            }
            foreach (var item in source)
            {
                if (grouped && item is IEnumerable group)
                {
                    var groupable = (GroupableItemsView)items;
                    lines.AddRange(Realize(item, groupable.GroupHeaderTemplate, null));
                    foreach (var member in group)
                    {
                        lines.Add(Row(Realize(member, items.ItemTemplate, Select(member))));
                    }
                }
                else
                {
                    lines.Add(Row(Realize(item, items.ItemTemplate, Select(item))));
                }
            }
            if (source.Count == 0)
            {
                switch (items.EmptyView)
                {
                    case View empty:
                        lines.AddRange(Walk(empty, inherited));
                        break;
                    case string empty:
                        lines.AddRange(One(new Token { Text = empty, Shown = empty }));
                        break;
                }
            }
            if (items is StructuredItemsView { Footer: View footer })
            {
                if (footer.Parent == null)
                {
                    items.AddLogicalChild(footer);
                }
                lines.AddRange(Walk(footer, inherited));
            }
            foreach (var gone in cache.Keys.Where(k => !present.Contains(k)).ToList())
            {
                items.RemoveLogicalChild(cache[gone]);
                cache.Remove(gone);
            }
            return lines;
        }

        static void Focus(InputView input)
        {
            if (focused != null && focused != input)
            {
                ((IView)focused).IsFocused = false;
            }
            focused = input;
            ((IView)input).IsFocused = true;
        }

        public static bool CloseList()
        {
            if (openPicker == null)
            {
                return false;
            }
            openPicker = null;
            return true;
        }

        /// <summary>
        /// Taps what shows the text: the same text first, then one starting with it, then one
        /// holding it.
        /// </summary>
        public static void Tap(string text)
        {
            Render();
            var target = targets.FirstOrDefault(t => string.Equals(t.Text, text, StringComparison.OrdinalIgnoreCase));
            if (target.Action == null)
            {
                // A row that starts with the whole words typed ("Create report" is not the "Create Reports" tabs).
                target = targets.FirstOrDefault(t => (t.Text + " ").StartsWith(text + " ", StringComparison.OrdinalIgnoreCase));
            }
            if (target.Action == null)
            {
                target = targets.FirstOrDefault(t => t.Text.StartsWith(text, StringComparison.OrdinalIgnoreCase));
            }
            if (target.Action == null)
            {
                target = targets.FirstOrDefault(t => t.Text.Contains(text, StringComparison.OrdinalIgnoreCase));
            }
            if (target.Action == null)
            {
                Console.WriteLine($"(nothing to tap shows \"{text}\")");
                return;
            }
            if (openPicker != null && !targets.Any(t => t.Action == target.Action && t.Text == text))
            {
                openPicker = null;
            }
            target.Action();
        }

        public static void Type(string text)
        {
            Render();
            var input = focused != null && Descendants(Top(out _)).Contains(focused) ? focused : firstInput;
            if (input == null)
            {
                Console.WriteLine("(no entry to type into)");
                return;
            }
            Focus(input);
            input.Text = text;
            (input as Entry)?.SendCompleted();
        }
    }

    /// <summary>
    /// Preferences kept in a file in the data folder, per shared name.
    /// </summary>
    sealed class PhonePreferences : IPreferences
    {
        readonly string file;
        readonly Dictionary<string, Dictionary<string, string>> values;
        readonly object gate = new object();

        public PhonePreferences(string file)
        {
            this.file = file;
            values = File.Exists(file)
                ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(file))
                : new Dictionary<string, Dictionary<string, string>>();
        }

        Dictionary<string, string> Shared(string sharedName)
        {
            sharedName ??= string.Empty;
            if (!values.TryGetValue(sharedName, out var shared))
            {
                values[sharedName] = shared = new Dictionary<string, string>();
            }
            return shared;
        }

        void Save() => File.WriteAllText(file, JsonSerializer.Serialize(values));

        public bool ContainsKey(string key, string sharedName = null)
        {
            lock (gate) return Shared(sharedName).ContainsKey(key);
        }

        public void Remove(string key, string sharedName = null)
        {
            lock (gate)
            {
                Shared(sharedName).Remove(key);
                Save();
            }
        }

        public void Clear(string sharedName = null)
        {
            lock (gate)
            {
                Shared(sharedName).Clear();
                Save();
            }
        }

        public void Set<T>(string key, T value, string sharedName = null)
        {
            lock (gate)
            {
                if (value == null)
                {
                    Shared(sharedName).Remove(key);
                }
                else
                {
                    // DateTime and DateTimeOffset are kept as round-trip "O" text, and other
                    // formattable values as invariant-culture text. MAUI's Android preferences
                    // instead keep a DateTime as its binary long.
                    Shared(sharedName)[key] = value switch
                    {
                        DateTime time => time.ToString("O", CultureInfo.InvariantCulture),
                        DateTimeOffset time => time.ToString("O", CultureInfo.InvariantCulture),
                        IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
                        _ => value.ToString()
                    };
                }
                Save();
            }
        }

        public T Get<T>(string key, T defaultValue, string sharedName = null)
        {
            string text;
            lock (gate)
            {
                if (!Shared(sharedName).TryGetValue(key, out text))
                {
                    return defaultValue;
                }
            }
            object value = typeof(T) == typeof(DateTime) ? DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                : typeof(T) == typeof(DateTimeOffset) ? DateTimeOffset.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                : Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
            return (T)value;
        }
    }

    /// <summary>
    /// The phone's secure storage: a file of its own in the data folder (this machine has no key store).
    /// </summary>
    sealed class PhoneSecureStorage : ISecureStorage
    {
        readonly PhonePreferences store;

        public PhoneSecureStorage(PhonePreferences store) => this.store = store;

        /// <summary>
        /// Values go to a second JSON preferences file, secure.json, as plain text with no
        /// encryption. MAUI's SecureStorage on Android encrypts them with a key held in the Android
        /// Keystore.
        /// </summary>
        public Task<string> GetAsync(string key) => Task.FromResult(store.Get<string>(key, null));
        public Task SetAsync(string key, string value)
        {
            store.Set(key, value);
            return Task.CompletedTask;
        }
        public bool Remove(string key)
        {
            var found = store.ContainsKey(key);
            store.Remove(key);
            return found;
        }
        public void RemoveAll() => store.Clear();
    }

    /// <summary>
    /// The app's name and version: the head's name and the version of its assembly.
    /// </summary>
    sealed class PhoneAppInfo : IAppInfo
    {
        static readonly Version version = typeof(MauiProgram).Assembly.GetName().Version ?? new Version(1, 0, 0, 0);

        public string PackageName => typeof(MauiProgram).Assembly.GetName().Name;
        public string Name => Strings.ApplicationName;
        public string VersionString => version.ToString(3);
        public Version Version => version;
        public string BuildString => version.Revision.ToString(CultureInfo.InvariantCulture);
        /// <summary>
        /// The theme is always Light and the layout direction always left to right. MAUI on Android
        /// reads both from the device's current configuration.
        /// </summary>
        public AppTheme RequestedTheme => AppTheme.Light;
        /// <summary>
        /// Unpackaged is reported here, where MAUI on Android reports Packaged.
        /// </summary>
        public AppPackagingModel PackagingModel => AppPackagingModel.Unpackaged;
        public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

        /// <summary>
        /// Only a line is printed, while MAUI on Android opens the system settings page for the
        /// app.
        /// </summary>
        public void ShowSettingsUI() => Console.WriteLine("(the phone's settings for this app would open)");
    }

    /// <summary>
    /// The phone's file picker shows the files of the data folder's Exports (where the app saves its
    /// files), or those of the given kinds in another folder, and waits for "pick name" or back.
    /// </summary>
    sealed class PhoneFilePicker : IFilePicker
    {
        readonly string folder;
        readonly string[] extensions;

        public PhoneFilePicker(string folder, params string[] extensions)
        {
            this.folder = folder;
            this.extensions = extensions;
        }

        public static TaskCompletionSource<FileResult> Pending;
        static string[] files;

        /// <summary>
        /// The options are ignored: the list comes only from the folder and the extensions given to
        /// the constructor, searched through all subfolders. MAUI's picker filters by the file
        /// types in options. The returned task stays pending until Choose runs, from a "pick" or
        /// "back" line.
        /// </summary>
        public Task<FileResult> PickAsync(PickOptions options = null)
        {
            files = Directory.Exists(folder) ? Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
                .Where(f => extensions.Length == 0 || extensions.Contains(Path.GetExtension(f).ToLowerInvariant())).ToArray() : new string[0];
            Console.WriteLine("==== file picker ====");
            foreach (var file in files)
            {
                Console.WriteLine("- " + Path.GetRelativePath(folder, file));
            }
            Pending = new TaskCompletionSource<FileResult>();
            return Pending.Task;
        }

        /// <summary>
        /// At most one file comes back, because this waits on a single PickAsync. MAUI's
        /// PickMultipleAsync lets the user choose several files.
        /// </summary>
        public async Task<IEnumerable<FileResult>> PickMultipleAsync(PickOptions options = null)
        {
            var file = await PickAsync(options);
            return file == null ? Enumerable.Empty<FileResult>() : new[] { file };
        }

        public static void Choose(string name)
        {
            string path = name == null ? null : files.FirstOrDefault(f => f.EndsWith(name.Trim(), StringComparison.Ordinal));
            if (name != null && path == null)
            {
                Console.WriteLine("(no such file)");
                return;
            }
            var pending = Pending;
            Pending = null;
            pending.SetResult(path == null ? null : new FileResult(path));
        }
    }

    /// <summary>
    /// The phone's photo gallery: picking a photo shows the pictures of the data folder in the file
    /// picker. The phone has no camera.
    /// </summary>
    sealed class PhoneMediaPicker : Microsoft.Maui.Media.IMediaPicker
    {
        readonly PhoneFilePicker pictures;

        public PhoneMediaPicker(string dataFolder) => pictures = new PhoneFilePicker(dataFolder, ".jpg", ".jpeg", ".png");

        public bool IsCaptureSupported => false;

        /// <summary>
        /// The options are ignored, and instead of opening a gallery this lists the data folder's
        /// .jpg, .jpeg and .png files, subfolders included.
        /// </summary>
        public Task<FileResult> PickPhotoAsync(Microsoft.Maui.Media.MediaPickerOptions options = null) => pictures.PickAsync();

        public async Task<List<FileResult>> PickPhotosAsync(Microsoft.Maui.Media.MediaPickerOptions options = null) =>
            (await pictures.PickMultipleAsync()).ToList();

        public Task<FileResult> CapturePhotoAsync(Microsoft.Maui.Media.MediaPickerOptions options = null) => throw new FeatureNotSupportedException();

        /// <summary>
        /// Videos cannot be picked here: this method and PickVideosAsync throw
        /// FeatureNotSupportedException. MAUI on Android opens the gallery for videos instead.
        /// </summary>
        public Task<FileResult> PickVideoAsync(Microsoft.Maui.Media.MediaPickerOptions options = null) => throw new FeatureNotSupportedException();

        public Task<List<FileResult>> PickVideosAsync(Microsoft.Maui.Media.MediaPickerOptions options = null) => throw new FeatureNotSupportedException();

        public Task<FileResult> CaptureVideoAsync(Microsoft.Maui.Media.MediaPickerOptions options = null) => throw new FeatureNotSupportedException();
    }

    /// <summary>
    /// Android's web view handler (116's CustomWebViewHandler) as far as the app calls it: printing the
    /// page, where this phone's printer writes it with the PDF converter into the data folder's Prints.
    /// </summary>
    sealed class PhoneWebViewHandler : IViewHandler, HMI.Controls.Mobile.Controls.ICustomWebViewHandler
    {
        public void Print()
        {
            if (VirtualView is WebView { Source: HtmlWebViewSource page })
            {
                string path = Path.Combine(DependencyService.Resolve<IPlatformService>().BaseFolderPath, "Prints", $"Print Job {DateTime.Now:yyyyMMdd-HHmmss}.pdf");
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                var result = DependencyService.Resolve<IPDFConverterService>().ConvertHTMLtoPDF(page.Html, path).Result;
                Console.WriteLine(result == PDFConverterResult.Completed ? "(printed to " + path + ")" : "(printing failed)");
            }
        }

        public IView VirtualView { get; private set; }
        IElement IElementHandler.VirtualView => VirtualView;
        public object PlatformView => null;
        public object ContainerView => null;
        public bool HasContainer { get; set; }
        public IMauiContext MauiContext { get; private set; }
        public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
        public void SetVirtualView(IElement view) => VirtualView = (IView)view;
        /// <summary>
        /// Size.Zero is returned for any constraint and PlatformArrange does nothing. MAUI's
        /// Android web view handler measures and places a native web view.
        /// </summary>
        public Microsoft.Maui.Graphics.Size GetDesiredSize(double widthConstraint, double heightConstraint) => Microsoft.Maui.Graphics.Size.Zero;
        public void PlatformArrange(Microsoft.Maui.Graphics.Rect frame) { }
        public void UpdateValue(string property) { }
        public void Invoke(string command, object args = null) { }
        public void DisconnectHandler() { }
    }

    /// <summary>
    /// The app's folders are in the data folder; its package files lie beside this program.
    /// </summary>
    sealed class PhoneFileSystem : IFileSystem
    {
        readonly string dataFolder;

        public PhoneFileSystem(string dataFolder) => this.dataFolder = dataFolder;

        public string CacheDirectory => Directory.CreateDirectory(Path.Combine(dataFolder, "cache")).FullName;
        public string AppDataDirectory => dataFolder;

        /// <summary>
        /// Package files are read from the folder this program runs from, while MAUI on Android
        /// reads them from the app package's assets. A missing file throws from File.OpenRead as
        /// soon as this is called, not through the returned task.
        /// </summary>
        public Task<Stream> OpenAppPackageFileAsync(string filename) =>
            Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));

        public Task<bool> AppPackageFileExistsAsync(string filename) =>
            Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
    }

    /// <summary>
    /// The share sheet: it shows what it is given to share.
    /// </summary>
    sealed class PhoneShare : IShare
    {
        /// <summary>
        /// The share request is only printed as one line listing what is shared. MAUI on Android
        /// opens the system chooser instead.
        /// </summary>
        static Task Show(IEnumerable<string> items)
        {
            Console.WriteLine("(share sheet: " + string.Join(", ", items) + ")");
            return Task.CompletedTask;
        }

        public Task RequestAsync(ShareTextRequest request) => Show(new[] { request.Text ?? request.Uri });

        public Task RequestAsync(ShareFileRequest request) => Show(new[] { request.File.FullPath });

        public Task RequestAsync(ShareMultipleFilesRequest request) => Show(request.Files.Select(f => f.FullPath));
    }

    /// <summary>
    /// The browser: it shows the address it is asked to open.
    /// </summary>
    sealed class PhoneBrowser : IBrowser
    {
        /// <summary>
        /// Nothing is opened: the address is printed and true is returned whatever the options say.
        /// MAUI on Android starts a browser for the address.
        /// </summary>
        public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
        {
            Console.WriteLine("(browser: " + uri + ")");
            return Task.FromResult(true);
        }
    }

    /// <summary>
    /// The launcher: it shows the file it is asked to open in another app.
    /// </summary>
    sealed class PhoneLauncher : ILauncher
    {
        /// <summary>
        /// The file's path is printed and true is returned without checking that the file exists.
        /// MAUI on Android hands the file to another app through an intent.
        /// </summary>
        public Task<bool> OpenAsync(OpenFileRequest request)
        {
            Console.WriteLine("(opens " + request.File.FullPath + ")");
            return Task.FromResult(true);
        }

        /// <summary>
        /// The three Uri overloads throw NotSupportedException. MAUI's Launcher instead answers
        /// each of these calls with a bool.
        /// </summary>
        public Task<bool> CanOpenAsync(Uri uri) => throw new NotSupportedException();

        public Task<bool> OpenAsync(Uri uri) => throw new NotSupportedException();

        public Task<bool> TryOpenAsync(Uri uri) => throw new NotSupportedException();
    }

    /// <summary>
    /// IPlatformService on this machine: folders under the data folder, no permissions to ask
    /// for, files opened by showing their path.
    /// </summary>
    sealed class PhonePlatformService : IPlatformService
    {
        const string LOGS_FOLDER = "Logs";
        const string LOG_FILE_FMT = "OpticheckMobileLog_{0}.txt";
        const string EXPORTS_PATH = "Exports";

        readonly string dataFolder;

        public PhonePlatformService(string dataFolder) => this.dataFolder = dataFolder;

        public string BaseFolderPath => dataFolder + Path.DirectorySeparatorChar;
        public string ExportsFolderPath => BaseFolderPath + EXPORTS_PATH + Path.DirectorySeparatorChar;

        public Action BackAction { get; set; }

        public void CloseApplication() => Environment.Exit(0);

        public void HideKeyboard()
        {
        }

        public void MoveBack() => BackAction?.Invoke();

        public Task<bool> RequestBluetoothPermissions() => Task.FromResult(true);

        public Task<bool> RequestLocationPermissions() => Task.FromResult(true);

        public string GetLogFilePath() =>
            Path.Combine(BaseFolderPath, LOGS_FOLDER, string.Format(LOG_FILE_FMT, DateTime.Today.ToString("yyyyMMdd")));

        public void NotifyOnFileLifecyleChanged(FileLifecycleChangeEvent changeEvent, string filePath)
        {
        }

        public Task OpenFile(OpenFileRequest request)
        {
            Console.WriteLine($"(opens {request.File.FullPath}{(string.IsNullOrEmpty(request.Title) ? "" : " for " + request.Title)})");
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// This machine has no dark mode to follow: the theme is Light and Auto is not offered.
    /// </summary>
    sealed class PhonePlatformInfoService : IPlatformInfoService
    {
        public Theme OperatingSystemTheme => Theme.Light;

        public bool SupportsAutoTheme => false;

        public string GetSystemInfo()
        {
            var system = new StringBuilder();
            system.AppendLine($"DEVICE INFO:");
            system.AppendLine($"Machine: {Environment.MachineName}");
            system.AppendLine($"Operating System: {RuntimeInformation.OSDescription}");
            system.AppendLine($"Architecture: {RuntimeInformation.OSArchitecture}");
            system.AppendLine($"Runtime: {RuntimeInformation.FrameworkDescription}");
            system.AppendLine($"Default Display Language: {CultureInfo.CurrentUICulture.DisplayName}");
            system.AppendLine();
            return system.ToString();
        }
    }

    /// <summary>
    /// Writes the HTML's text, without its markup, as the pages of a PDF file.
    /// </summary>
    sealed class PhonePdfConverterService : IPDFConverterService
    {
        public async Task<PDFConverterResult> ConvertHTMLtoPDF(Stream htmlStream, string pdfPath)
        {
            using var reader = new StreamReader(htmlStream);
            return await ConvertHTMLtoPDF(await reader.ReadToEndAsync(), pdfPath);
        }

        public Task<PDFConverterResult> ConvertHTMLtoPDF(string htmlContent, string pdfPath)
        {
            try
            {
                string html = Regex.Replace(htmlContent, @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                html = Regex.Replace(html, @"<br\s*/?>|</(p|div|tr|h\d|li|table)>", "\n", RegexOptions.IgnoreCase);
                html = Regex.Replace(html, @"</t[dh]>", "  ", RegexOptions.IgnoreCase);
                string text = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]+>", ""));
                var lines = text.Split('\n').Select(l => Regex.Replace(l, @"\s+", " ").Trim()).Where(l => l.Length > 0)
                    .SelectMany(l => Wrap(Printable(l), 95));

                var builder = new PdfDocumentBuilder();
                var font = builder.AddStandard14Font(Standard14Font.Helvetica);
                PdfPageBuilder page = null;
                double y = 0;
                foreach (var line in lines.DefaultIfEmpty(""))
                {
                    if (page == null || y < 40)
                    {
                        page = builder.AddPage(PageSize.A4);
                        y = page.PageSize.Height - 50;
                    }
                    page.AddText(line, 10, new PdfPoint(40, y), font);
                    y -= 14;
                }
                File.WriteAllBytes(pdfPath, builder.Build());
                return Task.FromResult(PDFConverterResult.Completed);
            }
            catch (Exception)
            {
                return Task.FromResult(PDFConverterResult.Failed);
            }
        }

        /// <summary>
        /// The standard font writes ASCII only: accents are dropped, other letters become '?'.
        /// </summary>
        static string Printable(string line) =>
            new string(line.Normalize(NormalizationForm.FormD)
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                .Select(c => c >= ' ' && c <= '~' ? c : '?').ToArray());

        static IEnumerable<string> Wrap(string line, int width)
        {
            while (line.Length > width)
            {
                int cut = line.LastIndexOf(' ', width);
                cut = cut <= 0 ? width : cut;
                yield return line.Substring(0, cut);
                line = line.Substring(cut).TrimStart();
            }
            yield return line;
        }
    }
}
