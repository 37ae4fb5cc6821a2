/*
 * Workflow of ClientWorkflowActivity items for one client at one address, holding a required
 * status and audit fields. CreatedOn is required but WorkflowStatusLastUpdatedOn is nullable, so a
 * workflow can exist with no status change recorded. DocumentReferences starts empty on a new
 * instance.
 */
using System;
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.Clients;

public class ClientWorkflow : Workflow<ClientWorkflowActivity>
{
    public int AddressID { get; set; }
    public int ClientID { get; set; }
    public string CreatedBy { get; set; }
    public DateTime CreatedOn { get; set; }
    public int WorkflowStatusID { get; set; }
    public string WorkflowStatusLastUpdatedBy { get; set; }
    public DateTime? WorkflowStatusLastUpdatedOn { get; set; }
    public virtual Address Address { get; set; }
    public virtual Client Client { get; set; }
    public virtual ClientWorkflowStatus WorkflowStatus { get; set; }
    public virtual ICollection<ClientWorkflowDocumentReference> DocumentReferences { get; set; } = new List<ClientWorkflowDocumentReference>();
}
