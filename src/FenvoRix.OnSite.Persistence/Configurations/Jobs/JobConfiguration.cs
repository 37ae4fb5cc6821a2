/*
 * Maps Job to the Jobs table and wires it to its lookups and its child rows. Client, Region, site
 * address and workflow status are each required single links whose targets keep no list of jobs.
 * Variations, activities, defects, document references and locations each hang off the job through
 * a required JobID.
 */
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Clients;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Jobs.DefectActivities;
using FenvoRix.OnSite.Domain.Jobs.JobVariations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace FenvoRix.OnSite.Persistence.Configurations.Jobs;

public class JobConfiguration : IEntityTypeConfiguration<Job>
{
    public void Configure(EntityTypeBuilder<Job> builder)
    {
        builder.ToTable("Jobs");

        builder.HasKey(j => j.JobID);

        builder.Property(j => j.ClientID).IsRequired(true);

        builder.Property(j => j.ContractStartDateDenormalised);
        builder.Property(j => j.ContractEndDateDenormalised);

        builder.Property(o => o.ContractValueIncGST);
        builder.Property(o => o.ContractValueExGST);

        builder.Property(j => j.RegionID)
            .HasDefaultValue(null)
            .IsRequired(true);

        // The site address is stored in a column named AddressID and points at the Address table's
        // key.
        builder.Property(j => j.SiteAddressID)
            .HasColumnName("AddressID")
            .IsRequired(true);

        builder.Property(j => j.WorkflowStatusID).IsRequired(true);

        builder.HasOne(j => j.Client)
            .WithMany()
            .HasForeignKey(j => j.ClientID)
            .IsRequired(true);

        builder.HasOne(j => j.Region)
            .WithMany()
            .HasForeignKey(j => j.RegionID)
            .IsRequired(true);

        builder.HasOne(j => j.SiteAddress)
            .WithMany()
            .HasForeignKey(j => j.SiteAddressID)
            .IsRequired(true);

        builder.HasOne(j => j.WorkflowStatus)
            .WithMany()
            .HasForeignKey(j => j.WorkflowStatusID)
            .IsRequired(true);

        // No foreign key is named here because JobVariationConfiguration names JobID for this same
        // pair of navigations, so both sides describe one relationship.
        builder.HasMany(j => j.JobVariations)
            .WithOne(jv => jv.Job)
            .IsRequired(true);

        // JobActivities and DefectActivities both read the JobActivity table by JobID, and the
        // discriminator keeps plain activity rows and defect rows in their own collections.
        builder.HasMany(j => j.JobActivities)
            .WithOne(ja => ja.Job)
            .HasForeignKey(ja => ja.JobID)
            .IsRequired(true);

        builder.HasMany(j => j.DefectActivities)
            .WithOne(da => da.Job)
            .HasForeignKey(da => da.JobID)
            .IsRequired(true);

        builder.HasMany(j => j.DocumentReferences)
            .WithOne(d => d.Job)
            .HasForeignKey(d => d.JobID)
            .IsRequired(true); 

        builder.HasMany(j => j.JobLocations)
            .WithOne(d => d.Job)
            .HasForeignKey(d => d.JobID)
            .IsRequired(true); 
    }
}
