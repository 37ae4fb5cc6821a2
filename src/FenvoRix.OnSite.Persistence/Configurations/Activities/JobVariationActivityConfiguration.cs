/*
 * Maps variation activities as another JobChildActivity subtype in the shared table, linking each
 * to its JobVariation through a column named VariationId and to its Job through JobID.
 */
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Jobs.JobVariations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace FenvoRix.OnSite.Persistence.Configurations
{
    public class JobVariationActivityConfiguration: IEntityTypeConfiguration<JobVariationActivity>
    {
        public void Configure(EntityTypeBuilder<JobVariationActivity> builder)
        {
            builder.HasBaseType (typeof(JobChildActivity));

            builder.Property(x => x.JobVariationID)
                .HasColumnName("VariationId");

            builder.HasOne (x => x.JobVariation)
                .WithMany (x => x.JobVariationActivities)
                .HasForeignKey(x => x.JobVariationID);

            // WithMany() with no collection means Job keeps no list of variation activities, so
            // they are reached through JobVariation.JobVariationActivities instead.
            builder.HasOne(x => x.Job)
                .WithMany()
                .HasForeignKey(x => x.JobID);
        }
    }
}
