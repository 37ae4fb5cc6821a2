/*
 * Sets up the shared JobActivity table that holds every job child activity, using an integer
 * JobActivityType column to tell plain, defect and variation rows apart.
 */
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Jobs.DefectActivities;
using FenvoRix.OnSite.Domain.Jobs.JobVariations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ObteFen.OnSite.Persistence.Configurations.Activities;

namespace FenvoRix.OnSite.Persistence.Configurations.Jobs;

public class JobChildActivityConfiguration : ProductionActivityConfiguration<JobChildActivity>
{
    public override void Configure(EntityTypeBuilder<JobChildActivity> builder)
    {
        base.Configure(builder);

        builder.ToTable("JobActivity");

        // When a row is read, its JobActivityType number picks which of the three classes EF
        // creates; saving a new DefectActivity writes the Defect value.
        builder.HasDiscriminator<int>("JobActivityType")
            .HasValue<JobActivity>((int)JobActivityType.JobActivity)
            .HasValue<DefectActivity>((int)JobActivityType.Defect)
            .HasValue<JobVariationActivity>((int)JobActivityType.Variation);

        builder.Property(x => x.JobID)
            .IsRequired(true);
    }
}
