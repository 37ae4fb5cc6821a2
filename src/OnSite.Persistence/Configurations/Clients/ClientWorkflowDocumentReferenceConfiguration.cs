/*
 * Maps ClientWorkflowDocumentReference to the ClientWorkflowDocument table, keyed by workflow and
 * document, after the base has linked the document.
 */
using FenvoRix.OnSite.Domain.Clients;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ObteFen.OnSite.Persistence.Configurations.Documents;

namespace ObteFen.OnSite.Persistence.Configurations.Clients
{
  public class ClientWorkflowDocumentReferenceConfiguration : DocumentReferenceConfiguration<ClientWorkflowDocumentReference>
  {
    public override void Configure(EntityTypeBuilder<ClientWorkflowDocumentReference> builder)
    {
      base.Configure(builder);
      builder.ToTable("ClientWorkflowDocument");

      // The key is given by property names, not column names, so the names must match the
      // properties exactly.
      builder.HasKey(new[] { "ClientWorkflowID", "DocumentID" });

      // The ClientWorkflowID property is stored in the WorkflowID column.
      builder.Property(x => x.ClientWorkflowID).HasColumnName("WorkflowID").IsRequired();
      builder.HasOne(x => x.ClientWorkflow).WithMany(x => x.DocumentReferences).HasForeignKey(x => x.ClientWorkflowID).IsRequired();
    }
  }
}
