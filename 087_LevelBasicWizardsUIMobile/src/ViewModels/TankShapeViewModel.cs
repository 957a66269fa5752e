using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Parameters;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using HMI.Core.IoCContainer;
using LevelBasicWizards.UI.Mobile.Internationalization;
using LevelBasicWizards.UI.Mobile.Utils;
using LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape;

namespace LevelBasicWizards.UI.Mobile.ViewModels
{
    /// <summary>
    /// Defines the views model used by the pages from the tank shape wizard
    /// </summary>
    /// <typeparam name="TService">An implementation if the IBasicWizardService interface</typeparam>
    internal class TankShapeViewModel<TService> : WizardPageViewModel<TService, TanksShapePageContract>, ITankShapeViewModel
     where TService : class, IBasicWizardService
    {

        /// <summary>
        /// The factory used for creating ui parameters for this section
        /// </summary>
        private readonly ParameterViewModelFactory paramFactory;

        /// <summary>
        /// Defines the parameter for selecting the tank shape
        /// </summary>
        private IParameterViewModel selectedTank;

        /// <summary>
        /// Defines the parameters for the selected tank, able to show extra information about the tank shape
        /// </summary>
        private IEnumerable<IParameterViewModel> parameters;

        /// <summary>
        /// Defines an image that represents the current tank shape
        /// </summary>
        private string imageFile;

        /// <summary>
        /// Defines the items used for this legend. This is filled based on the values in image obtained from the PageContract
        /// </summary>
        private IEnumerable<ILegendItemViewModel> legendItems;

        /// <summary>
        /// Initializes a new instance of <see cref="TankShapeViewModel{TService}"/>/>
        /// </summary>
        /// <param name="wizard">The base wizard view model initializing this page</param>
        /// <param name="plugin">The plugin used by the screen initializing this page</param>
        /// <param name="texts">The ui text resources manager</param>
        /// <param name="pageContract">The page contract binded to this instance</param>
        public TankShapeViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIMobileTexts texts, TanksShapePageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            // The factory is resolved once here and reused for every parameter this page builds,
            // including the ones rebuilt after each edit.
            paramFactory = plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
        }

        #region Methods

        /// <summary>
        /// Executed when the user navigates to this page
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();

            //Perform initialization
            var tankModels = PageContract.GetAvailableTankShapes();
            // The shapes are rebuilt only when the contract asks for it (no shape yet, or the unit,
            // table type or range changed); the chosen shape is then kept when still offered, else
            // the first available shape is taken. First throws when the contract offers no shapes.
            if (PageContract.ShouldRecreateTanks())
                PageContract.SelectedShape = tankModels.FirstOrDefault(ts => ts.ShapeIdentificator == PageContract.SelectedShape?.ShapeIdentificator) ?? tankModels.First();
            // Initialize reads SelectedShape, so the selection has to be set before this call.
            Initialize();
        }

        /// <summary>
        /// Performs the ui initialization based on the data read from the PageContract for this instance
        /// </summary>
        private void Initialize()
        {
            // The shape list is queried again rather than passed in, because Initialize also runs
            // after each edit, outside OnAppearing.
            var tankModels = PageContract.GetAvailableTankShapes();
            // The selector's values are the shape identificators cast to int, so two shapes
            // sharing an identificator could not be told apart by the callback.
            selectedTank = paramFactory.CreateSelectionParameter(Texts.TankShapeLabel.Value, (int)PageContract.SelectedShape.ShapeIdentificator,
                tankModels.Select(tank => ((int) tank.ShapeIdentificator, tank.Title.Value)),
                v =>
                {
                    // FirstOrDefault yields null when no shape matches the chosen value, and the
                    // next line would then throw on GetImage.
                    PageContract.SelectedShape = tankModels.FirstOrDefault(ts => (int) ts.ShapeIdentificator == v);
                    ImageFile = PageContract.SelectedShape.GetImage();
                    // The selector itself is passed along so it stays the first entry when the
                    // side parameters are rebuilt for the new shape.
                    UpdateTankShapeParameters(PageContract.SelectedShape, selectedTank);
                },false);

            // The image and side parameters are also set here because the selection callback only
            // runs when the user changes the value, not on construction.
            ImageFile = PageContract.SelectedShape.GetImage();
            UpdateTankShapeParameters(PageContract.SelectedShape, selectedTank);

            // When ImageData is null, LegendItems becomes null rather than empty. Legend itself is
            // not null-checked.
            LegendItems = PageContract.ImageData?.Legend.AllValues.Select(entry => new LegendItemViewModel() {Id = entry.Value, Text = entry.Name.Value})
                .ToCustomObservableCollection();
        }

        /// <summary>
        /// Updates the view model with the parameters used for edit the tank shape and change the current visual indication of the tank.
        /// The collection is updated with the extra parameters to define the tank side sizes. 
        /// </summary>
        /// <param name="model">The selected tank shape from the Page Contract</param>
        /// <param name="tankShape">The selector for the tank shape. Always need to be the first parameter visualized.</param>
        private void UpdateTankShapeParameters(TankShapeModel model, IParameterViewModel tankShape)
        {
            //Create parameters for editing shape sides
            var sideParameters = model.TankSidesDescriptor.Select(desc => paramFactory.CreateFloatParameter(desc.SideName, desc.SideValue,
                desc.LengthUnit, sideValue =>
                {
                    // Edits are written straight into the side descriptor of the current shape
                    // model, so values the user changed stay on that model even if another shape
                    // is picked later.
                    desc.SideValue = sideValue;
                }));

            //Assign the new collection of parameters to the view
            var paramList = new List<IParameterViewModel>();
            // The shape selector always comes first and the side parameters follow it in
            // descriptor order. A shape with no sides leaves only the selector.
            paramList.Add(tankShape);
            paramList.AddRange(sideParameters);
            // The Select above is deferred, so the float parameters are created here when the list
            // is filled. Assigning a fresh collection raises the change for the whole list.
            Parameters = paramList.ToCustomObservableCollection();
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets the collection of parameters that must be edited to change the shape  of the tank
        /// </summary>
        public IEnumerable<IParameterViewModel> Parameters
        {
            get { return parameters; }
            set { SetProperty(ref parameters, value); }
        }

        /// <summary>
        /// Gets an image that represents the current tank shape
        /// </summary>
        public string ImageFile
        {
            get { return imageFile; }
            set { SetProperty(ref imageFile, value); }
        }

        /// <summary>
        /// Gets the definition of legend items that illustrates the meaning of the symbols on <see cref="ImageFile"/>
        /// </summary>
        public IEnumerable<ILegendItemViewModel> LegendItems
        {
            get { return legendItems; }
            set { SetProperty(ref legendItems, value); }
        }

        /// <summary>
        /// Gets the command for editing the selected parameter
        /// </summary>
        public ICommand EditParameterCommand => editParameterCommand ?? (editParameterCommand = new AsyncRelayCommand<IParameterViewModel>(async (param) =>
        {
            // The page is rebuilt and errors are rechecked only when the editor returns true.
            // Rebuilding recreates every parameter view model, so any reference to the old ones
            // goes stale.
            if (await Plugin.Context.IoCContainer.Resolve<ParameterEditor>().EditParameter(param))
            {
                //Reassign and refresh the model
                Initialize();

                //Inform the wizard about the error
                Wizard.CheckErrors(this);
            }
        }));

        /// <summary>
        /// Defines the command used for editing a parameter
        /// </summary>
        private AsyncRelayCommand<IParameterViewModel> editParameterCommand;
        #endregion Properties
    }

}
