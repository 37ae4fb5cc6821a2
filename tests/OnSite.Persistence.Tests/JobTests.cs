/*
 * Builds one job with every kind of child and saves it all through a client-portal defect request
 * that points at the job and the defect. The children are a job activity, a defect activity with a
 * location, a variation with its approval code and activity, a job location, a document, a message
 * shared by job and activity, and a person link. The test then reads the job with includes and
 * checks each value. It reads the request separately and finally checks the column type the model
 * gives the request's JobID.
 */
using System.Linq;
using FenvoRix.OnSite.Domain.Codes_and_Domains;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Jobs.DefectActivities;
using FenvoRix.OnSite.Domain.Jobs.JobVariations;
using FenvoRix.OnSite.Domain.Locations;
using FenvoRix.OnSite.Domain.People;
using FenvoRix.OnSite.Domain.Users;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace OnSite.Persistence.Tests
{
    public class JobTests
    {
        [Fact]
        public void JobSavesAndLoadsWithItsActivitiesVariationsAndReferences()
        {
            var database = new TestDatabase();
            var service = Graphs.NewService();
            var job = Graphs.NewJob();
            job.ContractValueIncGST = 110000m;
            var activity = new JobActivity { Service = service, Duration = 5 };
            job.JobActivities.Add(activity);
            var defect = new DefectActivity { Service = service, DefectDescription = "Cracked tile", DefectCategoryId = 3, IsBackCharged = true };
            // LocationId 7 here, and LocationID 4 and DefectCategoryId 3 elsewhere, are set as
            // plain numbers with no matching rows created, and are expected back unchanged.
            defect.Locations.Add(new DefectActivityLocation { LocationId = 7 });
            job.DefectActivities.Add(defect);
            var variation = new JobVariation { VariationNumber = 1, Reference = "V-001", VariationAppovalState = new Code { DomainNumber = 12, CodeNumber = 2 } };
            // The variation activity also points straight at the job, so its stored JobID must
            // equal the job's, which the check further down confirms.
            variation.JobVariationActivities.Add(new JobVariationActivity { Service = service, Job = job });
            job.JobVariations.Add(variation);
            job.JobLocations.Add(new JobLocation { LocationID = 4 });
            job.DocumentReferences.Add(new JobDocumentReference { Document = Graphs.NewDocument("plans.pdf") });
            var message = Graphs.NewMessage(new User { LogonName = "site.manager" }, "Slab poured");
            job.MessageReferences.Add(new JobMessageReference { Message = message });
            // One message object is referenced from both the job and the activity, so both
            // references are expected to reach a single message row.
            activity.MessageReferences.Add(new JobChildActivityMessageReference { Message = message });
            job.PersonJobRelationships.Add(new PersonJobRelationship { Person = new Person { FirstName = "Ana" }, RelationshipDescriptor = "Owner" });
            // Only the request is saved; the job, the defect and everything hanging off them are
            // inserted because the request reaches them.
            database.Save(new JobClientPortalDefectRequest { Job = job, CreatedDefectActivity = defect, DefectDescription = "Cracked tile", RequestedBy = "Ana", RequestedByEmail = "ana@example.com" });

            using var context = database.NewContext();
            var loaded = context.Set<Job>()
                .Include(j => j.Client).Include(j => j.Region).Include(j => j.SiteAddress).Include(j => j.WorkflowStatus)
                .Include(j => j.JobActivities).ThenInclude(a => a.MessageReferences).ThenInclude(r => r.Message)
                .Include(j => j.DefectActivities).ThenInclude(d => d.Locations)
                .Include(j => j.JobVariations).ThenInclude(v => v.VariationAppovalState)
                .Include(j => j.JobVariations).ThenInclude(v => v.JobVariationActivities)
                .Include(j => j.JobLocations)
                .Include(j => j.DocumentReferences).ThenInclude(d => d.Document)
                .Include(j => j.MessageReferences).ThenInclude(m => m.Message)
                .Include(j => j.PersonJobRelationships).ThenInclude(p => p.Person)
                .Single();

            Assert.Equal(("Harbour Developments", "Sydney North", "12 Quay Street", "Construction", 110000m),
                (loaded.Client.ClientName, loaded.Region.Description, loaded.SiteAddress.Address1, loaded.WorkflowStatus.Name, loaded.ContractValueIncGST));
            Assert.Equal((5, "Slab poured"), (loaded.JobActivities.Single().Duration, loaded.JobActivities.Single().MessageReferences.Single().Message.Subject));
            var loadedDefect = loaded.DefectActivities.Single();
            Assert.Equal(("Cracked tile", 3, true, 7), (loadedDefect.DefectDescription, loadedDefect.DefectCategoryId, loadedDefect.IsBackCharged, loadedDefect.Locations.Single().LocationId));
            var loadedVariation = loaded.JobVariations.Single();
            Assert.Equal(("V-001", 12, 2), (loadedVariation.Reference, loadedVariation.VariationAppovalState.DomainNumber, loadedVariation.VariationAppovalState.CodeNumber));
            Assert.Equal(loaded.JobID, loadedVariation.JobVariationActivities.Single().JobID);
            Assert.Equal(4, loaded.JobLocations.Single().LocationID);
            Assert.Equal("plans.pdf", loaded.DocumentReferences.Single().Document.DocumentPath);
            Assert.Equal("Slab poured", loaded.MessageReferences.Single().Message.Subject);
            Assert.Equal(("Ana", "Owner"), (loaded.PersonJobRelationships.Single().Person.FirstName, loaded.PersonJobRelationships.Single().RelationshipDescriptor));
            // The request is read on its own, with its defect, to show it was linked to the same
            // saved job and the same defect row.
            var request = context.Set<JobClientPortalDefectRequest>().Include(r => r.CreatedDefectActivity).Single();
            Assert.Equal((loaded.JobID, "Cracked tile", "ana@example.com"), (request.JobID, request.CreatedDefectActivity.DefectDescription, request.RequestedByEmail));
            // GetColumnType reads the store type from the model the provider built; INTEGER is
            // what this SQLite model is expected to report for JobID.
            Assert.Equal("INTEGER", context.Model.FindEntityType(typeof(JobClientPortalDefectRequest)).FindProperty("JobID").GetColumnType());
        }
    }
}
