/*
 * Status type for client workflows; it adds no members to WorkflowStatus.
 */
namespace FenvoRix.OnSite.Domain.Clients;

public class ClientWorkflowStatus : WorkflowStatus
{
}
