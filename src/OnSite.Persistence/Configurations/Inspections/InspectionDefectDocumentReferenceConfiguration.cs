/*
 * Maps the link between inspection defects and documents to the InspectionDefectDocument table,
 * adding defect-specific rules to the shared ones in DocumentReferenceConfiguration.
 */
using FenvoRix.OnSite.Domain.Inspections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ObteFen.OnSite.Persistence.Configurations.Documents;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    public class InspectionDefectDocumentReferenceConfiguration : DocumentReferenceConfiguration<InspectionDefectDocumentReference>
    {
        public override void Configure(EntityTypeBuilder<InspectionDefectDocumentReference> builder)
        {
            // The base call comes first, so the table name, key and defect relationship below are
            // applied after whatever the base sets for this entity.
            base.Configure(builder);

            builder.ToTable("InspectionDefectDocument");
            // Because the key is the pair of defect and document IDs, each document can be linked
            // to a given defect only once.
            builder.HasKey(new string[] { nameof(InspectionDefectDocumentReference.InspectionDefectID), nameof(InspectionDefectDocumentReference.DocumentID) });
            builder.Property(ddr => ddr.InspectionDefectID).IsRequired();
            builder.HasOne(ddr => ddr.InspectionDefect) // Navigation Property
                .WithMany(id => id.DocumentReferences)  // foreign Table Navigation Collection of References
                .HasForeignKey(ddr => ddr.InspectionDefectID) // Passed Object is the TypeInstance of the foreign Key
                .IsRequired();
        }
    }
}
