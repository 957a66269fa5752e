// The app's composition (App.SetupDependencies) with stand-ins for the platform, and a small plug-in.
using System.Globalization;
using System.Reflection;
using CommunityToolkit.Maui.Views;
using FluentValidation;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Core.IoCContainer;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;
using LogLibrary;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Graphics;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Controls.Tests
{
    // The test thread stands for the UI thread: dispatched work runs at once.
    class InlineDispatcher : IDispatcher, IDispatcherProvider
    {
        /// <summary>
        /// The test thread counts as the UI thread, so work is never queued.
        /// </summary>
        public bool IsDispatchRequired => false;
        public bool Dispatch(Action action) { action(); return true; }
        /// <summary>
        /// The delay is ignored, so delayed work runs before this call returns.
        /// </summary>
        public bool DispatchDelayed(TimeSpan delay, Action action) => Dispatch(action);
        public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
        public IDispatcher GetForCurrentThread() => this;
    }

    // Platform services: members answer the given values (by accessor name) or defaults.
    public class Fake<T> : DispatchProxy where T : class
    {
        Dictionary<string, object> values;

        /// <summary>
        /// DispatchProxy needs T to be an interface. Keys are accessor names such as
        /// "get_MaxDigits", and one value answers every overload of that name.
        /// </summary>
        public static T Of(params (string, object)[] values)
        {
            T proxy = Create<T, Fake<T>>();
            ((Fake<T>)(object)proxy).values = values.ToDictionary(v => v.Item1, v => v.Item2);
            return proxy;
        }

        /// <summary>
        /// An unlisted member gives the default of a value type (0, false) and null for void and
        /// reference types.
        /// </summary>
        protected override object Invoke(MethodInfo method, object[] args) =>
            values.TryGetValue(method.Name, out var v) ? v
            : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
    }

    public class TestPlugin : MobilePlugin
    {
        public List<string> Log { get; } = new();
        protected override Task OnStarted() => NavigateToAsync(new PageView(new PageViewModel(this, "A")));
    }

    public class PageViewModel : MobileViewModel
    {
        public PageViewModel(MobilePlugin plugin, string name) : base(plugin) => Name = name;
        public string Name { get; }
        List<string> Log => ((TestPlugin)Plugin).Log;
        protected override void SetupToolbar() => ToolbarConfig.HasNamurItem = false;
        public override Task ViewAppearing(bool refresh) { Log.Add(Name + "+"); return Task.CompletedTask; }
        public override Task ViewDissapearing() { Log.Add(Name + "-"); return Task.CompletedTask; }
    }

    public class PageView : MobileView<PageViewModel>
    {
        public PageView(PageViewModel viewModel) : base(viewModel) { }
        public string Name => ViewModel.Name;
    }

    public abstract class AppHarness
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own container.
        /// </summary>
        protected readonly IIoCContainer Container = new UnityIoCContainerFactory().CreateIoCContainer();

        static AppHarness()
        {
            // This setting is process-wide, which is why test parallelization is turned off for
            // the assembly.
            DispatcherProvider.SetCurrent(new InlineDispatcher());
            // MainThread has no public hook on plain net10.0; its internal one makes the test thread the main thread.
            typeof(MainThread).GetMethod("SetCustomImplementation", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { (Func<bool>)(() => true), (Action<Action>)(a => a()) });
            // Validation messages stay English on any machine culture, so asserted texts don't
            // change with it.
            ValidatorOptions.Global.LanguageManager.Culture = new CultureInfo("en");
        }

        protected AppHarness()
        {
            // Creating the Application sets Application.Current. Shown reads the modal stack of
            // this MainPage.
            var app = new Application { MainPage = new ContentPage() };
            app.Resources["actionTextColor"] = Colors.Blue;
            app.Resources["textColor"] = Colors.Black;
            app.Resources["labelStyle"] = new Style(typeof(Label));

            // Unregistered types resolve to null, so MAUI falls back to creating them itself.
            DependencyResolver.ResolveUsing(t => Container.IsRegistered(t, null) ? Container.Resolve(t, null) : null);
            Container.RegisterInstance(new DefaultLoggerFactory().CreateLogger());
            Container.RegisterInstance(Fake<IAppSettingsService>.Of(("get_TranslationLanguage", "en"),
                ("get_CurrentCulture", CultureInfo.InvariantCulture), ("get_MaxDigits", 3)));
            // Both interfaces resolve to the same fake settings instance.
            Container.RegisterFactory<IRuntimeSettings>(c => c.Resolve<IAppSettingsService>());
            Container.RegisterInstance(Fake<IResourceResolverService>.Of());
            HMI.Runtime.Mobile.Dependencies.Setup(Container);
            HMI.Runtime.DeviceModel.Dependencies.Setup(Container);
            HMI.Controls.Mobile.Dependencies.Setup(Container);
            // These registrations come after the Setup calls, so they replace any registration of
            // the same type made there.
            Container.RegisterInstance(Fake<IPlatformService>.Of());
            Container.RegisterFactory<HMI.Core.INavigation>(c => null);
            Container.RegisterInstance(Fake<ISessionService>.Of(("get_AccessRoleInfo", Fake<IAccessRoleInfo>.Of())));
        }

        protected T Resolve<T>() => Container.Resolve<T>();

        // The popup on top of the app's page, as the user sees it.
        protected static Popup Shown => ((IVisualTreeElement)Application.Current.MainPage.Navigation.ModalStack.Last())
            .GetVisualTreeDescendants().OfType<Popup>().Single();

        /// <summary>
        /// The button is found by its CommandParameter, not its text.
        /// </summary>
        protected static void Tap(PopupResult button) => ((IVisualTreeElement)Shown).GetVisualTreeDescendants().OfType<Button>()
            .Single(b => Equals(b.CommandParameter, button)).SendClicked();

        protected static void Type(string text) => ((IVisualTreeElement)Shown).GetVisualTreeDescendants().OfType<Entry>().Single().Text = text;
    }
}
