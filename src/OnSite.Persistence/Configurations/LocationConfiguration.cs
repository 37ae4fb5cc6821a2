#region

using FenvoRix.OnSite.Domain;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#endregion

namespace ObteFen.OnSite.Persistence.Configurations
{
    /// <summary>
    /// EF Mapping between the database AND the Location Model
    /// </summary>
    public class LocationConfiguration : IEntityTypeConfiguration<Location>
    {
        /// <summary>
        /// Configure the required Entity
        /// </summary>
        /// <param name="builder"></param>
        public void Configure(EntityTypeBuilder<Location> builder)
        {
            // Maps Location to its table, keyed on LocationID.
            builder.ToTable("Location");
            builder.HasKey(l => l.LocationID);
            builder.Property(l => l.IsActive).IsRequired(true);
            // Name has no IsRequired, so its nullability follows the model property's type. Only
            // its length is fixed here.
            builder.Property(l => l.Name).HasMaxLength(50);
            // Sequence and IsActive must always be stored, and neither has a database default.
            builder.Property(l => l.Sequence).IsRequired(true);
        }
    }
}
