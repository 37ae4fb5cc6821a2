using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Inspections;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.Collections.Generic;

namespace ObteFen.OnSite.Persistence.Configurations.Inspections
{
    public class InspectionLocationConfiguration : IEntityTypeConfiguration<InspectionLocation>
    {
        public void Configure(EntityTypeBuilder<InspectionLocation> builder)
        {
            // Using nameof ties the table name to the class name, so renaming the class renames
            // the table.
            builder.ToTable(nameof(InspectionLocation));

            // The single surrogate key puts no uniqueness on the inspection and location pair,
            // unlike the composite-keyed link tables.
            builder.HasKey(nameof(InspectionLocation.InspectionLocationID));

            builder.Property(il => il.InspectionID).IsRequired();
            builder.HasOne(il => il.Inspection) // Navigation Property
                .WithMany(i => i.InspectionLocations)  // foreign Table Navigation Collection of References
                .HasForeignKey(il => il.InspectionID) // Passed Object is the TypeInstance of the foreign Key
                .IsRequired();


            builder.Property(il => il.LocationID).IsRequired();

            // Dont need a reverse navigation property, does saving this through the database save at the Location Table, without loading the entire List
            builder.HasOne(il => il.Location)
                .WithMany()
                .HasForeignKey(il => il.LocationID)
                .IsRequired();

            // Required, so every row stores a definite value.
            builder.Property(il => il.NotApplicable).IsRequired();
        }
    }
}
