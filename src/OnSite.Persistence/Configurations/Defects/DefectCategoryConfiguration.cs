/*
 * Maps DefectCategory to the DefectCategory table, keyed by DefectCategoryID. Its flags and Type
 * are required columns.
 */
using System;
using FenvoRix.OnSite.Domain.Defects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Defects
{
  public class DefectCategoryConfiguration : IEntityTypeConfiguration<DefectCategory>
  {
    public void Configure(EntityTypeBuilder<DefectCategory> builder)
    {
      builder.ToTable("DefectCategory");
      builder.HasKey(ia => ia.DefectCategoryID);
      // Name gets no explicit rules, so its nullability and length follow EF conventions.
      builder.Property(ia => ia.Name);
      builder.Property(ia => ia.IsActive).IsRequired();
      builder.Property(ia => ia.IsDefaultNew).IsRequired();
      builder.Property(ia => ia.IsDefaultFromActivity).IsRequired();
      builder.Property(ia => ia.Type).IsRequired();
      builder.Property(ia => ia.SynchronisedByGateway).IsRequired();
    }
  }
}
