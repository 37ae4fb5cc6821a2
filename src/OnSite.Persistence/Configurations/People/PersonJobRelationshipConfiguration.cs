/*
 * Configures the person–job link. The key is PersonID plus JobID, and the Job side is tied to
 * Job.PersonJobRelationships. The base configuration maps the Person side through
 * JobRelationships, using the expression below.
 */
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.People;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ObteFen.OnSite.Persistence.Configurations.People
{
    public class PersonJobRelationshipConfiguration : PersonRelationshipBaseConfiguration<PersonJobRelationship>
    {
        public override void Configure(EntityTypeBuilder<PersonJobRelationship> builder)
        {
            // The base call comes first so the Person link and Description column exist before the
            // table and key are set.
            base.Configure(builder);
            builder.ToTable(nameof(PersonJobRelationship));
            builder.HasKey(x => new {x.PersonID, x.JobID });
            builder
                .HasOne(x => x.Job)
                .WithMany(x => x.PersonJobRelationships)
                .HasForeignKey(x => x.JobID);
        }

        protected override Expression<System.Func<Person, IEnumerable<PersonJobRelationship>>> GetPersonRelationshipCollectionExpression()
        {
            return x => x.JobRelationships;
        }
    }
}
