/*
 * Site and postal address made only of optional strings, with nothing here checking their format.
 * Postcode is text, so leading zeros are kept. Job.SiteAddress and ClientWorkflow.Address point to
 * rows of this type.
 */
namespace FenvoRix.OnSite.Domain;

public class Address
{
    public int AddressID { get; set; }
    public string Address1 { get; set; }
    public string Address2 { get; set; }
    public string Suburb { get; set; }
    public string State { get; set; }
    public string Postcode { get; set; }
    public string Country { get; set; }
    public string LotNumber { get; set; }
    public string DpLotNumber { get; set; }
    public string BlockNumber { get; set; }
    public string SectionNumber { get; set; }
    public string PoBoxNumber { get; set; }
    public string PropertyName { get; set; }
    public string MapFriendlyAddress { get; set; }
}
