/*
 * Links two people, with a descriptor for each side: RelationshipDescriptor from the base class
 * and RelationshipDescriptor2.
 */
namespace FenvoRix.OnSite.Domain.People;

public class PersonPersonRelationship : PersonRelationshipBase
{
    public int Person2ID { get; set; }
    public virtual Person Person2 { get; set; }
    public string RelationshipDescriptor2 { get; set; }
}
