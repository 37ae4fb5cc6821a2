/*
 * Checks three storage rules using jobs from Graphs.NewJob. First, job, defect and variation
 * activities are all stored in one JobChildActivity set, told apart by a JobActivityType column.
 * Second, a job without a client cannot be saved. Third, a second person-job link with the same
 * person and job is rejected. Both refusal tests expect DbUpdateException, so the failure has to
 * arise when saving, not when the objects are built.
 */
using System;
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Jobs.DefectActivities;
using FenvoRix.OnSite.Domain.Jobs.JobVariations;
using FenvoRix.OnSite.Domain.People;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace OnSite.Persistence.Tests
{
    public class JobRuleTests
    {
        [Fact]
        public void JobActivityKindsAreStoredByTheirDiscriminatorAndReadBackFromOneBaseQuery()
        {
            var database = new TestDatabase();
            var service = Graphs.NewService();
            var job = Graphs.NewJob();
            job.JobActivities.Add(new JobActivity { Service = service });
            job.DefectActivities.Add(new DefectActivity { Service = service });
            var variation = new JobVariation { VariationAppovalState = new FenvoRix.OnSite.Domain.Codes_and_Domains.Code() };
            variation.JobVariationActivities.Add(new JobVariationActivity { Service = service, Job = job });
            job.JobVariations.Add(variation);
            database.Save(job);

            using var context = database.NewContext();
            // The result is compared as a dictionary from each activity's type to its stored
            // JobActivityType value, so a kind that is missing, duplicated or stored under another
            // value fails the assertion.
            var storedByKind = TestDatabase.StoredKinds<JobChildActivity>(context, "JobActivityType");

            Assert.Equal(new Dictionary<Type, int>
            {
                [typeof(JobActivity)] = (int)JobActivityType.JobActivity,
                [typeof(DefectActivity)] = (int)JobActivityType.Defect,
                [typeof(JobVariationActivity)] = (int)JobActivityType.Variation
            }, storedByKind);
        }

        [Fact]
        public void JobWithoutItsClientIsRefused()
        {
            var database = new TestDatabase();
            var job = Graphs.NewJob();
            // Clearing only the client leaves region, address and status in place, so the refusal
            // can only come from the missing client.
            job.Client = null;

            Assert.Throws<DbUpdateException>(() => database.Save(job));
        }

        [Fact]
        public void SecondRowWithTheSameCompositeKeyIsRefused()
        {
            var database = new TestDatabase();
            var person = database.Save(new Person { FirstName = "Ana" });
            var job = database.Save(Graphs.NewJob());
            database.Save(new PersonJobRelationship { PersonID = person.PersonID, JobID = job.JobID });

            // Same PersonID and JobID as the row above: the pair forms the key, so this insert is
            // expected to be rejected.
            Assert.Throws<DbUpdateException>(() => database.Save(new PersonJobRelationship { PersonID = person.PersonID, JobID = job.JobID }));
        }
    }
}
