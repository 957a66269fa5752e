/*
 * Registers this library's services, resources, factories, view models, validators and chart types
 * with the given IoC container, so Setup must run before any of them is resolved. Services,
 * resources, factories and resolvers are registered with IoCLifeTimePerContainer, while the view
 * models, validators, input items, UILocker and chart model/controller are registered with
 * IoCLifeTimeTransient. PopupViewModel is the one type built by a factory instead of a lifetime
 * registration.
 */
namespace HMI.Controls.Mobile
{
    using HMI.Controls.Mobile.Components.ChartData;
    using HMI.Core.IoCContainer;
    using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
    using HMI.Controls.Mobile.Controls.Content.ViewModels.Table;
    using HMI.Controls.Mobile.Controls.NE107;
    using HMI.Controls.Mobile.Controls.Popup.ViewModels;
    using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
    using HMI.Controls.Mobile.DataValidators;
    using HMI.Controls.Mobile.Controls.Toolbar;
    using HMI.Controls.Mobile.Navigation;
    using HMI.Controls.Mobile.Parameters;
    using HMI.Controls.Mobile.Services;
    using HMI.Controls.Mobile.Controls.Content.ViewModels;

    public class Dependencies
    {
        /// <summary>
        /// The container is used as it is passed in, with no null check, so a null container fails
        /// on the first registration call.
        /// </summary>
        public static void Setup(IIoCContainer iocContainer)
        {
            // The registrations form one chain, each call returning the object the next one is
            // called on. The PopupViewModel factory resolves HMIControlsTextResources from the
            // container each time it runs. That type is registered earlier in this same chain, and
            // removing its registration would break PopupViewModel resolution.
            iocContainer.RegisterType<IBusyPageService, BusyPageService>(new IoCLifeTimePerContainer())
            .RegisterType<IModalService, ModalService>(new IoCLifeTimePerContainer())
            .RegisterType<INotificationService, NotificationService>(new IoCLifeTimePerContainer())
            .RegisterType<IPopupService, PopupService>(new IoCLifeTimePerContainer())
            .RegisterType<HMIControlsTextResources>(new IoCLifeTimePerContainer())
            .RegisterType<ParameterViewModelFactory>(new IoCLifeTimePerContainer())
            .RegisterType<StatusCategoryViewModelFactory>(new IoCLifeTimePerContainer())
            .RegisterType<DeviceStatusIconResolver>(new IoCLifeTimePerContainer())
            .RegisterType<ToolbarConfigFactory>(new IoCLifeTimePerContainer())
            .RegisterType<ToolbarItemIconResolver>(new IoCLifeTimePerContainer())
            .RegisterType<CSVImportExportViewModel>(new IoCLifeTimeTransient())
            .RegisterType<IRowViewModel, RowViewModel>(new IoCLifeTimeTransient())
            .RegisterType<RowPopupViewModel>(new IoCLifeTimeTransient())
            .RegisterType<FloatingPointValidator>(new IoCLifeTimeTransient())
            .RegisterType<IntegerValidator>(new IoCLifeTimeTransient())
            .RegisterType<UIntegerValidator>(new IoCLifeTimeTransient())
            .RegisterType<StringValidator>(new IoCLifeTimeTransient())
            .RegisterType<FloatInputPopupViewModelItem>(new IoCLifeTimeTransient())
            .RegisterType<IntegerInputPopupViewModelItem>(new IoCLifeTimeTransient())
            .RegisterType<UIntegerInputPopupViewModelItem>(new IoCLifeTimeTransient())
            .RegisterType<StringInputPopupViewModelItem>(new IoCLifeTimeTransient())
            .RegisterType<IpInputPopupViewModelItem>(new IoCLifeTimeTransient())
            .RegisterType<DateTimeInputPopupViewModelItem>(new IoCLifeTimeTransient())
            .RegisterType<MultiInputPopupViewModel>(new IoCLifeTimeTransient())
            .RegisterType<DigitPasswordInputViewModel>(new IoCLifeTimeTransient())
            .RegisterType<TextPasswordInputViewModel>(new IoCLifeTimeTransient())
            .RegisterType<StepInputPopupViewModel>(new IoCLifeTimeTransient())
            .RegisterFactory<PopupViewModel>(c => new PopupViewModel(c.Resolve<HMIControlsTextResources>()))
            .RegisterType<ParameterEditor>(new IoCLifeTimeTransient())
            .RegisterType<PluginFactory>(new IoCLifeTimePerContainer())
            .RegisterType<UILocker>(new IoCLifeTimeTransient())
            .RegisterType<ChartModel>(new IoCLifeTimeTransient())
            .RegisterType<ChartController>(new IoCLifeTimeTransient())
            .RegisterType<ChartDataResources>(new IoCLifeTimePerContainer());
        }
    }
}
