/*
 * One location inside one inspection, holding the answers given there in a list that starts empty.
 * NotApplicable is a separate flag, so a location can be marked out of scope whether or not it has
 * answers.
 */
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.Inspections;

public class InspectionLocation
{
    public int InspectionLocationID { get; set; }
    public int InspectionID { get; set; }
    public virtual Inspection Inspection { get; set; }
    public int LocationID { get; set; }
    public virtual Location Location { get; set; }
    public bool NotApplicable { get; set; }
    public virtual ICollection<InspectionAnswer> InspectionAnswers { get; set; } = new List<InspectionAnswer>();
}
