/*
 * Links one Message to one Job through JobID.
 */
using FenvoRix.OnSite.Domain.Messages;

namespace FenvoRix.OnSite.Domain.Jobs;

public class JobMessageReference : MessageReference
{
    public int JobID { get; set; }
    public virtual Job Job { get; set; }
}
