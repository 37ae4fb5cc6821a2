/*
 * A WidgetColumn carrying an integer Column, used by AlertNotificationWidgetInfo.
 */
namespace FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget;

public class AlertNotificationColumn : WidgetColumn
{
    public int Column { get; set; }
}
