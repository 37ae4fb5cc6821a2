/*
 * Service entry reached through Activity's Service navigation. Its key is spelled ServiceId.
 */
namespace FenvoRix.OnSite.Domain.Activities;

public class Service
{
    public int ServiceId { get; set; }
    public int ServiceTypeId { get; set; }
    public string SystemCode { get; set; }
    public string Description { get; set; }
    public string ClientFriendlyName { get; set; }
}
