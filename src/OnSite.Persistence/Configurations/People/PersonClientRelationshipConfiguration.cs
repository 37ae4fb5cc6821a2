/*
 * Configures the person–client link on top of the shared relationship base, which maps PersonID,
 * the Description column and the Person navigation through the expression returned here. The
 * composite key allows one row per person and client pair. The contact flags and communication
 * group get database defaults.
 */
using FenvoRix.OnSite.Domain.People;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ObteFen.OnSite.Persistence.Configurations.People
{
    public class PersonClientRelationshipConfiguration : PersonRelationshipBaseConfiguration<PersonClientRelationship>
    {
        public override void Configure(EntityTypeBuilder<PersonClientRelationship> builder)
        {
            base.Configure(builder);
            builder.ToTable(nameof(PersonClientRelationship));
            builder.HasKey(x => new { x.PersonID, x.ClientID });
            builder.Property(x => x.IsPrimaryContact).HasDefaultValue(false).IsRequired();
            builder.Property(x => x.IsSecondaryContact).HasDefaultValue(false).IsRequired();
            // default(PreferredCommunicationGroup) is the enum's zero value, and that value
            // becomes the column default.
            builder.Property(x => x.PreferredCommunicationGroup).HasDefaultValue(default(PreferredCommunicationGroup)).IsRequired();
        }
        /// <summary>
        /// The base passes this to WithMany, which makes Person.ClientRelationships the inverse of
        /// each row's Person.
        /// </summary>
        protected override Expression<System.Func<Person, IEnumerable<PersonClientRelationship>>> GetPersonRelationshipCollectionExpression()
        {
            return x=> x.ClientRelationships;
        }
    }
}
