/*
 * Attaches one Document to one InspectionAnswer through InspectionAnswerID.
 */
using FenvoRix.OnSite.Domain.Documents;

namespace FenvoRix.OnSite.Domain.Inspections;

public class InspectionAnswerDocumentReference : DocumentReference
{
    public int InspectionAnswerID { get; set; }
    public virtual InspectionAnswer InspectionAnswer { get; set; }
}
