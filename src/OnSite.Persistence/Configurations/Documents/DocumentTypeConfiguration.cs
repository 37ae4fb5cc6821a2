/*
 * Maps DocumentType to the DocumentType table.
 */
using System.Data;
using FenvoRix.OnSite.Domain.Documents;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Documents
{
    public class DocumentTypeConfiguration : IEntityTypeConfiguration<DocumentType>
    {
        public void Configure(EntityTypeBuilder<DocumentType> builder)
        {
            builder.ToTable("DocumentType");
            builder.HasKey(x => x.DocumentTypeID);
            // The key property DocumentTypeID is stored in the TypeID column.
            builder.Property(x => x.DocumentTypeID).HasColumnName("TypeID");
            // SqlDbType.VarChar.ToString() gives the text "VarChar", which is used as the column
            // type name, and the length is capped at 100.
            builder.Property(x => x.Description)
                .HasColumnType(SqlDbType.VarChar.ToString())
                .HasMaxLength(100);
        }
    }
}
