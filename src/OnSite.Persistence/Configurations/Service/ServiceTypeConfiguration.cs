using FenvoRix.OnSite.Domain;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations
{
    /// <summary>
    /// EF & Entity Mapping for the Service Type entity
    /// </summary>
    public class ServiceTypeConfiguration : IEntityTypeConfiguration<ServiceType>
    {
        /// <summary>
        /// Implementation for Service Type relating to data modelling
        /// </summary>
        /// <param name="builder"></param>
        public void Configure(EntityTypeBuilder<ServiceType> builder)
        {
            builder.ToTable("ServiceType");
            builder.HasKey(st => st.ServiceTypeID);
            // Description is required but has no length cap, so it takes the provider's default
            // string column type.
            builder.Property(st => st.Description).IsRequired(true);
            // SystemCode and WorkCategoryID have no facets, so their type and nullability come
            // from the model.
            builder.Property(st => st.SystemCode);
            builder.Property(st => st.WorkCategoryID);
        }
    }
}
