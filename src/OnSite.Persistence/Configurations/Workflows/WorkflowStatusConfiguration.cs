/*
 * Shared base mapping for workflow status entities: it sets the WorkflowStatusID key, a required
 * Name of at most 50 characters, and a database default for IsActiveWorkflow.
 */
using FenvoRix.OnSite.Domain;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations
{
    public abstract class WorkflowStatusConfiguration<TWorkflowStatus>
        : IEntityTypeConfiguration<TWorkflowStatus> where TWorkflowStatus : WorkflowStatus
    {
        /// <summary>
        /// Derived configurations choose the table name.
        /// </summary>
        public virtual void Configure(EntityTypeBuilder<TWorkflowStatus> builder)
        {
            builder.HasKey(x => x.WorkflowStatusID);

            builder.Property(x => x.Name).HasMaxLength(50).IsRequired(true);
            builder.Property(x => x.IsActiveWorkflow).HasDefaultValue(0);
        }
    }
}
