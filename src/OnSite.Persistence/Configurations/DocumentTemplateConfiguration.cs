/*
 * Maps DocumentTemplate to the DocumentTemplate table, keyed on TemplateID, with a required Path
 * of at most 200 characters.
 */
#region

using FenvoRix.OnSite.Domain;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#endregion

namespace ObteFen.OnSite.Persistence.Configurations
{
    public class DocumentTemplateConfiguration : IEntityTypeConfiguration<DocumentTemplate>
    {
        public void Configure(EntityTypeBuilder<DocumentTemplate> builder)
        {
            builder.ToTable("DocumentTemplate");
            builder.HasKey(e => e.TemplateID);
            builder.Property(e => e.TemplateID).IsRequired(true);
            // Path is NOT NULL, so saving a template without a path fails at the database.
            builder.Property(e => e.Path).IsRequired(true).HasMaxLength(200);
        }
    }
}
