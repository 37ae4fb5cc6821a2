/*
 * Generic abstract base for a named workflow whose activity type is set by each derived class.
 */
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Activities;

namespace FenvoRix.OnSite.Domain;

public abstract class Workflow<TActivity>
{
    public int WorkflowID { get; set; }
    public string Name { get; set; }
    public virtual ICollection<TActivity> Activities { get; set; } = new List<TActivity>();
}
