/*
 * Widget base that adds an integer RefreshInterval for every widget derived from it.
 */
namespace FenvoRix.OnSite.Domain.CentralisedNotification;

public abstract class RefreshableNotificationWidgetInfo : NotificationWidgetInfo
{
    public int RefreshInterval { get; set; }
}
