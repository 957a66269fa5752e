using System.Threading.Tasks;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Controls.Mobile.Controls.Toolbar;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace HMI.Controls.Mobile.Navigation
{
    /// <summary>
    /// A view.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public abstract partial class MobileView : IMobileView
    {
        /// <summary>
        /// The view model belonging to this view.
        /// </summary>
        protected MobileViewModel viewModel;

        /// <summary>
        /// Initializes a new instance of the <see cref="MobileView"/> class.
        /// </summary>
        public MobileView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the toolbar configuration.
        /// </summary>
        /// 
        /// <value>
        /// The toolbar configuration.
        /// </value>
        public IToolbarConfig ToolbarConfig => viewModel.ToolbarConfig;

        /// <summary>
        /// Only views whose view model needs write access react to access mode. Without a view
        /// model this is false.
        /// </summary>
        public bool AccessModeAware => viewModel != null && viewModel.NeedsWriteAccess;

        /// <summary>
        /// Gets the access mode.
        /// </summary>
        /// 
        /// <value>
        /// The access mode.
        /// </value>
        public PluginAccessMode AccessMode => viewModel == null ? PluginAccessMode.Full : viewModel.AccessMode;

        /// <summary>
        /// Gets or sets a value indicating whether this object has footer.
        /// </summary>
        /// 
        /// <value>
        /// true if this object has footer, false if not.
        /// </value>
        public bool HasFooter { get; set; }

        /// <summary>
        /// Gets or sets the content of the mobile.
        /// </summary>
        /// 
        /// <value>
        /// The content of the mobile.
        /// </value>
        public View MobileContent
        {
            // Placed in the named content host, beneath the busy overlay declared in the XAML.
            get => mobileContent.Content;
            set => mobileContent.Content = value;
        }

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        public async Task InitializeViewModel()
        {
            // The view model is initialised before it becomes the binding context, so bindings
            // start from initialised state.
            if (viewModel != null) await viewModel.Initialize();
            BindingContext = viewModel;
        }

        /// <summary>
        /// Called on the view appears.
        /// </summary>
        public virtual async Task OnViewAppearing(bool refresh)
        {
            if (viewModel != null) await viewModel.ViewAppearing(refresh);
        }

        /// <summary>
        /// Called when the view dissappears.
        /// </summary>
        public virtual async Task OnViewDissapearing()
        {
            if (viewModel != null) await viewModel.ViewDissapearing();
        }

        /// <summary>
        /// Causes the view to refresh his displayet content.
        /// </summary>
        public Task Unlock()
        {
            // With no view model this returns a completed task.
            return viewModel?.Unlock() ?? Task.CompletedTask;
        }

        /// <summary>
        /// Hardware back-button pressed.
        /// </summary>
        /// 
        /// <param name="requestFullRewind">
        /// If true, the request is to navigate back to the first view. 
        /// Otherwise only navigate back one step (which could be the first view too).
        /// </param>
        /// 
        /// <remarks>
        /// The MainPage page determines how to handle the request (see <see cref="MainPage.OnBackButtonPressed"/>).
        /// </remarks>
        /// 
        /// <returns>
        /// <c>true</c>, if this method already handled the navigating back; otherwise; <c>false</c>.
        /// </returns>
        public async Task<bool> OnBackPressed(bool requestFullRewind)
        {
            if (viewModel != null)
            {
                return await viewModel.OnBackPressed(requestFullRewind);
            }

            return await Task.FromResult(false);
        }
        
        public async ValueTask DisposeAsync()
        {
            // The binding context is cleared before the view model is disposed, and the field is
            // set to null so later calls see no view model.
            BindingContext = null;
            if (viewModel != null)
            {
                await viewModel.DisposeAsync();
                viewModel = null;
            }
        }
    }
}
