/*
 * Links one Message to one Client by adding ClientID to MessageReference.
 */
using FenvoRix.OnSite.Domain.Messages;

namespace FenvoRix.OnSite.Domain.Clients;

public class ClientMessageReference : MessageReference
{
    public int ClientID { get; set; }
    public virtual Client Client { get; set; }
}
