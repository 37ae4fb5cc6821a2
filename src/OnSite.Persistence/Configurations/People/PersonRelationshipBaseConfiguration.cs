/*
 * Shared base for the person relationship mappings. Each subclass calls base.Configure first and
 * then adds its table, key and extra columns. The base maps the descriptor to Description and adds
 * a required link from PersonID to Person, and each subclass supplies the inverse collection
 * through the abstract method.
 */
using FenvoRix.OnSite.Domain.People;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ObteFen.OnSite.Persistence.Configurations.People
{
    public abstract class PersonRelationshipBaseConfiguration<TPersonRelationshipType> : IEntityTypeConfiguration<TPersonRelationshipType>
        where TPersonRelationshipType : PersonRelationshipBase
    {

        /// <summary>
        /// Each subclass returns the Person collection that holds its own row type, so the Person
        /// side of the link matches PersonConfiguration.
        /// </summary>
        protected abstract Expression <System.Func<Person, IEnumerable<TPersonRelationshipType>>>
            GetPersonRelationshipCollectionExpression();
        public virtual void Configure(EntityTypeBuilder<TPersonRelationshipType> builder)
        {
            builder.Property(x => x.PersonID);
            builder.Property(x=> x.RelationshipDescriptor).HasColumnName("Description");
            // IsRequired(true) makes PersonID a non-nullable foreign key, so a relationship row
            // cannot exist without its person.
            builder
                .HasOne(x => x.Person)
                .WithMany(GetPersonRelationshipCollectionExpression())
                .HasForeignKey(x => x.PersonID)
                .IsRequired(true);
        }

    }
}
