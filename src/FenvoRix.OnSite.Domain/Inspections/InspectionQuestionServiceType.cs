/*
 * Join row that lets a question apply to many ServiceTypes and one ServiceType carry many
 * questions.
 */
namespace FenvoRix.OnSite.Domain.Inspections;

public class InspectionQuestionServiceType
{
    public int InspectionQuestionID { get; set; }
    public virtual InspectionQuestion InspectionQuestion { get; set; }
    public int ServiceTypeID { get; set; }
    public virtual ServiceType ServiceType { get; set; }
}
