/*
 * Maps the link between a job and a message to the JobMessage table, after the base class applies
 * the shared message reference setup. The job and message ID pair is the key. The link to the job
 * is required, and both the job and the message expose collections of these links.
 */
using FenvoRix.OnSite.Domain.Jobs;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ObteFen.OnSite.Persistence.Configurations.Messages;

namespace ObteFen.OnSite.Persistence.Configurations.Jobs
{
    public class JobMessageReferenceConfiguration : MessageReferenceConfiguration<JobMessageReference>
    {
        #region Public Methods

        public override void Configure(EntityTypeBuilder<JobMessageReference> builder)
        {
            base.Configure(builder);

            builder.ToTable("JobMessage");

            builder.HasKey(jm => new { jm.JobID, jm.MessageID});
            builder.Property(jm => jm.JobID);

            builder.HasOne(jm => jm.Job)
                .WithMany(j => j.MessageReferences)
                .HasForeignKey(jm => jm.JobID)
                .IsRequired();

            builder.HasOne(jm => jm.Message)
                .WithMany(jm => jm.JobMessageReferences)
                .HasForeignKey(jm => jm.MessageID);
        }

        #endregion
    }
}
