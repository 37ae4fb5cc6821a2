using Microsoft.EntityFrameworkCore;
using ObteFen.OnSite.Persistence;
using OnSite.Stubs;

namespace OnSite.Persistence.Tests
{
    /// <summary>
    /// A fresh database on the SQL Server stand-in, with the schema created from OnSiteContext.
    /// </summary>
    public sealed class TestDatabase
    {
        private readonly DbContextOptions<OnSiteContext> options = SqlServerStandIn.Open();

        public TestDatabase()
        {
            using var context = NewContext();
            context.Database.EnsureCreated();
        }

        public OnSiteContext NewContext() => new OnSiteContext(options);

        public T Save<T>(T entity) where T : class
        {
            using var context = NewContext();
            context.Add(entity);
            context.SaveChanges();
            return entity;
        }
    }
}
