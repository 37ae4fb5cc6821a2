/*
 * Person with name parts and separate personal and work contact details, all optional strings.
 * Relationship rows connect the person to clients, jobs, service providers and other people, and
 * every collection starts empty. A PersonPersonRelationship carries two person keys, PersonID from
 * its base and Person2ID. That is why person-to-person links appear twice, as
 * PersonToRelationships and PersonFromRelationships: a person can sit on either side of the link.
 */
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.People;

public class Person
{
    public int PersonID { get; set; }
    public string Honorific { get; set; }
    public string FirstName { get; set; }
    public string MiddleNames { get; set; }
    public string LastName { get; set; }
    public string PersonalEmail { get; set; }
    public string PersonalMobile { get; set; }
    public string PersonalPhone { get; set; }
    public string WorkEmail { get; set; }
    public string WorkMobile { get; set; }
    public string WorkPhone { get; set; }
    public string WorkDirect { get; set; }
    public virtual ICollection<PersonClientRelationship> ClientRelationships { get; set; } = new List<PersonClientRelationship>();
    public virtual ICollection<PersonJobRelationship> JobRelationships { get; set; } = new List<PersonJobRelationship>();
    public virtual ICollection<PersonPersonRelationship> PersonToRelationships { get; set; } = new List<PersonPersonRelationship>();
    public virtual ICollection<PersonPersonRelationship> PersonFromRelationships { get; set; } = new List<PersonPersonRelationship>();
    public virtual ICollection<PersonServiceProviderRelationship> ServiceProviderRelationships { get; set; } = new List<PersonServiceProviderRelationship>();
}
