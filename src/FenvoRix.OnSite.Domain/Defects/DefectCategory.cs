/*
 * Defect category with active and default flags and a raw integer Type. IsDefaultNew and
 * IsDefaultFromActivity are separate booleans, so nothing here stops several categories from
 * claiming the same default.
 */
namespace FenvoRix.OnSite.Domain.Defects;

public class DefectCategory
{
    public int DefectCategoryID { get; set; }
    public string Name { get; set; }
    public bool IsActive { get; set; }
    public bool IsDefaultNew { get; set; }
    public bool IsDefaultFromActivity { get; set; }
    public int Type { get; set; }
    public bool SynchronisedByGateway { get; set; }
}
