/*
 * Attaches one Document to one InspectionQuestion through InspectionQuestionID.
 */
using FenvoRix.OnSite.Domain.Documents;

namespace FenvoRix.OnSite.Domain.Inspections;

public class InspectionQuestionDocumentReference : DocumentReference
{
    public int InspectionQuestionID { get; set; }
    public virtual InspectionQuestion InspectionQuestion { get; set; }
}
