/*
 * Maps the link between a job child activity and a message to the JobActivityMessage table, on top
 * of the shared MessageReferenceConfiguration. The key is the activity and message ID pair, so
 * each pairing is stored once, and both the activity and the message expose collections of these
 * links.
 */
using FenvoRix.OnSite.Domain.Jobs;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ObteFen.OnSite.Persistence.Configurations.Messages;

namespace ObteFen.OnSite.Persistence.Configurations.Jobs
{
    public class JobChildActivityMessageReferenceConfiguration : MessageReferenceConfiguration<JobChildActivityMessageReference>
    {
        #region Public Methods

        public override void Configure(EntityTypeBuilder<JobChildActivityMessageReference> builder)
        {
            base.Configure(builder);
            
            builder.ToTable("JobActivityMessage");

            builder.HasKey(jcam => new { jcam.JobChildActivityID, jcam.MessageID});
            // The property keeps its model name but is stored in the ActivityID column; the
            // foreign key below is named by this property, so it uses that same column.
            builder.Property(jcam => jcam.JobChildActivityID).HasColumnName("ActivityID");
            
            builder.HasOne(jcam => jcam.JobChildActivity)
                .WithMany(jca => jca.MessageReferences)
                .HasForeignKey(nameof(JobChildActivityMessageReference.JobChildActivityID));

            builder.HasOne(jcam => jcam.Message)
                .WithMany(jm => jm.JobChildActivityMessageReferences)
                .HasForeignKey(jcam => jcam.MessageID);
        } 

        #endregion
    }
}
