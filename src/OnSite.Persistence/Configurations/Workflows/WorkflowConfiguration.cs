/*
 * Shared base mapping for workflow entities: it sets the WorkflowID key and a 250-character Name,
 * and leaves the table name to derived configurations.
 */
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Activities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations
{
    public abstract class WorkflowConfiguration<TWorkflow, TActivity>
        : IEntityTypeConfiguration<TWorkflow>
        where TWorkflow : Workflow<TActivity>
        where TActivity : Activity
    {
        /// <summary>
        /// An override should call this base method to keep the key and Name mapping.
        /// </summary>
        public virtual void Configure(EntityTypeBuilder<TWorkflow> builder)
        {
            builder.HasKey(x => x.WorkflowID);
            builder.Property(x => x.Name).HasMaxLength(250);
        }
    }
}
