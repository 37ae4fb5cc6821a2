/*
 * Maps ClientWorkflow to its table after the shared workflow setup. Each workflow needs an
 * address, a client and a status, and owns its activities and document references. Audit columns
 * get defaults from the database.
 */
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Clients;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Clients
{
    public class ClientWorkflowConfiguration : WorkflowConfiguration<ClientWorkflow,ClientWorkflowActivity>
    {
        public override void Configure(EntityTypeBuilder<ClientWorkflow> builder)
        {
            base.Configure(builder);
            builder.ToTable("ClientWorkflow");

            builder.Property(w => w.AddressID).IsRequired();

            builder.Property(x => x.ClientID).IsRequired();

            // Inserts that leave CreatedBy unset store "System".
            builder.Property(x => x.CreatedBy).IsRequired().HasMaxLength(50)
                .HasDefaultValue("System");
            // Stored in CreatedOnUTC; when the value is left unset, SQL Server's getutcdate()
            // fills it on insert.
            builder.Property(x => x.CreatedOn).IsRequired().HasColumnName("CreatedOnUTC")
                .HasDefaultValueSql("getutcdate()");
            builder.Property(w => w.WorkflowStatusID).IsRequired();

            builder.Property(x => x.WorkflowStatusLastUpdatedBy).HasMaxLength(50);
            builder.Property(x => x.WorkflowStatusLastUpdatedOn).HasColumnName("WorkflowStatusLastUpdatedOnUTC");

            // WithMany() with no argument means Address has no collection of workflows.
            builder.HasOne<Address>(w => w.Address).WithMany().HasForeignKey(w => w.AddressID).IsRequired();
            builder.HasOne<Client>(w => w.Client).WithMany().HasForeignKey(w => w.ClientID).IsRequired();
            builder.HasOne(x => x.WorkflowStatus).WithMany().HasForeignKey(x => x.WorkflowStatusID).IsRequired();
            // This describes the same relationship as ClientWorkflowActivityConfiguration, so the
            // foreign key and navigation names must match in both.
            builder.HasMany(w => w.Activities).WithOne(a => a.ClientWorkflow).HasForeignKey(a => a.ClientWorkflowID).IsRequired();
            builder.HasMany(w => w.DocumentReferences).WithOne(d => d.ClientWorkflow).HasForeignKey(d => d.ClientWorkflowID).IsRequired();

        }
    }
}
