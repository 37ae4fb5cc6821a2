/*
 * Saves one person with a client link, a job link, a link to a second person and a
 * service-provider link. It then loads every person with their relationship collections and checks
 * both sides. The person-to-person link appears in the first person's PersonToRelationships and in
 * the partner's PersonFromRelationships, and must be one and the same object.
 */
using System.Linq;
using FenvoRix.OnSite.Domain.People;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace OnSite.Persistence.Tests
{
    public class PeopleTests
    {
        [Fact]
        public void PersonSavesAndLoadsEveryKindOfRelationship()
        {
            var database = new TestDatabase();
            var person = new Person { FirstName = "Ana", WorkEmail = "ana@example.com" };
            var partner = new Person { FirstName = "Ben" };
            // ClientID 5 and ServiceProviderID 8 below are plain numbers with no such rows
            // created; IsPrimaryContact is never set and is expected false.
            person.ClientRelationships.Add(new PersonClientRelationship { ClientID = 5, IsSecondaryContact = true, PreferredCommunicationGroup = (PreferredCommunicationGroup)2 });
            var job = Graphs.NewJob();
            person.JobRelationships.Add(new PersonJobRelationship { Job = job, RelationshipDescriptor = "Owner" });
            person.PersonToRelationships.Add(new PersonPersonRelationship { Person2 = partner, RelationshipDescriptor = "Spouse of", RelationshipDescriptor2 = "Married to" });
            person.ServiceProviderRelationships.Add(new PersonServiceProviderRelationship { ServiceProviderID = 8, IsWhsContact = true, IsDatabuildOrdersContact = true });
            database.Save(person);

            using var context = database.NewContext();
            var people = context.Set<Person>()
                .Include(p => p.ClientRelationships)
                .Include(p => p.JobRelationships).ThenInclude(r => r.Job)
                .Include(p => p.PersonToRelationships)
                .Include(p => p.PersonFromRelationships)
                .Include(p => p.ServiceProviderRelationships)
                .ToList();
            // The partner is inserted too, so both people come back from one query and are told
            // apart by first name.
            var loaded = people.Single(p => p.FirstName == "Ana");
            var loadedPartner = people.Single(p => p.FirstName == "Ben");

            Assert.Equal("ana@example.com", loaded.WorkEmail);
            var client = loaded.ClientRelationships.Single();
            Assert.Equal((5, false, true, (PreferredCommunicationGroup)2), (client.ClientID, client.IsPrimaryContact, client.IsSecondaryContact, client.PreferredCommunicationGroup));
            Assert.Equal(("Owner", job.JobID), (loaded.JobRelationships.Single().RelationshipDescriptor, loaded.JobRelationships.Single().Job.JobID));
            var toPartner = loaded.PersonToRelationships.Single();
            Assert.Equal(("Spouse of", "Married to"), (toPartner.RelationshipDescriptor, toPartner.RelationshipDescriptor2));
            Assert.Same(toPartner, loadedPartner.PersonFromRelationships.Single());
            // The first person is only the from side of the link, so nothing names them as the
            // second party.
            Assert.Empty(loaded.PersonFromRelationships);
            var provider = loaded.ServiceProviderRelationships.Single();
            Assert.Equal((8, true, false, true), (provider.ServiceProviderID, provider.IsWhsContact, provider.IsPrimaryContact, provider.IsDatabuildOrdersContact));
        }
    }
}
