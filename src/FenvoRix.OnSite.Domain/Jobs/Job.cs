/*
 * Central job record that joins a client, region, site address and workflow status through
 * required int keys with matching navigations. Contract dates and contract values are nullable, so
 * a job can be saved before any contract figures exist. Every dependent set hangs off the job in
 * collections: activities, defects, variations, documents, messages, locations and people. All of
 * them are created as empty lists, so code can add children to a new Job before it is saved, as
 * the example program does.
 */
using System;
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Clients;
using FenvoRix.OnSite.Domain.Jobs.DefectActivities;
using FenvoRix.OnSite.Domain.Jobs.JobVariations;
using FenvoRix.OnSite.Domain.Locations;
using FenvoRix.OnSite.Domain.People;

namespace FenvoRix.OnSite.Domain.Jobs;

public class Job
{
    /// <summary>
    /// Starts at 0 on a new instance; the example reads it back only after SaveChanges has filled
    /// it in.
    /// </summary>
    public int JobID { get; set; }
    public int ClientID { get; set; }
    public virtual Client Client { get; set; }
    public int RegionID { get; set; }
    public virtual Region Region { get; set; }
    public int SiteAddressID { get; set; }
    public virtual Address SiteAddress { get; set; }
    public int WorkflowStatusID { get; set; }
    public virtual JobWorkflowStatus WorkflowStatus { get; set; }
    public DateTime? ContractStartDateDenormalised { get; set; }
    public DateTime? ContractEndDateDenormalised { get; set; }
    /// <summary>
    /// The amounts including and excluding GST are stored separately, and nothing here derives one
    /// from the other or checks that they agree.
    /// </summary>
    public decimal? ContractValueIncGST { get; set; }
    public decimal? ContractValueExGST { get; set; }
    /// <summary>
    /// JobActivity, DefectActivity and JobVariationActivity each inherit their own JobID from
    /// JobChildActivity, and each declares a Job navigation back to this record.
    /// </summary>
    public virtual ICollection<JobActivity> JobActivities { get; set; } = new List<JobActivity>();
    public virtual ICollection<DefectActivity> DefectActivities { get; set; } = new List<DefectActivity>();
    public virtual ICollection<JobVariation> JobVariations { get; set; } = new List<JobVariation>();
    public virtual ICollection<JobDocumentReference> DocumentReferences { get; set; } = new List<JobDocumentReference>();
    public virtual ICollection<JobMessageReference> MessageReferences { get; set; } = new List<JobMessageReference>();
    public virtual ICollection<JobLocation> JobLocations { get; set; } = new List<JobLocation>();
    public virtual ICollection<PersonJobRelationship> PersonJobRelationships { get; set; } = new List<PersonJobRelationship>();
}
