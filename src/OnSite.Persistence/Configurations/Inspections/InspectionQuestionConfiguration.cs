/*
 * Maps InspectionQuestion to a table of the same name, keyed by InspectionQuestionID, with its
 * flags and Name marked required.
 */
using FenvoRix.OnSite.Domain.Inspections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    public class InspectionQuestionConfiguration : IEntityTypeConfiguration<InspectionQuestion>
    {
        public void Configure(EntityTypeBuilder<InspectionQuestion> builder)
        {
            builder.ToTable(nameof(InspectionQuestion));

            builder.HasKey(nameof(InspectionQuestion.InspectionQuestionID));
            
            builder.Property(iq => iq.CreatesDefect).IsRequired();
            // DocumentDirectoryNumber is not marked required, so whether its column accepts nulls
            // follows from the property's own type.
            builder.Property(iq => iq.DocumentDirectoryNumber);
            builder.Property(iq => iq.Name).IsRequired();
            builder.Property(iq => iq.RequiresDetail).IsRequired();
            builder.Property(iq => iq.RequiresPhoto).IsRequired();
        }
    }
}
