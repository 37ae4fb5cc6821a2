/*
 * Checks that creating the schema from the context yields every expected table. It lists the table
 * names from SQLite's sqlite_master catalogue and requires each configured name to be among them.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace OnSite.Persistence.Tests
{
    public class SchemaTests
    {
        [Fact]
        public void CreatedSchemaHoldsEveryConfiguredTable()
        {
            var database = new TestDatabase();
            using var context = database.NewContext();
            // EF Core maps a raw query for a scalar type from a column named Value, so the alias
            // is required. The set compares names case-sensitively.
            var tables = new HashSet<string>(context.Database
                .SqlQueryRaw<string>("SELECT name AS Value FROM sqlite_master WHERE type = 'table'")
                .ToList());

            // A single space-separated string split on ' ', so a doubled space would add an empty
            // name that can never match.
            var configured = (
                "Address Client ClientActivity ClientActivityMessage ClientMessage ClientWorkflow " +
                "ClientWorkflowDocument Code ContactWorkflowStatus DefectActivityLocation DefectCategory " +
                "DocumentHistoricFile DocumentTemplate DocumentType Documents Inspection InspectionAnswer " +
                "InspectionAnswerDefectCreationExcludedServiceTypes InspectionAnswerDocument InspectionDefect " +
                "InspectionDefectDocument InspectionDefectLocation InspectionLocation InspectionQuestion " +
                "InspectionQuestionDocument InspectionQuestionLocation InspectionQuestionServiceType InspectionTemplate " +
                "InspectionTemplateQuestion JobActivity JobActivityMessage JobClientPortalDefectRequest JobDocument " +
                "JobLocation JobMessage JobVariation Jobs Location Message MessageAlertRecipient MessageDocument Person " +
                "PersonClientRelationship PersonJobRelationship PersonPersonRelationship " +
                "PersonServiceproviderRelationship Region Service ServiceProvider ServiceType StaffGroup StaffGroupUser " +
                "User UserNotificationWidgetInfo UserNotificationWidgetInfoColumn UserNotificationWidgetInfoUser " +
                "WorkflowStatus").Split(' ');

            // Only presence is checked, so tables beyond this list do not fail the test.
            Assert.All(configured, table => Assert.Contains(table, tables));
        }
    }
}
