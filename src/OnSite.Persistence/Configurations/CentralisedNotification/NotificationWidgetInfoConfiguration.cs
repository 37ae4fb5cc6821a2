/*
 * Maps the notification widget types and their columns onto EF Core tables, one table per
 * hierarchy, each split by an integer discriminator column. NotificationWidgetInfo and its
 * subtypes share UserNotificationWidgetInfo, with WidgetType choosing the subtype on load.
 * RefreshableNotificationWidgetInfo joins that hierarchy through HasBaseType and adds a refresh
 * interval. WidgetColumn subtypes share UserNotificationWidgetInfoColumn, told apart by
 * ColumnType.
 */
using FenvoRix.OnSite.Domain.CentralisedNotification;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;


namespace ObteFen.OnSite.Persistence.Configurations.CentralisedNotification
{
  public class NotificationWidgetInfoConfiguration : IEntityTypeConfiguration<NotificationWidgetInfo>
  {
    public void Configure(EntityTypeBuilder<NotificationWidgetInfo> builder)
    {
      builder.ToTable("UserNotificationWidgetInfo");
      builder.HasKey(x => x.WidgetID);

      // The stored numbers are part of the data: for example, a row with WidgetType -1 loads as
      // GuidWidgetInfo, so renumbering would load existing rows as another subtype.
      builder.HasDiscriminator<int>("WidgetType")
        .HasValue<FenvoRix.OnSite.Domain.CentralisedNotification.MyAlertsNotificationWidget.MyAlertsNotificationWidgetInfo>(1)
        .HasValue<FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget.AlertNotificationWidgetInfo>(0)
        .HasValue<GuidWidgetInfo>(-1);

      // Because a default is set, EF leaves the column out of an insert when the property holds
      // its CLR default, and the database fills in Column0.
      builder
        .Property(x => x.ColumnIndex)
        .IsRequired()
        .HasDefaultValue(ColumnIndex.Column0);
      builder.Property(x => x.RowIndex).IsRequired();
      builder.Property(x => x.Title)
        .HasMaxLength(255)
        .HasDefaultValue("Widget Title");
      // No foreign key is named, so EF picks one by convention.
      builder.HasOne(x => x.User).WithMany(x=>x.NotificationWidgetInfos);
    }
  }

  public class RefreshableNotificationWidgetInfoConfiguration : IEntityTypeConfiguration<RefreshableNotificationWidgetInfo>
  {
    public void Configure(EntityTypeBuilder<RefreshableNotificationWidgetInfo> builder)
    {
      // Puts this type in the same table and discriminator hierarchy as NotificationWidgetInfo.
      builder.HasBaseType<NotificationWidgetInfo>();

      builder
        .Property(x => x.RefreshInterval)
        .IsRequired()
        .HasDefaultValue(60);
    }
  }

  public class WidgetColumnConfiguration : IEntityTypeConfiguration<WidgetColumn>
  {
    public void Configure(EntityTypeBuilder<WidgetColumn> builder)
    {
      builder.ToTable("UserNotificationWidgetInfoColumn");

      builder.HasKey(x => x.WidgetColumnID);

      // As with WidgetType, changing these numbers changes which subtype existing rows load as.
      builder
        .HasDiscriminator<int>("ColumnType")
        .HasValue<FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget.AlertNotificationColumn>(0)
        .HasValue<FenvoRix.OnSite.Domain.CentralisedNotification.MyAlertsNotificationWidget.MyAlertsNotificationWidgetColumn>(1);

    }
  }
}
