/*
 * Chooses which of eight settable DataTemplates renders each entry of the setup list. Menu entries
 * are matched by type first, then parameter entries flagged as value lists are routed by their
 * format type, and remaining value parameters by format type and the parameter's generic value
 * type. Any item that matches none of these cases gets FormattedStringTemplate.
 */
using System;
using OpticheckMobile.ViewModels.Menu;
using OpticheckMobile.ViewModels.Base;
using Microsoft.Maui.Controls;

namespace OpticheckMobile.ViewModels.Setup
{
    class SetupListTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// A template left unset is returned as null for every item that selects it.
        /// </summary>
        public DataTemplate MenuNodeTemplate { get; set; }
        public DataTemplate FormattedNumericTemplate { get; set; }
        public DataTemplate FormattedStringTemplate { get; set; }
        public DataTemplate ValueListTemplate { get; set; }
        public DataTemplate BitListTemplate { get; set; }
        public DataTemplate DateSelectorTemplate { get; set; }
        public DataTemplate ToggleTemplate { get; set; }
        public DataTemplate PluginTemplate { get; set; }

        /// <summary>
        /// Checks run in order and the first match wins, so a menu item is never treated as a
        /// parameter, and an item that passes the value-list check never reaches the
        /// ValueParameterItem switch below.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is NodeMenuItem)
            {
                return MenuNodeTemplate;
            }

            if (item is PluginMenuItem)
            {
                return PluginTemplate;
            }

            if (item is BaseParameterItem baseParameterItem && baseParameterItem.IsValueList)
            {
                switch (baseParameterItem.Parameter.GenericFormatInfo.FormatType)
                {
                    case DeviceModel.ParameterModel.ScalarParameter.FormatType.ValueList: return ValueListTemplate;
                    case DeviceModel.ParameterModel.ScalarParameter.FormatType.DateSelection: return DateSelectorTemplate;
                    case DeviceModel.ParameterModel.ScalarParameter.FormatType.BitList: return BitListTemplate;
                    // Value-list parameters with any other format type, such as Toggle, still get
                    // the value list template.
                    default:
                        return ValueListTemplate;
                }
            }

            // Fallback for anything not matched below, including items that are neither menu nor
            // parameter entries.
            DataTemplate? tempVal = FormattedStringTemplate;

            if (item is ValueParameterItem valueParameterItem)
            {
                switch (valueParameterItem.Parameter.GenericFormatInfo.FormatType)
                {
                    case DeviceModel.ParameterModel.ScalarParameter.FormatType.Toggle:
                        tempVal = ToggleTemplate; break;
                    case DeviceModel.ParameterModel.ScalarParameter.FormatType.FormattedString:
                    // FormattedString and unlisted format types choose by the parameter's generic
                    // type: a Parameter<uint> gets FormattedNumericTemplate, while a generic type
                    // not listed here keeps the FormattedStringTemplate fallback.
                    default:
                        if (valueParameterItem.Parameter is DeviceModel.ParameterModel.ScalarParameter.Parameter<int> || valueParameterItem.Parameter is DeviceModel.ParameterModel.ScalarParameter.Parameter<double> || valueParameterItem.Parameter is DeviceModel.ParameterModel.ScalarParameter.Parameter<DateTime> || valueParameterItem.Parameter is DeviceModel.ParameterModel.ScalarParameter.Parameter<uint>)
                        {
                            tempVal = FormattedNumericTemplate;
                        }
                        else if (valueParameterItem.Parameter is DeviceModel.ParameterModel.ScalarParameter.Parameter<string>)
                        {
                            tempVal = FormattedStringTemplate;
                        }
                        break;
                }
            }

            return tempVal;
        }
    }
}
