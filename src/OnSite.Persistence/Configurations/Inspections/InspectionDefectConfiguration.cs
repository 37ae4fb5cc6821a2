/*
 * Maps InspectionDefect to the InspectionDefect table, keyed by InspectionDefectID. Each defect
 * belongs to one inspection, which lists its defects as InspectionDefects, and to one service
 * type, which has no collection back. Description is required and capped at 250 characters, and
 * Sequence is required, while Action and Detail are mapped by convention.
 */
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Inspections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    public class InspectionDefectConfiguration : IEntityTypeConfiguration<InspectionDefect>
    {
        #region Public Methods

        public void Configure(EntityTypeBuilder<InspectionDefect> builder)
        {
            builder.ToTable("InspectionDefect");

            builder.HasKey(id => id.InspectionDefectID);

            builder.Property(id => id.Action);

            builder.Property(id => id.Description)
                .HasMaxLength(250)
                .IsRequired();

            builder.Property(id => id.Detail);

            builder.Property(id => id.InspectionID)
                .IsRequired();

            // The link is required, so a defect cannot be saved without an existing inspection.
            builder.HasOne(id => id.Inspection)
                .WithMany(i => i.InspectionDefects)
                .HasForeignKey(id => id.InspectionID)
                .IsRequired();

            builder.Property(id => id.ServiceTypeID)
                .IsRequired();

            builder.HasOne(id => id.ServiceType)
                .WithMany()
                .HasForeignKey(id => id.ServiceTypeID)
                .IsRequired();

            builder.Property(id => id.Sequence)
                .IsRequired();
        } 

        #endregion
    }
}
