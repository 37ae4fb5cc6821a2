/*
 * Maps ServiceProvider to its table, keyed on ServiceProviderID, and limits both organisation name
 * fields to 250 characters.
 */
using FenvoRix.OnSite.Domain;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations
{
    public class ServiceProviderConfiguration : IEntityTypeConfiguration<ServiceProvider>
    {
        public void Configure(EntityTypeBuilder<ServiceProvider> builder)
        {
            builder.ToTable("ServiceProvider");
            builder.HasKey(x => x.ServiceProviderID);
            builder.Property(x => x.ServiceProviderID);
            builder.Property(x => x.OrganisationName).HasMaxLength(250);
            // The Phone property reads and writes the WorkPhone column, so queries on Phone
            // translate to that column.
            builder.Property(x => x.Phone).HasColumnName("WorkPhone").HasMaxLength(50);
            builder.Property(x => x.OrganisationTradingAsName).HasMaxLength(250);
        }
    }
}
