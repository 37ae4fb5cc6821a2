/*
 * Links one Message to one ClientWorkflowActivity through ClientWorkflowActivityID and its
 * navigation.
 */
using FenvoRix.OnSite.Domain.Messages;

namespace FenvoRix.OnSite.Domain.Clients;

public class ClientWorkflowActivityMessageReference : MessageReference
{
    public int ClientWorkflowActivityID { get; set; }
    public virtual ClientWorkflowActivity ClientWorkflowActivity { get; set; }
}
