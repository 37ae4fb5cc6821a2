/*
 * Maps the plain job activity as a derived type of JobChildActivity, so its rows live in the
 * shared JobActivity table, and requires each to belong to a Job through JobID, listed in
 * Job.JobActivities.
 */
using FenvoRix.OnSite.Domain.Jobs;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace FenvoRix.OnSite.Persistence.Configurations
{
    public class JobActivityConfiguration : IEntityTypeConfiguration<JobActivity>
    {
        public void Configure(EntityTypeBuilder<JobActivity> builder)
        {
            builder.HasBaseType(typeof(JobChildActivity));

            builder.HasOne(x => x.Job)
                .WithMany(x => x.JobActivities)
                .HasForeignKey(x => x.JobID)
                .IsRequired(true);
        }
    }
}
