/*
 * Declares no named members, so message types are stored and read by cast.
 */
namespace FenvoRix.OnSite.Domain.Messages.Enumerations;

public enum MessageType
{
}
