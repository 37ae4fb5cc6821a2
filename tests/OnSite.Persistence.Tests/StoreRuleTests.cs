/*
 * Saves entities through a fresh database and reads them back in a new context to check the stored
 * discriminators, the column defaults and a required column. Each test builds its own
 * TestDatabase, so no rows are shared between tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenvoRix.OnSite.Domain.CentralisedNotification;
using FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget;
using FenvoRix.OnSite.Domain.CentralisedNotification.MyAlertsNotificationWidget;
using FenvoRix.OnSite.Domain.Documents;
using FenvoRix.OnSite.Domain.Users;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace OnSite.Persistence.Tests
{
    public class StoreRuleTests
    {
        [Fact]
        public void WidgetAndColumnKindsAreStoredByTheirDiscriminatorsAndReadBackFromBaseQueries()
        {
            var database = new TestDatabase();
            var alerts = new AlertNotificationWidgetInfo();
            alerts.AlertNotificationColumns.Add(new AlertNotificationColumn());
            var myAlerts = new MyAlertsNotificationWidgetInfo();
            myAlerts.Columns.Add(new MyAlertsNotificationWidgetColumn());
            var user = new User();
            // One widget of each kind, including GuidWidgetInfo, whose stored discriminator is
            // expected to be -1 rather than the next number.
            user.NotificationWidgetInfos = new List<NotificationWidgetInfo> { alerts, myAlerts, new GuidWidgetInfo() };
            database.Save(user);

            using var context = database.NewContext();
            // Both calls query base types, so each row comes back as its concrete class along with
            // its discriminator value.
            var widgets = TestDatabase.StoredKinds<NotificationWidgetInfo>(context, "WidgetType");
            var columns = TestDatabase.StoredKinds<WidgetColumn>(context, "ColumnType");

            // The keys are runtime types, so this works only while each kind appears once; a
            // second widget of the same class would make ToDictionary throw.
            Assert.Equal(new Dictionary<Type, int>
            {
                [typeof(AlertNotificationWidgetInfo)] = 0, [typeof(MyAlertsNotificationWidgetInfo)] = 1, [typeof(GuidWidgetInfo)] = -1
            }, widgets);
            Assert.Equal(new Dictionary<Type, int> { [typeof(AlertNotificationColumn)] = 0, [typeof(MyAlertsNotificationWidgetColumn)] = 1 }, columns);
        }

        [Fact]
        public void ValuesLeftUnsetTakeTheDatabaseDefaults()
        {
            var database = new TestDatabase();
            // Captured before saving, so a default timestamp that the database sets during the
            // insert must be at or after it.
            var before = DateTime.Now;
            // Only the path, description and type are given; the fields asserted below are left
            // unset.
            database.Save(new Document { DocumentPath = "plans.pdf", Description = "Plans", DocumentType = new DocumentType() });
            database.Save(new User { NotificationWidgetInfos = new List<NotificationWidgetInfo> { new MyAlertsNotificationWidgetInfo() } });

            using var context = database.NewContext();
            var document = context.Set<Document>().Single();
            // Single passes only if exactly one row is returned for this base type, the MyAlerts
            // widget saved above.
            var widget = context.Set<RefreshableNotificationWidgetInfo>().Single();

            Assert.Equal((1, true, "System Generated", "System"), (document.Version, document.AvailableOffline, document.FileLastAccessedBy, document.AttachedBy));
            Assert.True(document.FileLastAccessed >= before);
            Assert.Equal((60, ColumnIndex.Column0, "Widget Title"), (widget.RefreshInterval, widget.ColumnIndex, widget.Title));
        }

        [Fact]
        public void DocumentWithoutItsDescriptionIsRefused()
        {
            var database = new TestDatabase();
            var document = Graphs.NewDocument("plans.pdf");
            document.Description = null;

            // The null Description surfaces from SaveChanges as a DbUpdateException, not from the
            // domain object.
            Assert.Throws<DbUpdateException>(() => database.Save(document));
        }
    }
}
