#region Usings

using Xamarin.Forms;

using FFImageLoading.Forms;
using HMI.Controls.Xamarin.Views.General;
using HMI.Controls.Xamarin.Views.General.Handle.Base;
using HMI.Core.Services.Contracts.Nodes.EventStorage;
using HMI.Core.Services.Impl.Repositories;
using HMI.Runtime.Contracts.Flows;
using HMI.Runtime.Contracts.Nodes;
using HMI.Runtime.Contracts.Nodes.BlockUI.ControlsAndMapping;
using HMI.Runtime.Contracts.Nodes.BlockUI.Navigation;
using HMI.Runtime.Contracts.Nodes.BlockUI.ValueModify;
using HMI.Runtime.Contracts.Nodes.Collections;
using HMI.Runtime.Contracts.Nodes.Communication;
using HMI.Runtime.Impl.Nodes.Devices;
using HMI.Runtime.Impl.Nodes.Parameterize;
using HMI.Runtime.Xamarin.Views.Dialogs;

using MIRETO.Runtime.Nodes;

using MIRETO.UI.Pages.Base;
using MIRETO.UI.Services;
using MIRETO.UI.Services.SetupRobot;
using MIRETO.UI.ViewModels;
using MIRETO.UI.XamarinFormsPlugin.Pages.Base;

#endregion

namespace MIRETO.Views
{
  public partial class SetupPage : BasePage
  {
  }
}
