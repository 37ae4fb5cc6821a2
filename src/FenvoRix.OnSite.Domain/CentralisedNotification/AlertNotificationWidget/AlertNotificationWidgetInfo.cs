/*
 * Refreshable widget with its own column set and a set of filter users joined through
 * AlertNotificationWidgetInfoFilterUser. Both collections start as empty lists, so a new instance
 * can be added to without null checks.
 */
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget;

public class AlertNotificationWidgetInfo : RefreshableNotificationWidgetInfo
{
    public virtual ICollection<AlertNotificationColumn> AlertNotificationColumns { get; set; } = new List<AlertNotificationColumn>();
    public virtual ICollection<AlertNotificationWidgetInfoFilterUser> FilterUsers { get; set; } = new List<AlertNotificationWidgetInfoFilterUser>();
}
