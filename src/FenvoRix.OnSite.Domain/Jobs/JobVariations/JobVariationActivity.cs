/*
 * Job child activity that may belong to a JobVariation. JobVariationID is nullable, so the
 * activity can exist without one.
 */
namespace FenvoRix.OnSite.Domain.Jobs.JobVariations;

public class JobVariationActivity : JobChildActivity
{
    public int? JobVariationID { get; set; }
    public virtual JobVariation JobVariation { get; set; }
    public virtual Job Job { get; set; }
}
