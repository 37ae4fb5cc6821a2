/*
 * Named location with an active flag and a Sequence for ordering.
 */
namespace FenvoRix.OnSite.Domain;

public class Location
{
    public int LocationID { get; set; }
    public bool IsActive { get; set; }
    public string Name { get; set; }
    public int Sequence { get; set; }
}
