/*
 * View state of a plugin: enabled, margin and blur flags, popup and transparency support, and
 * notification area offsets.
 */
namespace HMI.Core
{
    public interface IPluginView
    {
        bool IsEnabled { get; set; }

        bool HasMargin { get; set; }
        
        bool IsBlurred { get; set; }

        bool CanShowPopups { get; }

        bool AllowsTransparency { get; }

        double NotficationAreaHorizontalOffset { get; }

        double NotficationAreaVerticalOffset { get; }
    }
}
