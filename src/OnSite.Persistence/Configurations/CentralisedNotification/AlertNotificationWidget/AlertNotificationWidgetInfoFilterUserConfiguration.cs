/*
 * Maps the join entity that ties users to an alert widget info through its FilterUsers collection,
 * with a required relationship to both the widget and the user.
 */
using FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.CentralisedNotification.AlertNotificationWidget;

public class AlertNotificationWidgetInfoFilterUserConfiguration
    : IEntityTypeConfiguration<AlertNotificationWidgetInfoFilterUser>
{
    public void Configure(EntityTypeBuilder<AlertNotificationWidgetInfoFilterUser> builder)
    {
        // The table name differs from the entity name. The composite key below lets a user appear
        // at most once per widget, so saving a duplicate pair fails.
        builder.ToTable("UserNotificationWidgetInfoUser");

        // Define the composite primary key
        builder.HasKey(x => new { x.UserID, x.WidgetID });

        // Map the properties
        builder.Property(x => x.UserID)
            .IsRequired();

        // Both key parts are also foreign keys, so neither can be null and each must match an
        // existing widget or user.
        builder.Property(x => x.WidgetID)
            .IsRequired();

        // Define the relationship to AlertNotificationWidgetInfo
        builder.HasOne(x => x.AlertNotificationWidgetInfo)
            .WithMany(x => x.FilterUsers)
            .HasForeignKey(x => x.WidgetID)
            .IsRequired();

        // Define the relationship to User
        builder.HasOne(x => x.User)
            .WithMany()
            .HasForeignKey(x => x.UserID)
            .IsRequired();
    }
}
