// Stand-in for SQL Server, which can't be had here: an open in-memory SQLite
// connection, with SQL Server's getutcdate() and getdate() added as functions,
// handed to OnSiteContext as its options. Only the tests and the example use it.
using System;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using ObteFen.OnSite.Persistence;

namespace OnSite.Stubs
{
    public static class SqlServerStandIn
    {
        /// <summary>
        /// Opens a new empty in-memory database; every context built from the
        /// options returned shares it while the options live.
        /// </summary>
        public static DbContextOptions<OnSiteContext> Open()
        {
            var connection = new SqliteConnection("Data Source=:memory:");
            // Unlike SQL Server, data vanishes when this connection closes.
            connection.Open();
            connection.CreateFunction("getutcdate", () => DateTime.UtcNow);
            connection.CreateFunction("getdate", () => DateTime.Now);
            return new DbContextOptionsBuilder<OnSiteContext>().UseSqlite(connection).Options;
        }
    }
}
