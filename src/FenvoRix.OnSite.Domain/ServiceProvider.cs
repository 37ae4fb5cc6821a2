/*
 * Service provider organisation with a name, a trading-as name and a phone number.
 */
namespace FenvoRix.OnSite.Domain;

public class ServiceProvider
{
    public int ServiceProviderID { get; set; }
    public string OrganisationName { get; set; }
    public string Phone { get; set; }
    public string OrganisationTradingAsName { get; set; }
}
