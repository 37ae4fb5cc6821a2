/*
 * Maps ClientWorkflowStatus using the shared workflow status setup, then sets its table to
 * ContactWorkflowStatus.
 */
using FenvoRix.OnSite.Domain.Clients;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Clients
{
    public class ClientWorkflowStatusConfiguration : WorkflowStatusConfiguration<ClientWorkflowStatus>
    {
        public override void Configure(EntityTypeBuilder<ClientWorkflowStatus> builder)
        {
            base.Configure(builder);
            builder.ToTable("ContactWorkflowStatus");
        }
    }
}
