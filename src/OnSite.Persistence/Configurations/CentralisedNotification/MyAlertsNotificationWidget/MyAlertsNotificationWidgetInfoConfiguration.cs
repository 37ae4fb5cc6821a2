/*
 * Maps MyAlerts widget info as a subtype of RefreshableNotificationWidgetInfo, with a one-to-many
 * link to its columns.
 */
using FenvoRix.OnSite.Domain.CentralisedNotification;
using FenvoRix.OnSite.Domain.CentralisedNotification.MyAlertsNotificationWidget;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.CentralisedNotification.MyAlertNotificationWidget;

public class MyAlertsNotificationWidgetInfoConfiguration : IEntityTypeConfiguration<MyAlertsNotificationWidgetInfo>
{
    public void Configure(EntityTypeBuilder<MyAlertsNotificationWidgetInfo> builder)
    {
        builder.HasBaseType<RefreshableNotificationWidgetInfo>();

        // The cast of the inherited Widget navigation only makes the lambda fit this type; EF
        // pairs it with Columns as the inverse.
        builder.HasMany(x => x.Columns)
            .WithOne(x => (MyAlertsNotificationWidgetInfo)x.Widget);
    }
}
