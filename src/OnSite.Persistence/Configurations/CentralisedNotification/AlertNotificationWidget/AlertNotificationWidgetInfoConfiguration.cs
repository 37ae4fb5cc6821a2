/*
 * Maps alert widget info as a subtype of RefreshableNotificationWidgetInfo and links it
 * one-to-many to its alert columns.
 */
using FenvoRix.OnSite.Domain.CentralisedNotification;
using FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.CentralisedNotification.AlertNotificationWidget;

public class AlertNotificationWidgetInfoConfiguration
    : IEntityTypeConfiguration<AlertNotificationWidgetInfo>
{
    public void Configure(EntityTypeBuilder<AlertNotificationWidgetInfo> builder)
    {
        builder.HasBaseType<RefreshableNotificationWidgetInfo>();
        // The cast only makes the lambda fit this type; EF still reads it as each column's Widget
        // navigation, the inverse of AlertNotificationColumns.
        builder.HasMany(x => x.AlertNotificationColumns)
            .WithOne(x => (AlertNotificationWidgetInfo)x.Widget);
    }
}
