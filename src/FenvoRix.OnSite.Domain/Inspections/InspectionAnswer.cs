/*
 * Response to one question at one inspection location, with optional action and detail text and a
 * Sequence for ordering. Two child collections start empty: the service types excluded from defect
 * creation for this answer, and the documents attached to it.
 */
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.Inspections;

public class InspectionAnswer
{
    public int InspectionAnswerID { get; set; }
    public string Action { get; set; }
    public string Detail { get; set; }
    public int InspectionLocationID { get; set; }
    public virtual InspectionLocation InspectionLocation { get; set; }
    public int InspectionQuestionID { get; set; }
    public virtual InspectionQuestion InspectionQuestion { get; set; }
    /// <summary>
    /// A raw integer with no enum or range enforced in this type.
    /// </summary>
    public int Response { get; set; }
    public int Sequence { get; set; }
    public virtual ICollection<InspectionAnswerDefectCreationExcludedServiceTypes> InspectionAnswerDefectCreationExcludedServiceTypes { get; set; } = new List<InspectionAnswerDefectCreationExcludedServiceTypes>();
    public virtual ICollection<InspectionAnswerDocumentReference> AnswerDocumentReferences { get; set; } = new List<InspectionAnswerDocumentReference>();
}
