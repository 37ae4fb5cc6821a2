/*
 * Service type with a description, a system code and an optional WorkCategoryID.
 */
namespace FenvoRix.OnSite.Domain;

public class ServiceType
{
    public int ServiceTypeID { get; set; }
    public string Description { get; set; }
    public string SystemCode { get; set; }
    public int? WorkCategoryID { get; set; }
}
