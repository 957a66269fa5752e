/*
 * Plain data holder for one item of a device model: its identifiers, label, value, an optional
 * list of display values, the names of its ancestors, a description and a help reference. Each
 * property is a simple read/write wrapper over its field.
 */
using System.Collections.Generic;

namespace HMI.Core.Services.ModelInfo
{
    public class DeviceModelItem
    {
        private string id;
        private string communicationLinkId;
        private string gdcObj;
        private string label;
        private string itemValue;
        private IList<string> valueDisplayValueList;
        private List<string> ancestorNames;
        private string description;
        private string helpId;

        public DeviceModelItem()
        {
            // AncestorNames starts as an empty list so callers can add to it right away;
            // Value_DisplayValue_List gets no such default and stays null until assigned.
            AncestorNames = new List<string>();
        }

        public string Id { get => id; set => id = value; }
        public string CommunicationLinkId { get => communicationLinkId; set => communicationLinkId = value; }
        public string GdcObj { get => gdcObj; set => gdcObj = value; }
        public string Label { get => label; set => label = value; }
        public string Value { get => itemValue; set => itemValue = value; }
        public IList<string> Value_DisplayValue_List { get => valueDisplayValueList; set => valueDisplayValueList = value; }
        public List<string> AncestorNames { get => ancestorNames; set => ancestorNames = value; }
        public string Description { get => description; set => description = value; }
        public string HelpId { get => helpId; set => helpId = value; }
    }
}
