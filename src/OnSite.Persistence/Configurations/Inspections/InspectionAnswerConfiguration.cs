/*
 * Maps the InspectionAnswer entity to the InspectionAnswer table with a single-column key and two
 * required many-to-one links: one to an inspection location and one to an inspection question.
 * Only the location exposes a collection of answers; the question has none. Response and Sequence
 * are required columns, while Action and Detail are mapped by convention.
 */
using FenvoRix.OnSite.Domain.Inspections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    public class InspectionAnswerConfiguration : IEntityTypeConfiguration<InspectionAnswer>
    {
        #region Public Methods

        public void Configure(EntityTypeBuilder<InspectionAnswer> builder)
        {
            builder.ToTable("InspectionAnswer");

            builder.HasKey(ia => ia.InspectionAnswerID);

            // Action and Detail get no facets, so their nullability and column type follow each
            // property's CLR type.
            builder.Property(ia => ia.Action);

            builder.Property(ia => ia.Detail);

            builder.Property(ia => ia.InspectionLocationID)
                .IsRequired();

            builder.HasOne(ia => ia.InspectionLocation)
                .WithMany(il => il.InspectionAnswers)
                .HasForeignKey(ia => ia.InspectionLocationID)
                .IsRequired();

            builder.Property(ia => ia.InspectionQuestionID)
                .IsRequired();

            builder.HasOne(ia => ia.InspectionQuestion)
                .WithMany()
                .HasForeignKey(ia => ia.InspectionQuestionID)
                .IsRequired();

            builder.Property(ia => ia.Response)
                .IsRequired();

            builder.Property(ia => ia.Sequence)
                .IsRequired();
        } 

        #endregion
    }
}
