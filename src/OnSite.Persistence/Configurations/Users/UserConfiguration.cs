/*
 * Maps User to the User table, keyed on UserID. It bounds the name and logon lengths, defaults the
 * notification layout to List, and links each user to their staff-group memberships.
 */
using System.Data;

using FenvoRix.OnSite.Domain.Users;
using FenvoRix.OnSite.Domain.Users.Enumerations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Users
{
    public class UserConfiguration : IEntityTypeConfiguration<User>
    {
        public void Configure(EntityTypeBuilder<User> builder)
        {
            builder.ToTable("User");
            builder.HasKey(x => x.UserID);
            builder.Property(x => x.UserID);
            builder.Property(x => x.CanAccessInspections);
            builder.Property(x => x.Honorific).HasMaxLength(20);
            builder.Property(x => x.FirstName).HasMaxLength(50);
            builder.Property(x => x.MiddleNames).HasMaxLength(50);
            builder.Property(x => x.LastName).HasMaxLength(50);
            builder.Property(x => x.CentralizedNotificationLayout)
                .HasDefaultValue(CentralizedNotificationLayout.List).IsRequired(true);

            builder.Property(x => x.LogonName).HasMaxLength(50);

            // SqlDbType.VarChar.ToString() yields the text "VarChar", which is passed as the
            // column type.
            builder.Property(x => x.Password).HasColumnType(SqlDbType.VarChar.ToString())
                .HasMaxLength(250);

            // This is the User side of the relationship that StaffGroupUserConfiguration also
            // declares, and both sides use UserID as the foreign key.
            builder.HasMany(x => x.StaffGroupUsers).WithOne(x => x.User).HasForeignKey(x => x.UserID);
        }
    }
}
