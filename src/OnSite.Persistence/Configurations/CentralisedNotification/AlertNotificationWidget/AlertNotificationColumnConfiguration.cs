/*
 * Maps the alert widget column type as a subtype of WidgetColumn.
 */
using FenvoRix.OnSite.Domain.CentralisedNotification;
using FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.CentralisedNotification.AlertNotificationWidget;

public class AlertNotificationColumnConfiguration
    : IEntityTypeConfiguration<AlertNotificationColumn>
{
    public void Configure(EntityTypeBuilder<AlertNotificationColumn> builder)
    {
        builder.HasBaseType<WidgetColumn>();
        // Column is stored under "AlertColumn", apart from the "MyAlertsColumn" name of the
        // sibling MyAlerts column type, and must have a value.
        builder.Property(x => x.Column)
            .HasColumnName("AlertColumn")
            .IsRequired();
    }
}
