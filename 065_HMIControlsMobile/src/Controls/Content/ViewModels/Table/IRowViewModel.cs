/*
 * Table row view model with two optional numeric values and a validity flag.
 */
using Microsoft.Maui.Graphics;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Table;

public interface IRowViewModel
{
    double? FirstValue { get; set; }
    double? SecondValue { get; set; }
    bool IsValid { get; set; }
}
