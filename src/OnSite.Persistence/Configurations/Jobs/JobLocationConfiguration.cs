/*
 * Maps JobLocation to the JobLocation table as two required IDs that together form the key, so a
 * location is linked to a given job at most once.
 */
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Locations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Jobs
{
    public class JobLocationConfiguration : IEntityTypeConfiguration<JobLocation>
    {
        #region Public Methods

        public void Configure(EntityTypeBuilder<JobLocation> builder)
        {
            builder.ToTable("JobLocation");

            // This class configures no relationship, so any link from these IDs to jobs or
            // locations comes only from EF Core conventions.
            builder.HasKey(jl => new { jl.JobID, jl.LocationID });

            builder.Property(jl => jl.JobID)
                .IsRequired();

            builder.Property(jl => jl.LocationID)
                .IsRequired();
        }

        #endregion
    }
}
