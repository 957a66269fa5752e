/*
 * Base for the report view models. It stores the mobile plugin, which is protected so that only
 * subclasses use it, and the localized texts, which are public so that views can bind to them.
 */
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Utils;
using DeviceReport.UI.Mobile.Internationalization;


using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using HMI.Core.Services.Reporting.ServiceModel;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Media;
using Microsoft.Maui.Storage;
using LogLibrary;
using HMI.Controls.Mobile.Services;
using HMI.Core.Services;
using Microsoft.Maui.ApplicationModel;

namespace DeviceReport.UI.Mobile.ViewModels
{
    internal class BaseViewModel : NotificationObject
    {
        /// <summary>
        /// Both values are stored as given, without checks. Subclasses resolve their services
        /// through Plugin.Context, so the plugin passed here must already have a context.
        /// </summary>
        public BaseViewModel(MobilePlugin plugin, DeviceReportUIMobileTexts texts)
        {
            Plugin = plugin;
            Texts = texts;
        }

        /// <summary>
        /// Plugin providing mobile MVVM support.
        /// </summary>
        protected MobilePlugin Plugin { get; }

        /// <summary>
        /// Texts of named device report ui library.
        /// </summary>
        public DeviceReportUIMobileTexts Texts { get; }
    }
}
