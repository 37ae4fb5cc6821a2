/*
 * Supplies the Entity Framework Core mapping shared by all activity types, as a generic abstract
 * base that derived configurations run through base.Configure. Key, required columns and the
 * Service and User relationships are set once here.
 */
using FenvoRix.OnSite.Domain.Activities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Activities;

public abstract class ActivityConfiguration<TActivity> : IEntityTypeConfiguration<TActivity>
    where TActivity : Activity
{
    public virtual void Configure(EntityTypeBuilder<TActivity> builder)
    {
        builder.HasKey(x => x.ActivityID);
        builder.Property(x => x.ActivityID);
        // UserID is nullable so an activity can exist with no assigned user, and the User
        // relationship below is optional to match.
        builder.Property(x => x.UserID).IsRequired(false);
        builder.Property(x => x.ForecastedStartDate).IsRequired();
        builder.Property(x => x.Duration).IsRequired();
        builder.Property(x => x.ServiceProviderID);
        builder.Property(x => x.ServiceID).IsRequired();
        builder.Property(x => x.Offset);
        builder.Property(x => x.BaselineOffset);
        builder.Property(x => x.BaselineDuration);
        builder.Property(x => x.ForecastedCompletionDate).IsRequired();
        // If CreatedBy is left unset on insert, the database default "System" fills it.
        builder.Property(x => x.CreatedBy).HasDefaultValue("System");
        builder.Property(x => x.Sequence);
        builder.Property(x => x.IsContractComparison).IsRequired();
        builder.Property(x => x.Stoppage).IsRequired();
        builder.Property(x => x.ReforecastBaseline).IsRequired();
        builder.HasOne(x => x.Service)
            .WithMany()
            .HasForeignKey(x => x.ServiceID);
        builder.HasOne(x => x.User)
            .WithMany()
            .HasForeignKey(x => x.UserID)
            .IsRequired(false);
    }
}
