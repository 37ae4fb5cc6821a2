/*
 * Abstract column row belonging to one widget through WidgetID and the Widget navigation.
 */
namespace FenvoRix.OnSite.Domain.CentralisedNotification;

public abstract class WidgetColumn
{
    public int WidgetColumnID { get; set; }
    public int WidgetID { get; set; }
    public virtual NotificationWidgetInfo Widget { get; set; }
}
