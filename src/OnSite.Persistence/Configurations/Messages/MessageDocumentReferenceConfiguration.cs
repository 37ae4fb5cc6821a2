/*
 * Maps the link between messages and documents to the MessageDocument table, building on the
 * shared document-reference setup in the base configuration. The composite key of MessageID and
 * DocumentID allows each document to be attached to a given message once.
 */
using FenvoRix.OnSite.Domain.Messages;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ObteFen.OnSite.Persistence.Configurations.Documents;

namespace ObteFen.OnSite.Persistence.Configurations.Messages
{
    public class MessageDocumentReferenceConfiguration : DocumentReferenceConfiguration<MessageDocumentReference>
    {
        public override void Configure(EntityTypeBuilder<MessageDocumentReference> builder)
        {
            // The base runs first, so the table name and key set below are the final settings for
            // this entity.
            base.Configure(builder);
            builder.ToTable("MessageDocument");
            builder.HasKey(nameof(MessageDocumentReference.MessageID),
                nameof(MessageDocumentReference.DocumentID));
            builder.Property(x => x.MessageID);
            builder
                .HasOne(x => x.Message)
                .WithMany(x => x.DocumentReferences)
                .HasForeignKey(x => x.MessageID);


        }
    }
}
