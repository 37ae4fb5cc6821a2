/*
 * Declares no named members; the people test casts a number into it.
 */
namespace FenvoRix.OnSite.Domain.People;

public enum PreferredCommunicationGroup
{
}
