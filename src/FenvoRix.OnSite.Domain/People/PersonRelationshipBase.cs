/*
 * Abstract relationship row naming one Person and a free-text descriptor.
 */
namespace FenvoRix.OnSite.Domain.People;

public abstract class PersonRelationshipBase
{
    public int PersonID { get; set; }
    public virtual Person Person { get; set; }
    public string RelationshipDescriptor { get; set; }
}
