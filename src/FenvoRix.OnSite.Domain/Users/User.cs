/*
 * Holds a user's logon name, password, name parts, inspection access flag and notification layout,
 * plus collections linking the user to staff groups and notification widgets.
 */
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.CentralisedNotification;
using FenvoRix.OnSite.Domain.Users.Enumerations;

namespace FenvoRix.OnSite.Domain.Users;

public class User
{
    public int UserID { get; set; }
    public string LogonName { get; set; }
    public string Password { get; set; }
    public string Honorific { get; set; }
    public string FirstName { get; set; }
    public string MiddleNames { get; set; }
    public string LastName { get; set; }
    public bool CanAccessInspections { get; set; }
    public CentralizedNotificationLayout CentralizedNotificationLayout { get; set; }
    /// <summary>
    /// Both collections start as empty lists, so a new User can be added to without a null check.
    /// </summary>
    public virtual ICollection<StaffGroupUser> StaffGroupUsers { get; set; } = new List<StaffGroupUser>();
    public virtual ICollection<NotificationWidgetInfo> NotificationWidgetInfos { get; set; } = new List<NotificationWidgetInfo>();
}
