/*
 * Join row that places one question in one template. Sequence orders the questions within that
 * template, so the same question can sit at different positions in different templates.
 */
namespace FenvoRix.OnSite.Domain.Inspections;

public class InspectionTemplateQuestion
{
    public int InspectionTemplateID { get; set; }
    public virtual InspectionTemplate InspectionTemplate { get; set; }
    public int InspectionQuestionID { get; set; }
    public virtual InspectionQuestion InspectionQuestion { get; set; }
    public int Sequence { get; set; }
}
