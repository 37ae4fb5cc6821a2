/*
 * Abstract base holding a workflow status's ID, name and integer active flag.
 */
namespace FenvoRix.OnSite.Domain;

public abstract class WorkflowStatus
{
    public int WorkflowStatusID { get; set; }
    public string Name { get; set; }
    public int IsActiveWorkflow { get; set; }
}
