/*
 * Region lookup with a Description, referenced by Job through RegionID.
 */
namespace FenvoRix.OnSite.Domain;

public class Region
{
    public int RegionID { get; set; }
    public string Description { get; set; }
}
