/*
 * Gives each test its own database with the OnSiteContext schema already created, plus helpers
 * that save through one context and read through another. Save disposes its context, so the reads
 * do not reuse entities it tracked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
            // The schema must exist before any test opens a context.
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

        /// <summary>
        /// Reads the int property whose name is passed in for each loaded row, keyed by its runtime
        /// type. It throws if two rows share a type.
        /// </summary>
        public static Dictionary<Type, int> StoredKinds<T>(OnSiteContext context, string discriminator) where T : class
            => context.Set<T>().ToList()
                .ToDictionary(entity => entity.GetType(), entity => context.Entry(entity).Property<int>(discriminator).CurrentValue);
    }
}
