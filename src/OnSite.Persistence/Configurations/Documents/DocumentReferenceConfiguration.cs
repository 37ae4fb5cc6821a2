/*
 * Generic base for document reference mappings that links any DocumentReference subtype to its
 * Document through DocumentID. Subclasses call it first, then add their own table and key.
 */
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Documents;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Documents
{
  public class DocumentReferenceConfiguration<TDocumentReference> : IEntityTypeConfiguration<TDocumentReference>
    where TDocumentReference : DocumentReference
  {
    public virtual void Configure(EntityTypeBuilder<TDocumentReference> builder)
    {
      builder.Property(x => x.DocumentID);
      // WithMany() with no argument means Document has no collection back to its references.
      builder.HasOne(x => x.Document)
        .WithMany()
        .HasForeignKey(x => x.DocumentID);
    }
  }
}
