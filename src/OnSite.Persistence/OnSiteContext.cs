using Microsoft.EntityFrameworkCore;

namespace ObteFen.OnSite.Persistence
{
    /// <summary>
    /// The OnSite database context: applies every entity configuration of this assembly.
    /// The caller hands in the provider options (SQL Server in real use).
    /// </summary>
    public class OnSiteContext : DbContext
    {
        public OnSiteContext(DbContextOptions<OnSiteContext> options)
            : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.ApplyConfigurationsFromAssembly(typeof(OnSiteContext).Assembly);
        }
    }
}
