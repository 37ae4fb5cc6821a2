/*
 * Numbered variation on one job, with a Reference and its own activities in a list that starts
 * empty. Approval state is held as two ints, a domain number and a code number, beside the Code
 * navigation VariationAppovalState. Both numbers are required ints, so they read 0 until they are
 * set.
 */
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Codes_and_Domains;

namespace FenvoRix.OnSite.Domain.Jobs.JobVariations;

public class JobVariation
{
    public int JobVariationID { get; set; }
    public int JobID { get; set; }
    public virtual Job Job { get; set; }
    public int VariationNumber { get; set; }
    public string Reference { get; set; }
    public int VariationApprovalStateDomainNumber { get; set; }
    public int VariationApprovalStateCodeNumber { get; set; }
    public virtual Code VariationAppovalState { get; set; }
    public virtual ICollection<JobVariationActivity> JobVariationActivities { get; set; } = new List<JobVariationActivity>();
}
