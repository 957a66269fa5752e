/*
 * Keeps per-parameter metadata, such as minimum text length, maximum range and confirmation dialog
 * texts, keyed by parameter id string. The constructor fills a fixed set of entries, and
 * TryGetProperty finds one by parameter id and property type and converts it to the type the
 * caller asks for.
 */
using HMI.Controls;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HMIContracts.GALRADEX
{
    internal class PropertyRepository : IDeviceSpecificPropertyRepository
    {
        private readonly Dictionary<string, List<Property>> propertiesByParameterId = new();

        public PropertyRepository()
        {
            // The confirmation texts come from HMIControlsTextResources resolved through
            // DependencyService, so that service must be resolvable when this repository is built.
            var textResource = DependencyService.Resolve<HMIControlsTextResources>();
            AddProperty("par_50637", MetaPropertyType.MinimumTextLength, 4);
            AddProperty("par_32600", MetaPropertyType.MaxRange, 63);
            AddProperty("par_50212", MetaPropertyType.MaxRange, 65535);
            AddProperty("par_50443", MetaPropertyType.MaxRange, 65535);
            // par_50635 gets two entries, title and description, both kept in the same list.
            AddProperty("par_50635", MetaPropertyType.ConfirmTitle, textResource.Texts.TurnOffBleTitle);
            AddProperty("par_50635", MetaPropertyType.ConfirmDescription, textResource.Texts.TurnOffBleContent);
        }

        private void AddProperty(string paramId, MetaPropertyType type, object value)
        {
            // Creates a parameter's list on first use; a repeated type for the same id is
            // appended, and lookups return only the first match.
            if (!propertiesByParameterId.TryGetValue(paramId, out List<Property> properties))
            {
                properties = new List<Property>();
                propertiesByParameterId[paramId] = properties;
            }
            properties.Add(new Property(type, value));
        }

        public bool TryGetProperty<T>(string parameterId, MetaPropertyType propertyType, out T value)
        {
            value = default;
            if (!propertiesByParameterId.TryGetValue(parameterId, out List<Property> properties))
            {
                return false;
            }
            // A parameter id or property type that is not stored, or a stored null value, returns
            // false and leaves value at default.
            object propertyValue = properties.FirstOrDefault((Property p) => p.Type == propertyType)?.Value;
            if (propertyValue == null)
            {
                return false;
            }

            // Tries Convert.ChangeType with invariant culture first, so a stored int 65535 can be
            // read as long, double or the string "65535".
            try
            {
                value = (T)Convert.ChangeType(propertyValue, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }
            catch
            {
                // ignored
            }

            // Falls back to a plain cast for values that ChangeType cannot handle, such as a text
            // resource requested by an interface type; if both attempts throw, the method returns
            // false.
            try
            {
                value = (T)propertyValue;
                return true;
            }
            catch
            {
                // ignored
            }

            return false;
        }

        /// <summary>
        /// Pairs a metadata type with its stored value.
        /// </summary>
        internal record Property(MetaPropertyType Type, object Value);
    }
}
