/*
 * Describes what the conversion table page binds to: a history list with its HasHistory flag, a
 * chart model, the column names and rows of the conversion table, minimum flow height display
 * values with an edit command, and commands to add a point and edit a second-column value.
 */
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Table;
using HMI.Controls.Mobile.Utils;
using System.Windows.Input;

namespace LevelBasicWizards.UI.Mobile.ViewModels
{
    internal interface IConversionTablePageViewModel
    {
        IEnumerable<FooterItemViewModel> History { get; }
        bool HasHistory { get; }

        ChartModel PlotModel { get; }

        string FirstColumnName { get; }
        string SecondColumnName { get; }

        bool IsMinFlowHeightUsed { get; }
        string MinFlowHeightLabel { get; }
        string MinFlowHeightUnitSymbol { get; }
        double MinFlowHeight { get; }

        ICommand EditMinFlowCommand { get; }

        CustomObservableCollection<IRowViewModel> ConversionData { get; }

        ICommand AddPointCommand { get; }

        /// <summary>
        /// This command, unlike the others here, is an IAsyncRelayCommand, so its execution can be
        /// awaited and its running state observed.
        /// </summary>
        IAsyncRelayCommand EditSecondColumnValueCommand { get; }
    }
}
