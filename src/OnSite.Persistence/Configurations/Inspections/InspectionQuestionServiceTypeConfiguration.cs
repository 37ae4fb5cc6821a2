/*
 * Maps InspectionQuestionServiceType, which links inspection questions to service types, to a
 * table of the same name. The composite key of both IDs means each question and service type pair
 * is stored once.
 */
using FenvoRix.OnSite.Domain.Inspections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    public class InspectionQuestionServiceTypeConfiguration : IEntityTypeConfiguration<InspectionQuestionServiceType>
    {
        public void Configure(EntityTypeBuilder<InspectionQuestionServiceType> builder)
        {
            builder.ToTable(nameof(InspectionQuestionServiceType));
            
            builder.HasKey(new string[] { nameof(InspectionQuestionServiceType.InspectionQuestionID), nameof(InspectionQuestionServiceType.ServiceTypeID) });

            builder.Property(qst => qst.InspectionQuestionID).IsRequired();
            builder.Property(qst => qst.ServiceTypeID).IsRequired();
            // Only the question side gets a collection, InspectionQuestionServiceType, holding
            // these rows; the service type relationship below has none, so these links are reached
            // from a question or from this entity, not from a ServiceType.
            builder.HasOne(qst => qst.InspectionQuestion) // Navigation Property
                .WithMany(iq => iq.InspectionQuestionServiceType)  // foreign Table Navigation Collection of References
                .HasForeignKey(qst => qst.InspectionQuestionID) // Passed Object is the TypeInstance of the foreign Key
                .IsRequired();
            
            builder.HasOne(qst => qst.ServiceType)
                .WithMany()
                .HasForeignKey(qst => qst.ServiceTypeID)
                .IsRequired();
        }
    }
}
