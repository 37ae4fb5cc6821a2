/*
 * Maps ClientWorkflowActivity to the ClientActivity table, after the shared production activity
 * mapping, and ties each activity to its client workflow.
 */
using FenvoRix.OnSite.Domain.Clients;
using ObteFen.OnSite.Persistence.Configurations.Activities;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Clients
{
    public class ClientWorkflowActivityConfiguration : ProductionActivityConfiguration<ClientWorkflowActivity>
    {
        public override void Configure(EntityTypeBuilder<ClientWorkflowActivity> builder)
        {
            base.Configure(builder);

            builder.ToTable("ClientActivity");
            // The property is stored in a column named WorkflowID and must always be set.
            builder.Property(e => e.ClientWorkflowID).HasColumnName("WorkflowID").IsRequired();

            builder.HasOne(e => e.ClientWorkflow).WithMany(w => w.Activities).HasForeignKey(e => e.ClientWorkflowID);

            // These three properties get no column, so they are neither saved to nor loaded from
            // ClientActivity.
            builder.Ignore(e => e.IsContractComparison);
            builder.Ignore(e => e.ReforecastBaseline);
            builder.Ignore(e => e.Stoppage);
        }
    }
}
