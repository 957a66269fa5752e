/*
 * Table row with two string cells and a FluentValidation validator.
 */
using FluentValidation;
using Microsoft.Maui.Graphics;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Table;

public interface IRowData
{
    string First { get; set; }
    string Second { get; set; }
    IValidator Validator { get; }
}
