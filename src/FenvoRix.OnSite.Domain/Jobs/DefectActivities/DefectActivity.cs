/*
 * Job child activity describing a defect, with description, detail and action text and a required
 * DefectCategoryId. Back-charging uses a flag plus a nullable amount and provider key, and nothing
 * here keeps those in step with IsBackCharged. Locations start as an empty list.
 */
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.Jobs.DefectActivities;

public class DefectActivity : JobChildActivity
{
    public int? DefectTypeId { get; set; }
    public string DefectDescription { get; set; }
    public string DefectDetail { get; set; }
    public string DefectAction { get; set; }
    public bool IsBackCharged { get; set; }
    public decimal? BackChargedAmount { get; set; }
    public int? BackChargedServiceProviderId { get; set; }
    public int DefectCategoryId { get; set; }
    public virtual Job Job { get; set; }
    public virtual ICollection<DefectActivityLocation> Locations { get; set; } = new List<DefectActivityLocation>();
}
