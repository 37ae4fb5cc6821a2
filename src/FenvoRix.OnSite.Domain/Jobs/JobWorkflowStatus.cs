/*
 * The workflow status that jobs use; adds nothing to WorkflowStatus.
 */
namespace FenvoRix.OnSite.Domain.Jobs;

public class JobWorkflowStatus : WorkflowStatus
{
}
