/*
 * Maps a client-portal defect request to its table and links it to its job and to the defect
 * activity it created. The response fields stay nullable, so a request can be stored before anyone
 * responds to it.
 */
namespace ObteFen.Persistence.Configurations
{
    using FenvoRix.OnSite.Domain.Enumerations;
    using FenvoRix.OnSite.Domain.Jobs;
    using FenvoRix.OnSite.Domain.Jobs.DefectActivities;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    internal class JobClientPortalDefectRequestConfiguration : IEntityTypeConfiguration<JobClientPortalDefectRequest>
    {
        public void Configure(
            EntityTypeBuilder<JobClientPortalDefectRequest> builder)
        {
            builder.ToTable("JobClientPortalDefectRequest");

            builder.HasKey(x => x.DefectRequestID);
            builder.Property(x => x.DefectRequestID).HasColumnName("DefectRequestID");

            builder.Property(e => e.JobID).HasColumnName("JobID");
            builder.Property(e => e.DefectDescription).HasMaxLength(250);
            builder.Property(e => e.DefectDetail);
            builder.Property(e => e.DefectAction);
            // ResponseState is stored as a plain int column.
            builder.Property(e => e.ResponseState).HasColumnType("int");
            // The note, the response time and the responder are all nullable, so a request with no
            // response yet can still be saved.
            builder.Property(e => e.ResponseNote).HasMaxLength(250).IsRequired(false);
            builder.Property(e => e.RespondedOnUTC).HasColumnType("datetime").IsRequired(false);
            builder.Property(e => e.RespondedBy).HasMaxLength(50).IsRequired(false);
            builder.Property(e => e.RequestedOnUTC).HasColumnType("datetime");
            builder.Property(e => e.RequestedBy).IsRequired(true);
            builder.Property(e => e.RequestedByEmail).HasMaxLength(250).IsRequired(true);
            // The CreatedDefectID property reads and writes a column named DefectID, which serves
            // as the foreign key for the relationship below.
            builder.Property(e => e.CreatedDefectID).HasColumnName("DefectID");

            // No foreign key is named here, so EF Core resolves it by convention.
            builder.HasOne(x => x.Job).WithMany();

            builder.HasOne(x => x.CreatedDefectActivity).WithMany()
                .HasForeignKey(x => x.CreatedDefectID);
        }
    }
}
