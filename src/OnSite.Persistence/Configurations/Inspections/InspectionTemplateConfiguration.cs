/*
 * Maps InspectionTemplate to a table of the same name, keyed by InspectionTemplateID, with
 * required Active, DefaultResponse and Name values and a required link to a defect category.
 */
using FenvoRix.OnSite.Domain.Inspections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    public class InspectionTemplateConfiguration : IEntityTypeConfiguration<InspectionTemplate>
    {
        public void Configure(EntityTypeBuilder<InspectionTemplate> builder)
        {
            builder.ToTable(nameof(InspectionTemplate));
            
            builder.HasKey(nameof(InspectionTemplate.InspectionTemplateID));
            
            builder.Property(it => it.Active).IsRequired();
            
            builder.Property(it => it.DefectCategoryID).IsRequired();
            
            // Because this relationship is required, each template must point at an existing
            // defect category, and DefectCategory has no collection of templates.
            builder.HasOne(it => it.DefectCategory)
                .WithMany()
                .HasForeignKey(it => it.DefectCategoryID)
                .IsRequired();
            
            builder.Property(it => it.DefaultResponse).IsRequired();
            // LastUpdatedBy and LastUpdatedOnUTC are not marked required.
            builder.Property(it => it.LastUpdatedBy);
            builder.Property(it => it.LastUpdatedOnUTC);
            builder.Property(it => it.Name).IsRequired();
        }
    }
}
