using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Inspections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.Collections.Generic;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    /// <summary>
    /// Link table between an inspection defect and a location.
    /// </summary>
    public class InspectionDefectLocationReferenceConfiguration : IEntityTypeConfiguration<InspectionDefectLocationReference>
    {
        public void Configure(EntityTypeBuilder<InspectionDefectLocationReference> builder)
        {
            builder.ToTable("InspectionDefectLocation");
            // The composite key means a location can be attached to a defect only once.
            builder.HasKey(new string[] { nameof(InspectionDefectLocationReference.InspectionDefectID), nameof(InspectionDefectLocationReference.LocationID) });

            builder.Property(dlr => dlr.InspectionDefectID).IsRequired();
            // This relationship is required, so by convention deleting the defect removes these
            // rows.
            builder.HasOne(dlr => dlr.InspectionDefect) // Navigation Property
                .WithMany(id => id.LocationReferences)  // foreign Table Navigation Collection of References
                .HasForeignKey(dlr => dlr.InspectionDefectID) // Passed Object is the TypeInstance of the foreign Key
                .IsRequired();

            // Required: each row must point at an existing Location.
            builder.Property(dlr => dlr.LocationID).IsRequired();
            
            // Dont need a reverse navigation property, does saving this through the database save at the Location Table, without loading the entire List
            builder.HasOne(dlr => dlr.Location)
                .WithMany()
                .HasForeignKey(dlr => dlr.LocationID)
                .IsRequired();
        }
    }
}
