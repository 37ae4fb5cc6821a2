/*
 * Maps StaffGroup to its table and gives both role columns a database default of None. Each group
 * is linked to its StaffGroupUser rows through StaffGroupID.
 */
using FenvoRix.OnSite.Domain.Users;
using FenvoRix.OnSite.Domain.Users.Enumerations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Users
{
    public class StaffGroupConfiguration : IEntityTypeConfiguration<StaffGroup>
    {
        public void Configure(EntityTypeBuilder<StaffGroup> builder)
        {
            builder.ToTable("StaffGroup");
            builder.HasKey(x => x.StaffGroupID);
            builder.Property(x => x.SalespersonRole).IsRequired(true)
                .HasDefaultValue(SalespersonRole.None);
            builder.Property(x => x.SupervisorRole).IsRequired(true).HasDefaultValue(SupervisorRole.None);
            builder.Property(x => x.Name).HasMaxLength(100);
            // StaffGroupUserConfiguration declares this same relationship from the other side, so
            // both must keep StaffGroupID as the foreign key.
            builder.HasMany(x => x.StaffGroupUsers).WithOne(x => x.StaffGroup).HasForeignKey(x => x.StaffGroupID);
        }
    }
}
