/*
 * Ordinary job child activity with a navigation back to its Job.
 */
namespace FenvoRix.OnSite.Domain.Jobs;

public class JobActivity : JobChildActivity
{
    public virtual Job Job { get; set; }
}
