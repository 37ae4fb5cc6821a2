/*
 * Maps Address to a table named Address keyed on AddressID, with every text field optional and
 * capped at a fixed length. The caps set the database column widths; EF does not check them before
 * saving, so an over-long value fails only when the database writes the row.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using FenvoRix.OnSite.Domain;

namespace FenvoRix.OnSite.Persistence.Configurations
{
    public class AddressConfiguration : IEntityTypeConfiguration<Address>
    {
        public void Configure(EntityTypeBuilder<Address> builder)
        {
            builder.ToTable (nameof(Address));

            builder.HasKey (x => x.AddressID);

            builder.Property(x => x.AddressID);

            // The street lines and PropertyName take up to 100 characters each, while the lot,
            // block, section and PO box fields take 50.
            builder.Property(x => x.Address1)
                .HasMaxLength (100)
                .IsRequired (false);

            builder.Property(x => x.Address2)
                .HasMaxLength (100)
                .IsRequired (false);

            builder.Property(x => x.Suburb)
                .HasMaxLength (50)
                .IsRequired (false);

            // State at 20 and Postcode at 10 are the tightest limits in this table.
            builder.Property(x => x.State)
                .HasMaxLength (20)
                .IsRequired (false);

            builder.Property(x => x.Postcode)
                .HasMaxLength (10)
                .IsRequired (false);

            builder.Property(x => x.Country)
                .HasMaxLength (50)
                .IsRequired (false);

            builder.Property(x => x.LotNumber)
                .HasMaxLength(50)
                .IsRequired(false);

            builder.Property(x => x.DpLotNumber)
                .HasMaxLength(50)
                .IsRequired(false);

            builder.Property(x => x.BlockNumber)
                .HasMaxLength(50)
                .IsRequired(false);

            builder.Property(x => x.SectionNumber)
                .HasMaxLength(50)
                .IsRequired(false);

            builder.Property(x => x.PoBoxNumber)
                .HasMaxLength(50)
                .IsRequired(false);

            builder.Property(x => x.PropertyName)
                .HasMaxLength(100)
                .IsRequired(false);

            // Allowed 400 characters, the largest cap here, so it can hold more than Address1 and
            // Address2 together at 200.
            builder.Property(x => x.MapFriendlyAddress)
                .HasMaxLength(400)
                .IsRequired(false);
        }
    }
}
