/*
 * A WidgetColumn carrying an integer Column, used by MyAlertsNotificationWidgetInfo.
 */
namespace FenvoRix.OnSite.Domain.CentralisedNotification.MyAlertsNotificationWidget;

public class MyAlertsNotificationWidgetColumn : WidgetColumn
{
    public int Column { get; set; }
}
