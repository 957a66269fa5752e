using System.Threading.Tasks;
using MIRETO.Services;
using MIRETO.UI.Pages.Base;
using MIRETO.ViewModel;
using MIRETO.ViewModels.Menu;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SetupPage : BasePage
    {
        private SetupPageViewModel vm;

        /// <summary>
        /// Static, so one lock is shared by every SetupPage instance. Appearing, disappearing and
        /// teardown never overlap across pages.
        /// </summary>
        private static readonly object sync = new object();


        /// <summary>
        /// Creates a new instance of this view using a <see cref="SetupPageViewModel"/>
        /// preloaded with the passed <see cref="NodeMenuItem"/>.
        /// </summary>
        /// <param name="menu">The menu node to be displayed always</param>
        public SetupPage(NodeMenuItem menu)
            : this(new SetupPageViewModel(menu, DependencyService.Resolve<LocalizationService>(),null))
        {
        }

        /// <summary>
        /// Creates a new instance of this view using the passed <see cref="SetupPageViewModel"/>.
        /// </summary>
        /// <param name="vm">The view model that this view should get its binding context from</param>
        public SetupPage(SetupPageViewModel vm)
        {
            InitializeComponent();

            // The page holds its own reference so TearDown can dispose the view model.
            this.vm = vm;
            this.BindingContext = vm;
        }

        /// <inheritdoc />
        protected override void OnAppearing()
        {
            base.OnAppearing();

            lock (sync)
            {
                // The null check covers calls that arrive after TearDown has released the view
                // model.
                this.vm?.OnViewAppearing();
            }
        }

        /// <inheritdoc />
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            lock (sync)
            {
                this.vm?.OnViewDissapearing();
            }
        }

        /// <inheritdoc />
        public override async Task<bool> OnBackPressed(bool requestFullRewind)
        {
            // No null check here, so a back press after TearDown throws.
            return await this.vm.HandleBackPress();
        }

        /// <summary>
        /// Must be called after popping a page from the stack of pages.
        /// </summary>
        public void TearDown()
        {
            lock (sync)
            {
                // Clearing the binding context before disposing keeps bindings from reading a view
                // model that is being torn down. Setting vm to null afterwards makes later appear
                // and disappear calls no-ops.
                this.BindingContext = null;
                this.vm?.Dispose();
                this.vm = null;
            }
        }
    }
}
