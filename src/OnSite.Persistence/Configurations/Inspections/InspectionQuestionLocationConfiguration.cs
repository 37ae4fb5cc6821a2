/*
 * Maps InspectionQuestionLocation, the link between inspection questions and locations, to a table
 * of the same name. The key is the pair of IDs, so a location is tied to a given question at most
 * once, and both sides must refer to existing rows.
 */
using FenvoRix.OnSite.Domain.Inspections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    public class InspectionQuestionLocationConfiguration : IEntityTypeConfiguration<InspectionQuestionLocation>
    {
        public void Configure(EntityTypeBuilder<InspectionQuestionLocation> builder)
        {
            builder.ToTable(nameof(InspectionQuestionLocation));
            
            builder.HasKey(new string[] { nameof(InspectionQuestionLocation.InspectionQuestionID), nameof(InspectionQuestionLocation.LocationID) });
            
            builder.Property(iql => iql.InspectionQuestionID).IsRequired();
            builder.HasOne(iql => iql.InspectionQuestion) // Navigation Property
                .WithMany(iq => iq.Locations)  // foreign Table Navigation Collection of References
                .HasForeignKey(iql => iql.InspectionQuestionID) // Passed Object is the TypeInstance of the foreign Key
                .IsRequired();
            
            builder.Property(iql => iql.LocationID).IsRequired();
            
            // Location gets no collection back, but WithMany() without an argument still makes a
            // one-to-many relationship, so one location can appear under many questions.
            builder.HasOne(iql => iql.Location)
                .WithMany()
                .HasForeignKey(iql => iql.LocationID) 
                .IsRequired();
        }
    }
}
