/*
 * Code-behind for a summary content view built on BaseContentView; its constructor only loads the
 * layout declared in the paired XAML.
 */
using HMI.Controls.Mobile.Controls.Content.Views;
using System.Runtime.CompilerServices;
using static Microsoft.Maui.Controls.Compatibility.Constraint;
using ImportExport.UI.Mobile.ViewModels;
using Microsoft.Maui.Controls.Shapes;

namespace ImportExport.UI.Mobile.Views;

/// <summary>
/// Summary view.
/// </summary>
public partial class SummaryView : BaseContentView
{
    #region Constructors

    /// <summary>
    /// Initializes the view.
    /// </summary>
    public SummaryView()
    {
        // Creates the controls declared in the XAML, so named elements exist only after this call
        // returns.
        InitializeComponent();
    }

    #endregion
}
