/*
 * Supervisor role; None is the only value and is also the default 0.
 */
namespace FenvoRix.OnSite.Domain.Users.Enumerations;

public enum SupervisorRole
{
    None
}
