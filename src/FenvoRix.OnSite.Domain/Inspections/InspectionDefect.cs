/*
 * Defect raised within one inspection, with description, detail and action text, one ServiceType,
 * and a Sequence for ordering. Locations are linked through InspectionDefectLocationReference rows
 * rather than a single key, so one defect can cover several locations. Documents attach the same
 * way, and both collections start empty.
 */
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.Inspections;

public class InspectionDefect
{
    public int InspectionDefectID { get; set; }
    public string Action { get; set; }
    public string Description { get; set; }
    public string Detail { get; set; }
    public int InspectionID { get; set; }
    public virtual Inspection Inspection { get; set; }
    public int ServiceTypeID { get; set; }
    public virtual ServiceType ServiceType { get; set; }
    public int Sequence { get; set; }
    public virtual ICollection<InspectionDefectDocumentReference> DocumentReferences { get; set; } = new List<InspectionDefectDocumentReference>();
    public virtual ICollection<InspectionDefectLocationReference> LocationReferences { get; set; } = new List<InspectionDefectLocationReference>();
}
