/*
 * Join row linking one Job to one location by JobID and LocationID.
 */
using FenvoRix.OnSite.Domain.Jobs;

namespace FenvoRix.OnSite.Domain.Locations;

public class JobLocation
{
    public int JobID { get; set; }
    public int LocationID { get; set; }
    public virtual Job Job { get; set; }
}
