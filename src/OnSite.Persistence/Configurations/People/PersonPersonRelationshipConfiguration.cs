/*
 * Configures a link whose two ends are both Person. The key of PersonID plus Person2ID makes the
 * pair ordered, so A to B and B to A are separate rows. The second descriptor is stored in
 * Description2, beside the Description column mapped by the base.
 */
using FenvoRix.OnSite.Domain.People;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ObteFen.OnSite.Persistence.Configurations.People
{
    public class PersonPersonRelationshipConfiguration : PersonRelationshipBaseConfiguration<PersonPersonRelationship>
    {
        public override void Configure(EntityTypeBuilder<PersonPersonRelationship> builder)
        {
            base.Configure(builder);
            builder.ToTable(nameof(PersonPersonRelationship));
            builder.HasKey(x => new { x.PersonID, x.Person2ID });

            builder
                .Property(x => x.RelationshipDescriptor2)
                .HasColumnName("Description2");


            // This is the second end of the link. Its inverse is PersonFromRelationships, while
            // the base ties PersonID to PersonToRelationships through the override below. Marking
            // it required keeps Person2ID non-nullable.
            builder
                .HasOne(x => x.Person2)
                .WithMany(x => x.PersonFromRelationships)
                .HasForeignKey(x => x.Person2ID)
                .IsRequired();
        }

        protected override Expression<Func<Person, IEnumerable<PersonPersonRelationship>>> GetPersonRelationshipCollectionExpression()
        {
            return x => x.PersonToRelationships;
        }
    }
}
