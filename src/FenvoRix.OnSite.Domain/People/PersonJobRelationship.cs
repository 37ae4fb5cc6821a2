/*
 * Links a person to one Job through JobID and the Job navigation.
 */
using FenvoRix.OnSite.Domain.Jobs;

namespace FenvoRix.OnSite.Domain.People;

public class PersonJobRelationship : PersonRelationshipBase
{
    public int JobID { get; set; }
    public virtual Job Job { get; set; }
}
