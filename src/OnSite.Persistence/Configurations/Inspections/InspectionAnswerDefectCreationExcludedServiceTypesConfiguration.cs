/*
 * Maps a join entity that pairs an inspection answer with a service type, stored in the
 * InspectionAnswerDefectCreationExcludedServiceTypes table. The key is the pair of both IDs, so an
 * answer can list a given service type at most once, and both IDs are required foreign keys.
 */
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Inspections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    public class InspectionAnswerDefectCreationExcludedServiceTypesConfiguration :
        IEntityTypeConfiguration<InspectionAnswerDefectCreationExcludedServiceTypes>
    {
        #region Public Methods

        public void Configure(EntityTypeBuilder<InspectionAnswerDefectCreationExcludedServiceTypes> builder)
        {
            builder.ToTable("InspectionAnswerDefectCreationExcludedServiceTypes");

            builder.HasKey(adcest => new
                {
                    adcest.InspectionAnswerID,
                    adcest.ServiceTypeID
                }
            );

        builder.Property(est => est.InspectionAnswerID)
            .IsRequired();

        // This is a required link back to the answer, so a row cannot be saved without one; the
        // answer lists these rows in its collection.
        builder.HasOne(est => est.InspectionAnswer)
            .WithMany(ia => ia.InspectionAnswerDefectCreationExcludedServiceTypes)
            .HasForeignKey(est => est.InspectionAnswerID)
            .IsRequired();

            builder.Property(est => est.ServiceTypeID)
                .IsRequired();

            // WithMany() with no argument leaves ServiceType without a collection of these rows.
            builder.HasOne(est => est.ServiceType)
                .WithMany()
                .HasForeignKey(est => est.ServiceTypeID)
                .IsRequired();
        } 

        #endregion
    }
}
