/*
 * Join row linking a DefectActivity to a location by LocationId. It carries no Location
 * navigation.
 */
namespace FenvoRix.OnSite.Domain.Jobs.DefectActivities;

public class DefectActivityLocation
{
    public int DefectActivityId { get; set; }
    public int LocationId { get; set; }
    public virtual DefectActivity DefectActivity { get; set; }
}
