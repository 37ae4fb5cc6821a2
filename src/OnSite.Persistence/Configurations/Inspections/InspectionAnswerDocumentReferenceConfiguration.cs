/*
 * Maps document links for inspection answers to the InspectionAnswerDocument table, building on
 * the shared DocumentReferenceConfiguration. The key is the answer ID plus the document ID, so a
 * document is attached to a given answer at most once, and each row must point to an existing
 * answer.
 */
using FenvoRix.OnSite.Domain.Inspections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ObteFen.OnSite.Persistence.Configurations.Documents;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    public class InspectionAnswerDocumentReferenceConfiguration : DocumentReferenceConfiguration<InspectionAnswerDocumentReference>
    {
        #region Public Methods

        public override void Configure(EntityTypeBuilder<InspectionAnswerDocumentReference> builder)
        {
            // The base configuration runs first, so any call below that sets the same facet
            // overrides it, since the last fluent call wins.
            base.Configure(builder);

            builder.ToTable("InspectionAnswerDocument");

            builder.HasKey(iad => new
                {
                    iad.InspectionAnswerID,
                    iad.DocumentID
                }
            );

            builder.Property(adr => adr.InspectionAnswerID)
                .IsRequired();

            builder.HasOne(adr => adr.InspectionAnswer)
                .WithMany(i => i.AnswerDocumentReferences)
                .HasForeignKey(adr => adr.InspectionAnswerID)
                .IsRequired();
        }

        #endregion
    }
}
