/*
 * Reusable question definition. Flags state whether it creates a defect and whether detail text or
 * a photo is required, and DocumentDirectoryNumber is optional. Its locations, service types and
 * reference documents are linked through join and reference rows, each in a collection that is
 * empty on a new instance. The InspectionQuestionServiceType property holds many rows despite its
 * singular name.
 */
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.Inspections;

public class InspectionQuestion
{
    public int InspectionQuestionID { get; set; }
    public string Name { get; set; }
    public bool CreatesDefect { get; set; }
    public int? DocumentDirectoryNumber { get; set; }
    public bool RequiresDetail { get; set; }
    public bool RequiresPhoto { get; set; }
    public virtual ICollection<InspectionQuestionLocation> Locations { get; set; } = new List<InspectionQuestionLocation>();
    public virtual ICollection<InspectionQuestionServiceType> InspectionQuestionServiceType { get; set; } = new List<InspectionQuestionServiceType>();
    public virtual ICollection<InspectionQuestionDocumentReference> QuestionDocumentReferences { get; set; } = new List<InspectionQuestionDocumentReference>();
}
