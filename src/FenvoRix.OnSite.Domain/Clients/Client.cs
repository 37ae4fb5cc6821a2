/*
 * Client with a name, an optional salesperson and message links. SalespersonID is null when no
 * salesperson is set, and MessageReferences starts as an empty list on a new instance.
 */
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Users;

namespace FenvoRix.OnSite.Domain.Clients;

public class Client
{
    public int ClientID { get; set; }
    public string ClientName { get; set; }
    public int? SalespersonID { get; set; }
    public virtual User Salesperson { get; set; }
    public virtual ICollection<ClientMessageReference> MessageReferences { get; set; } = new List<ClientMessageReference>();
}
