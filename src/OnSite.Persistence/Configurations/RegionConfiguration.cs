/*
 * Maps Region to the Region table, keyed on RegionID, with a required Description stored as
 * varchar of at most 150 characters.
 */
#region


using FenvoRix.OnSite.Domain;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#endregion

namespace ObteFen.OnSite.Persistence.Configurations
{
    internal class RegionConfiguration : IEntityTypeConfiguration<Region>
    {
        public void Configure(EntityTypeBuilder<Region> builder)
        {
            builder.ToTable("Region");
            builder.HasKey(x => x.RegionID);
            builder.Property(x => x.RegionID).IsRequired(true);
            // The varchar column type stores non-Unicode text.
            builder.Property(x => x.Description).IsRequired(true).HasMaxLength(150)
                .HasColumnType("varchar");
        }
    }
}
