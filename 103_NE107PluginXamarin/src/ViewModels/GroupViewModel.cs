/*
 * One raised group in the status list, with its icon, category mask, id and event view models.
 * Although the class derives from ObservableCollection, its events are kept in the separate Events
 * list, which HasEvents counts.
 */
using FFImageLoading.Svg.Forms;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Xamarin.Forms;

namespace NE107.Plugin.Xamarin.ViewModels
{
    public class GroupViewModel : ObservableCollection<EventViewModel>
    {
        public GroupViewModel(SvgImageSource icon, ulong categoryMask, ulong groupId)
        {
            Icon = icon;
            CategoryMask = categoryMask;
            GroupId = groupId;
            Events = new List<EventViewModel>();
        }

        public string Name { get; set; }

        public string Category { get; set; }

        public ulong CategoryMask { get; }

        public ulong GroupId { get; }

        public ImageSource Icon { get; }

        public IList<EventViewModel> Events { get; set; }
        public bool HasEvents => Events.Count > 0;
        public bool IsFixedMapping { get; set; }
        /// <summary>
        /// SetMappingCommand checks this before navigating, so fixed groups cannot open the mapping
        /// screen.
        /// </summary>
        public bool IsMappable => !IsFixedMapping;
    }
}
