/*
 * Join row that lets one InspectionDefect cover many Locations and one Location appear under many
 * defects.
 */
namespace FenvoRix.OnSite.Domain.Inspections;

public class InspectionDefectLocationReference
{
    public int InspectionDefectID { get; set; }
    public virtual InspectionDefect InspectionDefect { get; set; }
    public int LocationID { get; set; }
    public virtual Location Location { get; set; }
}
