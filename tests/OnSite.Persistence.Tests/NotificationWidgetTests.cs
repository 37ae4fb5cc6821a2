/*
 * Saves one user owning three widgets of different kinds: an alert widget with a column and a
 * filter user, a my-alerts widget with a column, and a GuidWidgetInfo. It then reads the user back
 * and checks that each widget returns as its own type with its own data.
 */
using System.Linq;
using FenvoRix.OnSite.Domain.CentralisedNotification;
using FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget;
using FenvoRix.OnSite.Domain.CentralisedNotification.MyAlertsNotificationWidget;
using FenvoRix.OnSite.Domain.Users;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace OnSite.Persistence.Tests
{
    public class NotificationWidgetTests
    {
        [Fact]
        public void UsersWidgetsSaveAndLoadWithTheirColumnsAndFilterUsers()
        {
            var database = new TestDatabase();
            var user = new User { LogonName = "ana" };
            var alerts = new AlertNotificationWidgetInfo { Title = "Alerts", RowIndex = 1, RefreshInterval = 30 };
            alerts.AlertNotificationColumns.Add(new AlertNotificationColumn { Column = 4 });
            // The filter user is a second new user, so the read below has to pick the owner by
            // logon name.
            alerts.FilterUsers.Add(new AlertNotificationWidgetInfoFilterUser { User = new User { LogonName = "ben" } });
            var myAlerts = new MyAlertsNotificationWidgetInfo { Title = "Mine", RowIndex = 2 };
            myAlerts.Columns.Add(new MyAlertsNotificationWidgetColumn { Column = 5 });
            user.NotificationWidgetInfos.Add(alerts);
            user.NotificationWidgetInfos.Add(myAlerts);
            user.NotificationWidgetInfos.Add(new GuidWidgetInfo { Title = "Guid", RowIndex = 3 });
            database.Save(user);

            using var context = database.NewContext();
            var widgets = context.Set<User>()
                .Include(u => u.NotificationWidgetInfos).ThenInclude(w => ((AlertNotificationWidgetInfo)w).AlertNotificationColumns)
                .Include(u => u.NotificationWidgetInfos).ThenInclude(w => ((AlertNotificationWidgetInfo)w).FilterUsers).ThenInclude(f => f.User)
                .Include(u => u.NotificationWidgetInfos).ThenInclude(w => ((MyAlertsNotificationWidgetInfo)w).Columns)
                .Single(u => u.LogonName == "ana").NotificationWidgetInfos.OrderBy(w => w.RowIndex).ToList();

            var loadedAlerts = Assert.IsType<AlertNotificationWidgetInfo>(widgets[0]);
            Assert.Equal(("Alerts", 30, 4, "ben"), (loadedAlerts.Title, loadedAlerts.RefreshInterval,
                loadedAlerts.AlertNotificationColumns.Single().Column, loadedAlerts.FilterUsers.Single().User.LogonName));
            var loadedMyAlerts = Assert.IsType<MyAlertsNotificationWidgetInfo>(widgets[1]);
            Assert.Equal(("Mine", 5), (loadedMyAlerts.Title, loadedMyAlerts.Columns.Single().Column));
            Assert.Equal("Guid", Assert.IsType<GuidWidgetInfo>(widgets[2]).Title);
        }
    }
}
