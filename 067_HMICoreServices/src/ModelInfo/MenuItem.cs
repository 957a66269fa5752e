/*
 * Node of a menu tree: each item holds a label, value, unit, separator and button flags, and its
 * own child items, so nested menus are built by filling Children.
 */
using System.Collections.Generic;
using System.Timers;

namespace HMI.Core.Services.ModelInfo
{
    public class MenuItem
    {
        private string label;
        private string itemValue;
        private string unit;
        private bool isSeparator;
        private bool isButton;
        private IList<MenuItem> children;
        /// <summary>
        /// Set only in the constructor and exposed read-only, so an item's id cannot change after
        /// creation, unlike its label and value.
        /// </summary>
        private readonly string id;

        public MenuItem(string id, string label, string value)
        {
            this.id = id;
            Label = label;
            Value = value;
        }

        public string Label { get => label; set => label = value; }
        public string Value { get => itemValue; set => itemValue = value; }
        public string Unit { get => unit; set => unit = value; }
        public bool IsSeparator { get => isSeparator; set => isSeparator = value; }
        public bool IsButton { get => isButton; set => isButton = value; }
        public IList<MenuItem> Children { get => children; set => children = value; }
        public string Id => id;
    }
}
