/*
 * Maps ClientMessageReference, the link between a client and a message, to the ClientMessage table
 * after the shared message reference setup.
 */
using FenvoRix.OnSite.Domain.Clients;
using ObteFen.OnSite.Persistence.Configurations.Messages;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Clients
{
    public class ClientMessageReferenceConfiguration : MessageReferenceConfiguration<ClientMessageReference>
    {
        public override void Configure(EntityTypeBuilder<ClientMessageReference> builder)
        {
            base.Configure(builder);
            builder.ToTable("ClientMessage");
            // The composite key lets a client reference a given message at most once.
            builder.HasKey(x => new { x.ClientID, x.MessageID });
            builder.Property(x => x.ClientID);
            builder.HasOne(x => x.Client).WithMany(x => x.MessageReferences).HasForeignKey(x => x.ClientID);
            builder.HasOne(x => x.Message).WithMany(x => x.ClientMessageReferences).HasForeignKey(x => x.MessageID);
        }
    }
}
