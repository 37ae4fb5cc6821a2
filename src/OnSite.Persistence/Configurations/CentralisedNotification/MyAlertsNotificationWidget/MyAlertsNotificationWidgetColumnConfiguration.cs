/*
 * Maps the MyAlerts widget column as a subtype of WidgetColumn.
 */
using FenvoRix.OnSite.Domain.CentralisedNotification;
using FenvoRix.OnSite.Domain.CentralisedNotification.MyAlertsNotificationWidget;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.CentralisedNotification.MyAlertNotificationWidget;

public class MyAlertsNotificationWidgetColumnConfiguration : IEntityTypeConfiguration<MyAlertsNotificationWidgetColumn>
{
    public void Configure(EntityTypeBuilder<MyAlertsNotificationWidgetColumn> builder)
    {
        builder.HasBaseType<WidgetColumn>();
        // Column is stored as "MyAlertsColumn", apart from the "AlertColumn" name of the alert
        // column type, and must have a value.
        builder.Property(x => x.Column)
            .HasColumnName("MyAlertsColumn")
            .IsRequired();
    }
}
