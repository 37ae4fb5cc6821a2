/*
 * Join row that pairs one alert widget with one user through WidgetID and UserID. It has no ID
 * property besides those two keys.
 */
using FenvoRix.OnSite.Domain.Users;

namespace FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget;

public class AlertNotificationWidgetInfoFilterUser
{
    public int UserID { get; set; }
    public int WidgetID { get; set; }
    public virtual AlertNotificationWidgetInfo AlertNotificationWidgetInfo { get; set; }
    public virtual User User { get; set; }
}
