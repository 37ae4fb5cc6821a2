/*
 * Maps DocumentHistoricFile to the DocumentHistoricFile table, keyed by HistoricFileID, with a
 * required OnSitePath of at most 250 characters and a link to its Document through DocumentID that
 * adds no collection on Document.
 */
using FenvoRix.OnSite.Domain.Documents;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Documents
{
    public class DocumentHistoricFileConfiguration : IEntityTypeConfiguration<DocumentHistoricFile>
    {
        public void Configure(EntityTypeBuilder<DocumentHistoricFile> builder)
        {
            builder.ToTable("DocumentHistoricFile");
            builder.HasKey(e => e.HistoricFileID);
            builder.Property(e => e.OnSitePath).IsRequired().HasMaxLength(250);
            builder.Property(e => e.FileLastWriteTimeUtcCache);
            builder.HasOne(x => x.Document).WithMany().HasForeignKey(x => x.DocumentID);
        }
    }
}
