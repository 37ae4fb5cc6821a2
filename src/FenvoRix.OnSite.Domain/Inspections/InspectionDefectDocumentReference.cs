/*
 * A document reference tied to one inspection defect through InspectionDefectID and its
 * navigation.
 */
using FenvoRix.OnSite.Domain.Documents;

namespace FenvoRix.OnSite.Domain.Inspections;

public class InspectionDefectDocumentReference : DocumentReference
{
    public int InspectionDefectID { get; set; }
    public virtual InspectionDefect InspectionDefect { get; set; }
}
