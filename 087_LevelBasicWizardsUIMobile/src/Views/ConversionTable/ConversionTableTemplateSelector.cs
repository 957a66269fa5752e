/*
 * Chooses the DataTemplate for each step of the conversion-table wizard by matching the bound
 * item's view model type to one of the settable template properties. Those properties must be
 * assigned before any template is requested.
 */
using System;
using LevelBasicWizards.UI.Mobile.ViewModels.ConversionTable;
using Microsoft.Maui.Controls;

namespace LevelBasicWizards.UI.Mobile.Views.ConversionTable;
internal class ConversionTableTemplateSelector : DataTemplateSelector
{
    public DataTemplate ConversionMode { get; set; }
    /// <summary>
    /// Serves ReadOnlyUnitsViewModel items. Editable units go to EditUnits instead.
    /// </summary>
    public DataTemplate Units
    {
        get;
        set;
    }

    public DataTemplate EditUnits
    {
        get;
        set;
    }

    public DataTemplate TankShape
    {
        get;
        set;
    }

    public DataTemplate Summary
    {
        get;
        set;
    }

    public DataTemplate EditOutputScale
    {
        get;
        set;
    }
    public DataTemplate ConversionTable
    {
        get;
        set;
    }

    public DataTemplate CustomFormula { get; set; }

    /// <summary>
    /// A matching item returns its property as it stands, so an unassigned template yields null. A
    /// null item, or any unlisted type, falls to the discard arm and throws.
    /// </summary>
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => item switch
    {
        ConversionModeViewModel => ConversionMode,
        ReadOnlyUnitsViewModel => Units,
        EditUnitsViewModel => EditUnits,
        TankShapeViewModel => TankShape,
        SummaryViewModel => Summary,
        ConversionTableViewModel => ConversionTable,
        EditOutputScaleViewModel => EditOutputScale,
        CustomFormulaViewModel => CustomFormula,
        _ => throw new InvalidOperationException("Item not supported")
    };
}
