/*
 * Maps production activities by running the base activity mapping first and then making
 * CompletionDate optional, so an unfinished activity can be saved.
 */
using FenvoRix.OnSite.Domain.Activities;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Activities;

public class ProductionActivityConfiguration<TProdutionActivity> : ActivityConfiguration<TProdutionActivity>
    where TProdutionActivity : ProductionActivity
{
    public override void Configure(EntityTypeBuilder<TProdutionActivity> builder)
    {
        base.Configure(builder);
        builder.Property(x => x.CompletionDate).IsRequired(false);
    }
}
