/*
 * Maps the link rows between a defect activity and its locations to the DefectActivityLocation
 * table.
 */
using FenvoRix.OnSite.Domain.Jobs.DefectActivities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace FenvoRix.OnSite.Persistence.Configurations.Jobs.DefectActivities
{
    public class DefectLocationConfiguration : IEntityTypeConfiguration<DefectActivityLocation>
    {
        public void Configure(EntityTypeBuilder<DefectActivityLocation> builder)
        {
            // With this composite key a location can appear at most once per defect activity, so
            // adding the same LocationId twice to one activity is rejected.
            builder.HasKey(x => new { x.DefectActivityId, x.LocationId });

            builder.ToTable("DefectActivityLocation");

            // This key part is stored as ActivityID and refers to the defect's row in the
            // JobActivity table.
            builder.Property(x => x.DefectActivityId)
                .HasColumnName("ActivityID");

            builder.Property(x => x.LocationId);

            builder.HasOne(x => x.DefectActivity)
                .WithMany(x => x.Locations)
                .HasForeignKey(x => x.DefectActivityId);
        }
    }
}
