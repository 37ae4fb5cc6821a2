/*
 * Maps the Document entity to the Documents table for Entity Framework Core, setting its key,
 * required columns, length limits, database defaults, renamed columns and link to a document type.
 * EF Core calls Configure while it builds the model, so these rules shape both the schema and what
 * is written on save.
 */
using FenvoRix.OnSite.Domain.Documents;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Documents
{
    public class DocumentConfiguration : IEntityTypeConfiguration<Document>
    {
        public void Configure(EntityTypeBuilder<Document> builder)
        {
            builder.ToTable("Documents");

            builder.HasKey(e => e.DocumentID);

            builder.Property(e => e.DocumentID).IsRequired();

            builder.Property(e => e.DocumentPath).IsRequired().HasMaxLength(250);

            builder.Property(e => e.Description).IsRequired().HasMaxLength(150);
            
            builder.Property(e => e.Note).HasMaxLength(250);
            
            builder.Property(e => e.FileLastWriteTimeUtcCache);
            
            // FileLastAccessed is filled by the database's getdate() when an insert leaves it
            // unset, so the stored time comes from the server clock.
            builder.Property(x => x.FileLastAccessed).IsRequired().HasDefaultValueSql("getdate()");
                
            builder.Property(x => x.FileLastAccessedBy)
                .IsRequired().HasMaxLength(50).HasDefaultValue("System Generated");
            
            builder.Property(x => x.AvailableOffline).IsRequired().HasDefaultValue(true);
                
            builder.Property(e => e.Version).IsRequired().HasDefaultValue(1);

            // FileCreatedOn, AttachedOn and AttachedBy map to columns whose names differ from the
            // property names, and queries and migrations see only the column names.
            builder.Property(e => e.FileCreatedOn).HasColumnName("FileApplicableCreationTime");
            
            builder.Property(e => e.AttachedOn).HasColumnName("CreationTime").IsRequired();
            
            builder.Property(e => e.AttachedBy).HasColumnName("CreatedBy")
                .IsRequired().HasMaxLength(50).HasDefaultValue("System");
            
            builder.HasOne(x => x.DocumentType).WithMany()
                .HasForeignKey(x => x.DocumentTypeID);
        }
    }
}
