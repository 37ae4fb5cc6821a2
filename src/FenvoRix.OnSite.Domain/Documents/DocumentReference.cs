/*
 * Abstract link to one Document; each subclass adds the key of the record it attaches to.
 */
namespace FenvoRix.OnSite.Domain.Documents;

public abstract class DocumentReference
{
    public int DocumentID { get; set; }
    public virtual Document Document { get; set; }
}
