/*
 * Attaches one Document to one ClientWorkflow by adding ClientWorkflowID to DocumentReference.
 */
using FenvoRix.OnSite.Domain.Documents;

namespace FenvoRix.OnSite.Domain.Clients;

public class ClientWorkflowDocumentReference : DocumentReference
{
    public int ClientWorkflowID { get; set; }
    public virtual ClientWorkflow ClientWorkflow { get; set; }
}
