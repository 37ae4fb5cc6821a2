/*
 * Writes one Job object graph to the database and reads it back. The first OnSiteContext creates
 * the schema and adds only the root Job; SaveChanges stores the client, region, address, status,
 * activity and service along with it. Only the generated JobID is carried into the second block. A
 * new context built from the same options then queries that row with eager loads, so everything
 * printed comes from the store and not from objects still tracked in memory.
 */
using System;
using System.Linq;
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Activities;
using FenvoRix.OnSite.Domain.Clients;
using FenvoRix.OnSite.Domain.Jobs;
using Microsoft.EntityFrameworkCore;
using ObteFen.OnSite.Persistence;
using OnSite.Stubs;

namespace OnSite.Example
{
    /// <summary>
    /// Saves a job with its client, region, site address, workflow status and one
    /// activity on the SQL Server stand-in, then reads it back in a fresh context.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Both contexts below are built from this one options object, which is how the second
            // block reaches the data the first one wrote.
            var options = SqlServerStandIn.Open();
            // Declared outside both using blocks so the key can outlive the first context and be
            // used as the lookup in the second.
            int jobID;

            using (var context = new OnSiteContext(options))
            {
                // EnsureCreated builds the schema only when the database does not exist yet. It
                // does nothing to an existing one, so a second run writes into the same tables.
                context.Database.EnsureCreated();

                var job = new Job
                {
                    Client = new Client { ClientName = "Harbour Developments" },
                    Region = new Region { Description = "Sydney North" },
                    SiteAddress = new Address { Address1 = "12 Quay Street", Suburb = "Pyrmont", State = "NSW", Postcode = "2009" },
                    WorkflowStatus = new JobWorkflowStatus { Name = "Construction" }
                };
                // Job creates JobActivities as an empty list, so Add works here without building
                // the collection first. Duration is set by hand, and nothing checks it against the
                // two dates.
                job.JobActivities.Add(new JobActivity
                {
                    Service = new Service { Description = "Slab pour" },
                    ForecastedStartDate = new DateTime(2027, 2, 1),
                    ForecastedCompletionDate = new DateTime(2027, 2, 3),
                    Duration = 3
                });

                // Adding the root is enough: the context marks every new object reachable from it
                // for insert, so the client, region, address, status, activity and service need no
                // Add calls of their own.
                context.Add(job);
                context.SaveChanges();
                // Read after SaveChanges, because the key is only filled in by the save.
                jobID = job.JobID;
            }

            // A fresh context has no tracked entities, so the values printed below must come from
            // the query.
            using (var context = new OnSiteContext(options))
            {
                // Each Include loads one navigation read by the prints below, and ThenInclude
                // reaches Service through each activity. Single throws if no row, or more than
                // one, has this key.
                var job = context.Set<Job>()
                    .Include(j => j.Client)
                    .Include(j => j.Region)
                    .Include(j => j.SiteAddress)
                    .Include(j => j.WorkflowStatus)
                    .Include(j => j.JobActivities).ThenInclude(a => a.Service)
                    .Single(j => j.JobID == jobID);

                Console.WriteLine($"Job {job.JobID} for {job.Client.ClientName}");
                Console.WriteLine($"  Region: {job.Region.Description}");
                Console.WriteLine($"  Site:   {job.SiteAddress.Address1}, {job.SiteAddress.Suburb} {job.SiteAddress.State} {job.SiteAddress.Postcode}");
                Console.WriteLine($"  Status: {job.WorkflowStatus.Name}");
                foreach (var activity in job.JobActivities)
                {
                    // The d MMM yyyy format prints the day without a leading zero, a short month
                    // name and a four-digit year. CreatedBy was never assigned when saving, so
                    // whatever the stored column holds is printed.
                    Console.WriteLine($"  Activity {activity.ActivityID}: {activity.Service.Description}, {activity.ForecastedStartDate:d MMM yyyy} to {activity.ForecastedCompletionDate:d MMM yyyy} ({activity.Duration} days, created by {activity.CreatedBy})");
                }
            }
        }
    }
}
