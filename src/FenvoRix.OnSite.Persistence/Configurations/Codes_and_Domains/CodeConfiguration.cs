/*
 * Maps lookup codes to the Code table, where a row is found by domain and code number together and
 * carries an optional flag and date.
 */
using FenvoRix.OnSite.Domain.Codes_and_Domains;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace FenvoRix.OnSite.Persistence.Configurations.Codes_and_Domains;

public class CodeConfiguration : IEntityTypeConfiguration<Code>
{
    public void Configure(EntityTypeBuilder<Code> builder)
    {
        builder.ToTable(nameof(Code));

        // The key order is DomainNumber then CodeNumber, and any two-part foreign key into this
        // table must follow that order.
        builder.HasKey(x => new {x.DomainNumber, x.CodeNumber});

        builder.Property(x => x.DomainNumber);
        builder.Property(x => x.CodeNumber);
        builder.Property(x => x.Boolean1).IsRequired(false);
        builder.Property(x => x.Date1).IsRequired(false);
    }
}
