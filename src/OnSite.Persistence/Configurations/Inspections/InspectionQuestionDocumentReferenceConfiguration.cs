/*
 * Maps the link between inspection questions and documents to the InspectionQuestionDocument
 * table, adding question-specific rules to the shared ones in DocumentReferenceConfiguration.
 */
using FenvoRix.OnSite.Domain.Inspections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ObteFen.OnSite.Persistence.Configurations.Documents;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    public class InspectionQuestionDocumentReferenceConfiguration : DocumentReferenceConfiguration<InspectionQuestionDocumentReference>
    {
        public override void Configure(EntityTypeBuilder<InspectionQuestionDocumentReference> builder)
        {
            // The base call comes first, so the table name, key and question relationship below
            // are applied after whatever the base sets for this entity.
            base.Configure(builder);
            builder.ToTable("InspectionQuestionDocument");
            // Because the key is the pair of question and document IDs, each document can be
            // linked to a given question only once.
            builder.HasKey(new string[] { nameof(InspectionQuestionDocumentReference.InspectionQuestionID), nameof(InspectionQuestionDocumentReference.DocumentID) });

            builder.Property(qdr => qdr.InspectionQuestionID).IsRequired();
            builder.HasOne(qdr => qdr.InspectionQuestion) // Navigation Property
                .WithMany(iq => iq.QuestionDocumentReferences)  // foreign Table Navigation Collection of References
                .HasForeignKey(qdr => qdr.InspectionQuestionID) // Passed Object is the TypeInstance of the foreign Key
                .IsRequired();
        }
    }
}
