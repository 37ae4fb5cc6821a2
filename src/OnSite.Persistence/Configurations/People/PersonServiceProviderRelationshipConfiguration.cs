/*
 * Configures the person–service provider link. The table name is a literal string, and its casing
 * differs from the class name. The key is PersonID plus ServiceProviderID, and six contact-role
 * flags are each required with a database default of false.
 */
using FenvoRix.OnSite.Domain.People;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace ObteFen.OnSite.Persistence.Configurations.People
{
    public class PersonServiceProviderRelationshipConfiguration : PersonRelationshipBaseConfiguration<PersonServiceProviderRelationship>
    {
        public override void Configure(EntityTypeBuilder<PersonServiceProviderRelationship> builder)
        {
            base.Configure(builder);
            builder.ToTable("PersonServiceproviderRelationship");
            builder.HasKey(x => new { x.PersonID, x.ServiceProviderID });
            // The flags are independent columns, so one person can hold several contact roles for
            // the same provider at once.
            builder.Property(x => x.IsPrimaryContact).HasDefaultValue(false).IsRequired();
            builder.Property(x => x.IsWhsContact).HasDefaultValue(false).IsRequired();
            builder.Property(x => x.IsWorkReleaseContact).HasDefaultValue(false).IsRequired();
            builder.Property(x => x.IsDefectWorkReleaseContact).HasDefaultValue(false).IsRequired();
            builder.Property(x => x.IsDatabuildAccountsContact).HasDefaultValue(false).IsRequired();
            builder.Property(x => x.IsDatabuildOrdersContact).HasDefaultValue(false).IsRequired();
        }

        /// <summary>
        /// Makes Person.ServiceProviderRelationships the inverse, which matches the HasMany
        /// declared in PersonConfiguration.
        /// </summary>
        protected override Expression<Func<Person, IEnumerable<PersonServiceProviderRelationship>>> GetPersonRelationshipCollectionExpression()
        {
            return x=>x.ServiceProviderRelationships;
        }
    }
}
