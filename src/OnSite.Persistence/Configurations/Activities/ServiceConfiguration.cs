/*
 * Maps Service to the "Service" table keyed by ServiceId, with a required Description and an
 * optional ClientFriendlyName, each capped at 250 characters.
 */
using FenvoRix.OnSite.Domain.Activities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Activities;

public class ServiceConfiguration : IEntityTypeConfiguration<Service>
{
    public void Configure(EntityTypeBuilder<Service> builder)
    {
        builder.HasKey(x => x.ServiceId);
        builder.ToTable("Service");
        // ServiceId, ServiceTypeId and SystemCode take their nullability and type from their CLR
        // declarations.
        builder.Property(x => x.ServiceId);
        builder.Property(x => x.ServiceTypeId);
        builder.Property(x => x.SystemCode);
        builder.Property(x => x.Description)
            .HasMaxLength(250)
            .IsRequired();
        builder.Property(x => x.ClientFriendlyName)
            .HasMaxLength(250);
    }
}
