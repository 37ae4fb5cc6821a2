/*
 * Maps the join between users and staff groups. The composite key of UserID and StaffGroupID lets
 * a user appear in a given group at most once.
 */
using FenvoRix.OnSite.Domain.Users;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Users
{
    public class StaffGroupUserConfiguration : IEntityTypeConfiguration<StaffGroupUser>
    {
        public void Configure(EntityTypeBuilder<StaffGroupUser> builder)
        {
            builder.ToTable("StaffGroupUser");
            // The key column order is UserID, then StaffGroupID.
            builder.HasKey(x => new { x.UserID, x.StaffGroupID });
            builder.Property(x => x.StaffGroupID).IsRequired(true);
            builder.Property(x => x.UserID).IsRequired(true);
            builder.HasOne(x => x.User).WithMany(x => x.StaffGroupUsers).HasForeignKey(x => x.UserID);
            builder.HasOne(x => x.StaffGroup).WithMany(x => x.StaffGroupUsers).HasForeignKey(x => x.StaffGroupID);
        }
    }
}
