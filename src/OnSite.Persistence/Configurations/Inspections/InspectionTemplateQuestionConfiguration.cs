/*
 * Maps InspectionTemplateQuestion, the link between templates and questions, to a table of the
 * same name. The key is the template and question IDs together, so a question appears in a given
 * template once, and each row must carry a Sequence value.
 */
using FenvoRix.OnSite.Domain.Inspections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    public class InspectionTemplateQuestionConfiguration : IEntityTypeConfiguration<InspectionTemplateQuestion>
    {
        public void Configure(EntityTypeBuilder<InspectionTemplateQuestion> builder)
        {
            builder.ToTable(nameof(InspectionTemplateQuestion));
            
            builder.HasKey(new string[] { nameof(InspectionTemplateQuestion.InspectionTemplateID), nameof(InspectionTemplateQuestion.InspectionQuestionID) });
            
            builder.Property(itq => itq.InspectionQuestionID).IsRequired();
            
            builder.HasOne(itq => itq.InspectionQuestion)
                .WithMany()
                .HasForeignKey(itq => itq.InspectionQuestionID)
                .IsRequired();

            builder.Property(itq => itq.InspectionTemplateID).IsRequired();

            // Only the template side has a collection, InspectionTemplateQuestions; the question
            // relationship above uses WithMany() without one, so a question does not list the
            // templates that use it.
            builder.HasOne(itq => itq.InspectionTemplate)
                .WithMany(it => it.InspectionTemplateQuestions)
                .HasForeignKey(itq => itq.InspectionTemplateID)
                .IsRequired();

            builder.Property(itq => itq.Sequence).IsRequired();
        }
    }
}
