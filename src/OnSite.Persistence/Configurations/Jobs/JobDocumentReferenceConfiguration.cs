/*
 * Maps job document links to the JobDocument table after the base class applies the shared
 * document reference setup. The pair of job and document IDs is the key. Each row needs an
 * existing job, which lists these rows in DocumentReferences.
 */
using ObteFen.OnSite.Persistence.Configurations.Documents;
using FenvoRix.OnSite.Domain.Jobs;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Jobs
{
    class JobDocumentReferenceConfiguration : DocumentReferenceConfiguration<JobDocumentReference>
    {
        public override void Configure(EntityTypeBuilder<JobDocumentReference> builder)
        {
            base.Configure(builder);

            builder.ToTable("JobDocument");

            builder.HasKey(jd => new { jd.JobID, jd.DocumentID });

            builder.Property(jd => jd.JobID)
                .IsRequired();

            builder.HasOne(jd => jd.Job)
                .WithMany(job => job.DocumentReferences)
                .HasForeignKey(jobDocument => jobDocument.JobID)
                .IsRequired();
        }
    }
}
