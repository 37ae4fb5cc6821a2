/*
 * Maps the link between a client workflow activity and a message to the ClientActivityMessage
 * table, with a composite key and two required relationships, after the shared message reference
 * setup.
 */
using FenvoRix.OnSite.Domain.Clients;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ObteFen.OnSite.Persistence.Configurations.Messages;

namespace ObteFen.OnSite.Persistence.Configurations.Clients
{
  public class ClientWorkflowActivityMessageReferenceConfiguration : MessageReferenceConfiguration<ClientWorkflowActivityMessageReference>
    {
        public override void Configure(EntityTypeBuilder<ClientWorkflowActivityMessageReference> builder)
        {
            base.Configure(builder);

            builder.ToTable("ClientActivityMessage");
            // One row per activity and message pair, so the same message cannot be linked to an
            // activity twice.
            builder.HasKey(x => new { x.ClientWorkflowActivityID, x.MessageID });

            // The property is stored in the ActivityID column, and that column is also the foreign
            // key used below.
            builder.Property(x => x.ClientWorkflowActivityID).HasColumnName("ActivityID");
            builder.HasOne(x => x.ClientWorkflowActivity).WithMany(x => x.MessageReferences).HasForeignKey(x => x.ClientWorkflowActivityID).IsRequired();
            builder.HasOne(x => x.Message).WithMany(x => x.ClientWorkflowActivityMessageReferences).HasForeignKey(x => x.MessageID).IsRequired();
        }
    }
}
