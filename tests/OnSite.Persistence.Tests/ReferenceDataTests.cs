/*
 * Writes one of each reference entity in a single SaveChanges: an address, region, location,
 * service provider, service type, service, defect category and three codes. It then reads each
 * back in a new context and compares values. The address is filled by reflection so every string
 * property is covered, and the codes are fetched by their two-part key.
 */
using System;
using System.Linq;
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Activities;
using FenvoRix.OnSite.Domain.Codes_and_Domains;
using FenvoRix.OnSite.Domain.Defects;
using Xunit;

namespace OnSite.Persistence.Tests
{
    public class ReferenceDataTests
    {
        [Fact]
        public void ReferenceDataSavesAndLoads()
        {
            var database = new TestDatabase();
            var address = new Address();
            // Every public string property is set to its own name, so a column mapped to the wrong
            // property shows up as a mismatched name on read.
            var fields = typeof(Address).GetProperties().Where(field => field.PropertyType == typeof(string)).ToList();
            fields.ForEach(field => field.SetValue(address, field.Name));
            var date = new DateTime(2026, 8, 9);
            using (var context = database.NewContext())
            {
                context.AddRange(address, new Region { Description = "North" }, new Location { Name = "Kitchen", IsActive = true, Sequence = 3 },
                    new ServiceProvider { OrganisationName = "Tile Co", OrganisationTradingAsName = "Tiles", Phone = "02 5550 1234" },
                    new ServiceType { Description = "Tiling", SystemCode = "TIL", WorkCategoryID = 6 },
                    new Service { Description = "Floor tiling", ServiceTypeId = 6, SystemCode = "FT", ClientFriendlyName = "Floors" },
                    new DefectCategory { Name = "Handover", IsActive = true, IsDefaultNew = true, Type = 2, SynchronisedByGateway = true },
                    new Code { DomainNumber = 12, CodeNumber = 2, Boolean1 = true }, new Code { DomainNumber = 12, CodeNumber = 3, Date1 = date },
                    new Code { DomainNumber = 13, CodeNumber = 2 });
                context.SaveChanges();
            }

            using var read = database.NewContext();
            var loaded = read.Set<Address>().Single();
            // The count of 13 pins how many string properties Address has, so adding or removing
            // one makes this fail until the mapping is checked again.
            Assert.Equal(13, fields.Count);
            Assert.All(fields, field => Assert.Equal(field.Name, field.GetValue(loaded)));
            Assert.Equal("North", read.Set<Region>().Single().Description);
            var location = read.Set<Location>().Single();
            Assert.Equal(("Kitchen", true, 3), (location.Name, location.IsActive, location.Sequence));
            var provider = read.Set<ServiceProvider>().Single();
            Assert.Equal(("Tile Co", "Tiles", "02 5550 1234"), (provider.OrganisationName, provider.OrganisationTradingAsName, provider.Phone));
            var serviceType = read.Set<ServiceType>().Single();
            Assert.Equal(("Tiling", "TIL", 6), (serviceType.Description, serviceType.SystemCode, serviceType.WorkCategoryID));
            var service = read.Set<Service>().Single();
            Assert.Equal(("Floor tiling", 6, "FT", "Floors"), (service.Description, service.ServiceTypeId, service.SystemCode, service.ClientFriendlyName));
            var category = read.Set<DefectCategory>().Single();
            // IsDefaultFromActivity is never set and is expected false.
            Assert.Equal(("Handover", true, true, false, 2, true), (category.Name, category.IsActive, category.IsDefaultNew, category.IsDefaultFromActivity, category.Type, category.SynchronisedByGateway));
            // Find takes DomainNumber then CodeNumber; the codes 12/2 and 13/2 share a code
            // number, so both parts are needed to tell them apart.
            Assert.True(read.Set<Code>().Find(12, 2).Boolean1);
            Assert.Equal(date, read.Set<Code>().Find(12, 3).Date1);
        }
    }
}
