/*
 * Named question set under one defect category, with an Active flag and a raw integer
 * DefaultResponse. Questions are placed through InspectionTemplateQuestion rows, which start as an
 * empty list. The last-update user and time are both optional, so a template can exist without
 * them.
 */
using System;
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Defects;

namespace FenvoRix.OnSite.Domain.Inspections;

public class InspectionTemplate
{
    public int InspectionTemplateID { get; set; }
    public string Name { get; set; }
    public bool Active { get; set; }
    public int DefectCategoryID { get; set; }
    public virtual DefectCategory DefectCategory { get; set; }
    public int DefaultResponse { get; set; }
    public string LastUpdatedBy { get; set; }
    public DateTime? LastUpdatedOnUTC { get; set; }
    public virtual ICollection<InspectionTemplateQuestion> InspectionTemplateQuestions { get; set; } = new List<InspectionTemplateQuestion>();
}
