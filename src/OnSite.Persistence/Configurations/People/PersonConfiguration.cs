/*
 * Maps the Person table with its key and text length limits, then declares one-to-many collections
 * for each kind of relationship row. Each relationship configuration also declares these links
 * from its own side, using the same navigations and foreign keys. If the two sides named different
 * navigations or keys, EF Core would treat them as separate relationships.
 */
using FenvoRix.OnSite.Domain.People;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.People
{
    public class PersonConfiguration : IEntityTypeConfiguration<Person>
    {
        public void Configure(EntityTypeBuilder<Person> builder)
        {
            builder.ToTable(nameof(Person));
            builder.HasKey(x => x.PersonID);
            builder.Property(x => x.PersonID);
            // Limits: honorific 20, name parts 50, email addresses 250, phone numbers 50.
            builder.Property(x => x.Honorific).HasMaxLength(20);
            builder.Property(x => x.FirstName).HasMaxLength(50);
            builder.Property(x => x.MiddleNames).HasMaxLength(50);
            builder.Property(x => x.LastName).HasMaxLength(50);

            builder.Property(x => x.PersonalEmail).HasMaxLength(250);
            builder.Property(x => x.PersonalMobile).HasMaxLength(50);
            builder.Property(x => x.PersonalPhone).HasMaxLength(50);

            builder.Property(x => x.WorkEmail).HasMaxLength(250);
            builder.Property(x => x.WorkMobile).HasMaxLength(50);
            builder.Property(x => x.WorkPhone).HasMaxLength(50);
            builder.Property(x => x.WorkDirect).HasMaxLength(50);




            builder
                .HasMany(x => x.ClientRelationships)
                .WithOne(x => x.Person)
                .HasForeignKey(x => x.PersonID);

            builder
                .HasMany(x => x.JobRelationships)
                .WithOne(x => x.Person)
                .HasForeignKey(x => x.PersonID);

            // A person-to-person row refers to Person twice. PersonToRelationships holds the rows
            // where this person is PersonID, and PersonFromRelationships holds the rows where this
            // person is Person2ID. Each foreign key needs its own inverse collection.
            builder
                .HasMany(x => x.PersonToRelationships)
                .WithOne(x => x.Person)
                .HasForeignKey(x => x.PersonID);

            builder.HasMany(x => x.PersonFromRelationships)
                .WithOne(x => x.Person2)
                .HasForeignKey(x => x.Person2ID);

            builder
                .HasMany(x => x.ServiceProviderRelationships)
                .WithOne(x => x.Person)
                .HasForeignKey(x => x.PersonID);
        }
    }
}
