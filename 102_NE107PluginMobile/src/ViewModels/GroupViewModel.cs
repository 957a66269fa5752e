/*
 * Represents one raised group of a category. It carries its icon, category mask and group id,
 * which are fixed at construction, and the events shown under it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Controls;

namespace NE107.Plugin.Mobile.ViewModels
{
    /// <summary>
    /// Events are held in the separate Events list rather than in the inherited collection.
    /// </summary>
    public class GroupViewModel : ObservableCollection<EventViewModel>
    {
        public GroupViewModel(ImageSource icon, ulong categoryMask, ulong groupId) : base()
        {
            this.Icon = icon;
            this.CategoryMask = categoryMask;
            this.GroupId = groupId;
            this.Events = new List<EventViewModel>();
        }

        public string Name { get; set; }

        public string Category { get; set; }

        public ulong CategoryMask { get; }
        public ulong GroupId { get; }

        public ImageSource Icon { get; }

        public IList<EventViewModel> Events { get; set; }

        /// <summary>
        /// Reflects the current Events list, which Update replaces through the setter.
        /// </summary>
        public bool HasEvents => Events.Count > 0;

        public bool IsFixedMapping { get; set; }
        /// <summary>
        /// Gates SetMappingCommand; a group with fixed mapping cannot be opened in the mapping
        /// plugin.
        /// </summary>
        public bool IsMappable => !IsFixedMapping;
    }
}
