/*
 * A notification widget kind that adds no members of its own.
 */
namespace FenvoRix.OnSite.Domain.CentralisedNotification;

public class GuidWidgetInfo : NotificationWidgetInfo
{
}
