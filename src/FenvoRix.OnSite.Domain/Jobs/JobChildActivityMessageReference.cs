/*
 * Links one Message to any job child activity through JobChildActivityID.
 */
using FenvoRix.OnSite.Domain.Messages;

namespace FenvoRix.OnSite.Domain.Jobs;

public class JobChildActivityMessageReference : MessageReference
{
    public int JobChildActivityID { get; set; }
    public virtual JobChildActivity JobChildActivity { get; set; }
}
