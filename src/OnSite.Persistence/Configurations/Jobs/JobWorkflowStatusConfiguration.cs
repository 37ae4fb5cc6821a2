/*
 * Applies the shared workflow status configuration from the base class, then maps
 * JobWorkflowStatus to the WorkflowStatus table. The table call comes after base.Configure, so it
 * takes effect over any table name set there.
 */
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Users;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Jobs
{
    public class JobWorkflowStatusConfiguration : WorkflowStatusConfiguration<JobWorkflowStatus>
    {
        #region Public Methods

        public override void Configure(EntityTypeBuilder<JobWorkflowStatus> builder)
        {
            base.Configure(builder);

            builder.ToTable("WorkflowStatus");
        } 

        #endregion
    }
}
