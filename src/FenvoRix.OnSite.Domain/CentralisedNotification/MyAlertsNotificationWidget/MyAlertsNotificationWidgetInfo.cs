/*
 * Refreshable widget whose Columns collection starts empty, so columns can be added to a new
 * instance directly.
 */
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.CentralisedNotification.MyAlertsNotificationWidget;

public class MyAlertsNotificationWidgetInfo : RefreshableNotificationWidgetInfo
{
    public virtual ICollection<MyAlertsNotificationWidgetColumn> Columns { get; set; } = new List<MyAlertsNotificationWidgetColumn>();
}
