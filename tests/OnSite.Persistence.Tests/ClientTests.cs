/*
 * Builds one client workflow graph in memory and saves it with a single Save of the workflow. The
 * graph holds a client with a salesperson and a message, an address, a status, an activity with
 * its own message, and a document. The test then reads it back through a second context with
 * explicit includes and checks each value. It also checks CreatedBy and CreatedOn, which the test
 * never sets, so they have to come from defaults applied when the rows are written.
 */
using System;
using System.Linq;
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Clients;
using FenvoRix.OnSite.Domain.Users;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace OnSite.Persistence.Tests
{
    public class ClientTests
    {
        [Fact]
        public void ClientWorkflowSavesAndLoadsWithItsLinksAndDatabaseDefaults()
        {
            var database = new TestDatabase();
            var salesperson = new User { LogonName = "sales" };
            var client = new Client { ClientName = "Harbour Developments", Salesperson = salesperson };
            // The same user object is both the client's salesperson and the message sender, so one
            // user row is expected to serve both links.
            client.MessageReferences.Add(new ClientMessageReference { Message = Graphs.NewMessage(salesperson, "Welcome") });
            var workflow = new ClientWorkflow
            {
                Name = "Enquiry",
                Client = client,
                Address = new Address { Address1 = "3 Bay Road" },
                WorkflowStatus = new ClientWorkflowStatus { Name = "Quoting", IsActiveWorkflow = 1 }
            };
            var activity = new ClientWorkflowActivity { Service = Graphs.NewService(), Duration = 2, Sequence = 1 };
            activity.MessageReferences.Add(new ClientWorkflowActivityMessageReference { Message = Graphs.NewMessage(salesperson, "Quote sent") });
            workflow.Activities.Add(activity);
            workflow.DocumentReferences.Add(new ClientWorkflowDocumentReference { Document = Graphs.NewDocument("quote.pdf") });
            // The one-second margin on each side keeps the CreatedOn check from failing on
            // rounding or small clock gaps: a save at time t passes if CreatedOn lies between t
            // minus one second and the read time plus one second.
            var before = DateTime.UtcNow.AddSeconds(-1);
            // Only the workflow is saved, so the client, user, messages, activity and document are
            // expected to be inserted because the workflow reaches them.
            database.Save(workflow);

            using var context = database.NewContext();
            var loaded = context.Set<ClientWorkflow>()
                .Include(w => w.Address).Include(w => w.WorkflowStatus)
                .Include(w => w.Client).ThenInclude(c => c.Salesperson)
                .Include(w => w.Client).ThenInclude(c => c.MessageReferences).ThenInclude(m => m.Message)
                .Include(w => w.Activities).ThenInclude(a => a.MessageReferences).ThenInclude(m => m.Message)
                .Include(w => w.DocumentReferences).ThenInclude(d => d.Document)
                .Single();

            Assert.Equal(("Enquiry", "3 Bay Road", "Quoting", 1), (loaded.Name, loaded.Address.Address1, loaded.WorkflowStatus.Name, loaded.WorkflowStatus.IsActiveWorkflow));
            Assert.Equal(("Harbour Developments", "sales", "Welcome"),
                (loaded.Client.ClientName, loaded.Client.Salesperson.LogonName, loaded.Client.MessageReferences.Single().Message.Subject));
            var loadedActivity = loaded.Activities.Single();
            Assert.Equal((2, 1, "Quote sent"), (loadedActivity.Duration, loadedActivity.Sequence, loadedActivity.MessageReferences.Single().Message.Subject));
            Assert.Equal("quote.pdf", loaded.DocumentReferences.Single().Document.DocumentPath);
            // The expected "System" is never assigned above, so it must come from a database
            // default on insert.
            Assert.Equal("System", loaded.CreatedBy);
            Assert.InRange(loaded.CreatedOn, before, DateTime.UtcNow.AddSeconds(1));
        }
    }
}
