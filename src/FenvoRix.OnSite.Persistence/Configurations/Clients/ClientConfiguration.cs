#region

using FenvoRix.OnSite.Domain.Clients;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#endregion

namespace FenvoRix.OnSite.Persistence.Configurations.Clients
{
    /// <summary>
    /// Entity configuration class that provides mapping logic between the
    /// Client model and its database representation.
    /// </summary>
    public class ClientConfiguration : IEntityTypeConfiguration<Client>
    {
        /// <summary>
        /// Configure methods details mapping logic between entity model and database schema.
        /// </summary>
        /// <param name="builder"></param>
        public void Configure(EntityTypeBuilder<Client> builder)
        {
            // The Client entity maps to the Client table, keyed on ClientID.
            builder.ToTable("Client");
            builder.HasKey(c => c.ClientID);

            // The model's ClientName property is stored in the OrganisationName column, so queries
            // and migrations use the column name.
            builder.Property(c => c.ClientName).HasColumnName("OrganisationName").HasMaxLength(250);
            builder.Property(c => c.SalespersonID);

            // WithMany() has no back-navigation, so a salesperson does not list its clients.
            builder.HasOne(c => c.Salesperson).WithMany().HasForeignKey(c => c.SalespersonID);
        }
    }
}
