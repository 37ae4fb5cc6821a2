/*
 * Maps the Inspection entity to the Inspection table, keyed by InspectionID. It marks the creation
 * details, the completion flag, both denormalised counts, Name and UserID as required, and caps
 * the text columns at set lengths. Required many-to-one links go to a defect category and a job.
 * The completing user is an optional link, and none of these principals exposes a collection of
 * inspections.
 */
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Inspections;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Users;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    public class InspectionConfiguration : IEntityTypeConfiguration<Inspection>
    {
        #region Public Methods

        public void Configure(EntityTypeBuilder<Inspection> builder)
        {
            builder.ToTable("Inspection");

            builder.HasKey(i => i.InspectionID);

            builder.Property(i => i.AnswerCountDenormalised)
                .IsRequired();

            // Capped at 50 characters; CompletedSignOffName below has the same cap, and Name
            // allows 250.
            builder.Property(i => i.CreatedBy)
                .HasMaxLength(50)
                .IsRequired();

            builder.Property(i => i.CreatedOnUTC)
                .IsRequired();

            builder.Property(i => i.Complete)
                .IsRequired();

            builder.Property(i => i.CompletedByUserID);

            // There is no IsRequired here, so the relationship is optional and CompletedByUserID
            // may be null where its CLR type allows it.
            builder.HasOne(i => i.CompletedByUser)
                .WithMany()
                .HasForeignKey(i => i.CompletedByUserID);

            builder.Property(i => i.CompletedOnUTC);

            builder.Property(i => i.CompletedSignOffSignature);

            builder.Property(i => i.CompletedSignOffName)
                .HasMaxLength(50);

            builder.Property(i => i.DefectCategoryID)
                .IsRequired();

            builder.HasOne(i => i.DefectCategory)
                .WithMany()
                .HasForeignKey(i => i.DefectCategoryID)
                .IsRequired();

            builder.Property(i => i.JobID)
                .IsRequired();

            builder.HasOne(i => i.Job)
                .WithMany()
                .HasForeignKey(i => i.JobID)
                .IsRequired();

            builder.Property(i => i.Name)
                .HasMaxLength(250)
                .IsRequired();

            builder.Property(i => i.RespondedAnswerCountDenormalised)
                .IsRequired();

            // UserID is only a required column; this class configures no relationship to a user
            // entity.
            builder.Property(i => i.UserID)
                .IsRequired();
        } 

        #endregion
    }
}
