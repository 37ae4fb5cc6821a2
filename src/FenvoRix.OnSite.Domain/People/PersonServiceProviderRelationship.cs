/*
 * A person's contact roles at one service provider, held as independent flags. One person can hold
 * several roles at once, and nothing here stops several people from holding the same role.
 */
namespace FenvoRix.OnSite.Domain.People;

public class PersonServiceProviderRelationship : PersonRelationshipBase
{
    public int ServiceProviderID { get; set; }
    public bool IsPrimaryContact { get; set; }
    public bool IsWhsContact { get; set; }
    public bool IsWorkReleaseContact { get; set; }
    public bool IsDefectWorkReleaseContact { get; set; }
    public bool IsDatabuildAccountsContact { get; set; }
    public bool IsDatabuildOrdersContact { get; set; }
}
