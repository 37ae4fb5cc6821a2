/*
 * Join row that lets a question apply at many Locations and one Location carry many questions.
 */
namespace FenvoRix.OnSite.Domain.Inspections;

public class InspectionQuestionLocation
{
    public int InspectionQuestionID { get; set; }
    public virtual InspectionQuestion InspectionQuestion { get; set; }
    public int LocationID { get; set; }
    public virtual Location Location { get; set; }
}
