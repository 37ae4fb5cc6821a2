/*
 * Abstract dashboard widget placed by ColumnIndex and RowIndex, with a title and an owning User.
 * WidgetID is the key that column and filter rows refer to.
 */
using FenvoRix.OnSite.Domain.Users;

namespace FenvoRix.OnSite.Domain.CentralisedNotification;

public abstract class NotificationWidgetInfo
{
    public int WidgetID { get; set; }
    public ColumnIndex ColumnIndex { get; set; }
    public int RowIndex { get; set; }
    public string Title { get; set; }
    public virtual User User { get; set; }
}
