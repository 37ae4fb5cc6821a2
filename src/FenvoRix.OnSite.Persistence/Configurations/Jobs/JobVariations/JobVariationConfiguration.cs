/*
 * Maps job variations to the JobVariation table, keyed on a column named VariationId, and ties
 * each variation to its job, its variation activities and an approval state held in the Code
 * table.
 */
using FenvoRix.OnSite.Domain.Codes_and_Domains;
using FenvoRix.OnSite.Domain.Jobs.JobVariations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace FenvoRix.OnSite.Persistence.Configurations.Jobs.JobVariations;

public class JobVariationConfiguration : IEntityTypeConfiguration<JobVariation>
{
    public void Configure(EntityTypeBuilder<JobVariation> builder)
    {
        builder.ToTable("JobVariation");

        builder.HasKey(x => x.JobVariationID);

        builder.Property(x => x.JobVariationID)
            .HasColumnName("VariationId");

        builder.Property(x => x.VariationApprovalStateCodeNumber)
            .HasColumnName("VariationApprovalCode")
            .IsRequired(true);

        builder.Property(x => x.VariationApprovalStateDomainNumber)
            .HasColumnName("VariationApprovalDomain")
            .IsRequired(true);

        builder.Property(x => x.JobID)
            .IsRequired(true);

        builder.Property(x => x.VariationNumber)
            .IsRequired(true);

        // The column type string comes from SqlDbType.VarChar, so Reference is held as non-Unicode
        // text.
        builder.Property(x => x.Reference)
            .HasMaxLength(50)
            .HasColumnType(System.Data.SqlDbType.VarChar.ToString());

        builder.HasOne(x => x.Job)
            .WithMany(x => x.JobVariations)
            .HasForeignKey(x => x.JobID);

        builder.HasMany(x => x.JobVariationActivities)
            .WithOne(x => x.JobVariation)
            .HasForeignKey(x => x.JobVariationID);

        // The two-part foreign key lists domain before code to match Code's key order; a variation
        // with VariationApprovalDomain 7 and VariationApprovalCode 3 points at the Code row with
        // DomainNumber 7 and CodeNumber 3.
        builder.HasOne(x => x.VariationAppovalState)
            .WithMany()
            .HasForeignKey(x => new { x.VariationApprovalStateDomainNumber, x.VariationApprovalStateCodeNumber });
    }
}
