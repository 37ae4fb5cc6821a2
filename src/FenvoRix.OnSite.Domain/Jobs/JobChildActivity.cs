/*
 * Abstract production activity owned by a job through JobID. Each subclass declares its own Job
 * navigation, and MessageReferences starts empty.
 */
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Activities;

namespace FenvoRix.OnSite.Domain.Jobs;

public abstract class JobChildActivity : ProductionActivity
{
    public int JobID { get; set; }
    public virtual ICollection<JobChildActivityMessageReference> MessageReferences { get; set; } = new List<JobChildActivityMessageReference>();
}
