/*
 * Production activity owned by one ClientWorkflow through ClientWorkflowID, so it inherits
 * forecast dates, Duration and CompletionDate. Its message links start as an empty list.
 */
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Activities;

namespace FenvoRix.OnSite.Domain.Clients;

public class ClientWorkflowActivity : ProductionActivity
{
    public int ClientWorkflowID { get; set; }
    public virtual ClientWorkflow ClientWorkflow { get; set; }
    public virtual ICollection<ClientWorkflowActivityMessageReference> MessageReferences { get; set; } = new List<ClientWorkflowActivityMessageReference>();
}
