/*
 * Layout choice for centralised notifications; List is the only value and equals 0.
 */
namespace FenvoRix.OnSite.Domain.Users.Enumerations;

public enum CentralizedNotificationLayout
{
    List
}
