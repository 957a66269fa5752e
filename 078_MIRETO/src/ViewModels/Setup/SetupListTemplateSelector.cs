/*
 * Picks the list-cell template for setup menu entries. Node and plugin entries get their own
 * templates. Parameter items flagged as value lists get a template chosen by format type, and
 * value parameters choose toggle, numeric or string templates. Anything else falls back to
 * FormattedStringTemplate.
 */
using System;
using Xamarin.Forms;
using HMI.Runtime.Xamarin.Controls.ListControls;
using MIRETO.ViewModels.Menu;
using DeviceModel.ParameterModel.ScalarParameter;

namespace MIRETO.ViewModels.Setup
{
    class SetupListTemplateSelector : DataTemplateSelector
    {
        public DataTemplate MenuNodeTemplate { get; set; }
        public DataTemplate FormattedNumericTemplate { get; set; }
        public DataTemplate FormattedStringTemplate { get; set; }
        public DataTemplate ValueListTemplate { get; set; }
        public DataTemplate BitListTemplate { get; set; }
        public DataTemplate DateSelectorTemplate { get; set; }
        public DataTemplate ToggleTemplate { get; set; }
        public DataTemplate PluginTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Node and plugin entries are checked before any parameter check.
            if (item is NodeMenuItem)
            {
                return MenuNodeTemplate;
            }
            else if (item is PluginMenuItem)
            {
                return PluginTemplate;
            }

            // The value-list check comes first, so a value-list item never reaches the
            // ValueParameterItem branch; other parameter items fall through.
            if (item is BaseParameterItem unitItem)
            {
                if ( unitItem.IsValueList )
                {
                    switch (unitItem.Parameter.GenericFormatInfo.FormatType)
                    {
                        case FormatType.EnumueratedFormat: return ValueListTemplate;
                        case FormatType.DateTimeFormat: return DateSelectorTemplate;
                        case FormatType.BitEnumFormat: return BitListTemplate;
                        // Unlisted formats in a value list still use ValueListTemplate.
                        default: return ValueListTemplate;
                    }
                }
            }

            DataTemplate template = FormattedStringTemplate;

            if (item is ValueParameterItem typeItem)
            {
                switch (typeItem.Parameter.GenericFormatInfo.FormatType)
                {
                    case FormatType.BoolFormat:
                        template = ToggleTemplate;
                        break;
                    case FormatType.StringFormat:
                        template = FormattedStringTemplate;
                        break;
                    default:
                        // Any other format chooses by the parameter's generic type, e.g. a
                        // Parameter<double> gets FormattedNumericTemplate; types not listed keep
                        // FormattedStringTemplate.
                        if ((typeItem.Parameter is Parameter<int>) ||
                            (typeItem.Parameter is Parameter<double>) ||
                            (typeItem.Parameter is Parameter<DateTime>) ||
                            (typeItem.Parameter is Parameter<uint>))
                        {
                            template = FormattedNumericTemplate;
                        }
                        else if (typeItem.Parameter is Parameter<string>)
                        {
                            template = FormattedStringTemplate;
                        }
                        break;
                }
            }

            return template;
        }
    }
}
