/*
 * Builds new, unsaved entities with their links filled in, so a test can put one into a graph and
 * save it. Every call creates fresh objects, so a graph that calls NewDocument twice, as the
 * inspection test does, carries two separate document types.
 */
using System;
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Activities;
using FenvoRix.OnSite.Domain.Clients;
using FenvoRix.OnSite.Domain.Documents;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Messages;
using FenvoRix.OnSite.Domain.Users;

namespace OnSite.Persistence.Tests
{
    /// <summary>
    /// Unsaved entities holding the links that the configurations require.
    /// </summary>
    public static class Graphs
    {
        /// <summary>
        /// Each job gets its own client, region, site address and status, so a test can provoke a
        /// refusal by clearing just one of them, as JobRuleTests does with Client.
        /// </summary>
        public static Job NewJob() => new Job
        {
            Client = new Client { ClientName = "Harbour Developments" },
            Region = new Region { Description = "Sydney North" },
            SiteAddress = new Address { Address1 = "12 Quay Street" },
            WorkflowStatus = new JobWorkflowStatus { Name = "Construction" }
        };

        public static Service NewService() => new Service { Description = "Tiling" };

        public static Document NewDocument(string path) => new Document
        {
            DocumentPath = path,
            Description = path,
            AttachedOn = new DateTime(2026, 3, 4),
            DocumentType = new DocumentType { Description = "Plan" }
        };

        public static Message NewMessage(User from, string subject) => new Message
        {
            FromUser = from,
            Subject = subject,
            CreatedOnUTC = new DateTime(2026, 5, 6, 7, 8, 9)
        };
    }
}
