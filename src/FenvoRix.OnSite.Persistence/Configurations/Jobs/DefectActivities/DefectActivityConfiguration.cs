/*
 * Maps defects as a JobChildActivity subtype in the shared activity table, adding defect fields, a
 * required category and job, and a set of locations held in DefectActivityLocation rows.
 */
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Jobs.DefectActivities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace FenvoRix.OnSite.Persistence.Configurations.Jobs.DefectActivities;

public class DefectActivityConfiguration : IEntityTypeConfiguration<DefectActivity>
{
    public void Configure(EntityTypeBuilder<DefectActivity> builder)
    {
        builder.HasBaseType(typeof(JobChildActivity));

        builder.Property(x => x.DefectTypeId)
            .HasColumnName("DefectType");

        builder.Property(x => x.DefectDescription)
            .HasMaxLength(250);

        builder.Property(x => x.DefectDetail);

        builder.Property(x => x.DefectAction);

        builder.Property(x => x.IsBackCharged);
        builder.Property(x => x.BackChargedAmount);
        builder.Property(x => x.BackChargedServiceProviderId);

        builder.Property(x => x.DefectCategoryId).IsRequired(true);

        builder.Property(x => x.JobID).IsRequired(true);

        // DefectLocationConfiguration sets the same relationship from the location side; both name
        // DefectActivityId as the key, so the two descriptions agree.
        builder.HasMany(x => x.Locations)
            .WithOne(x => x.DefectActivity)
            .HasForeignKey(x => x.DefectActivityId);

        // Links to Job.DefectActivities; Job also lists plain activities in JobActivities over the
        // same JobID column, and the discriminator keeps the two apart.
        builder.HasOne(x => x.Job)
            .WithMany(x => x.DefectActivities)
            .HasForeignKey(x => x.JobID);
    }
}
