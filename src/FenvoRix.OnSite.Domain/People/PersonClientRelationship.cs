/*
 * A person's link to a client, with a preferred communication group and primary and secondary
 * contact flags that nothing here makes exclusive.
 */
namespace FenvoRix.OnSite.Domain.People;

public class PersonClientRelationship : PersonRelationshipBase
{
    public int ClientID { get; set; }
    public bool IsPrimaryContact { get; set; }
    public bool IsSecondaryContact { get; set; }
    public PreferredCommunicationGroup PreferredCommunicationGroup { get; set; }
}
