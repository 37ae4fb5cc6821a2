/*
 * An enumeration with no named members, so any value is cast in.
 */
namespace FenvoRix.OnSite.Domain.Enumerations;

public enum ResponseState
{
}
