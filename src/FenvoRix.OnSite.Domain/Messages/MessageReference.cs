/*
 * Abstract link to one Message; each subclass adds the key of the record it attaches to.
 */
namespace FenvoRix.OnSite.Domain.Messages;

public abstract class MessageReference
{
    public int MessageID { get; set; }
    public virtual Message Message { get; set; }
}
