/*
 * Document type lookup keyed by DocumentTypeID, with a Description.
 */
namespace FenvoRix.OnSite.Domain.Documents;

public class DocumentType
{
    public int DocumentTypeID { get; set; }
    public string Description { get; set; }
}
