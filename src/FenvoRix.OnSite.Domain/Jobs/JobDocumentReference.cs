/*
 * Attaches one Document to one Job through JobID.
 */
using FenvoRix.OnSite.Domain.Documents;

namespace FenvoRix.OnSite.Domain.Jobs;

public class JobDocumentReference : DocumentReference
{
    public int JobID { get; set; }
    public virtual Job Job { get; set; }
}
