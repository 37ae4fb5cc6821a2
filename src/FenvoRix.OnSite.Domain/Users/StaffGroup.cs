/*
 * Named staff group with a salesperson role and a supervisor role. Both roles are None on a new
 * instance, because None is each enum's zero value. Its users are linked through StaffGroupUsers,
 * which starts empty.
 */
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Users.Enumerations;

namespace FenvoRix.OnSite.Domain.Users;

public class StaffGroup
{
    public int StaffGroupID { get; set; }
    public string Name { get; set; }
    public SalespersonRole SalespersonRole { get; set; }
    public SupervisorRole SupervisorRole { get; set; }
    public virtual ICollection<StaffGroupUser> StaffGroupUsers { get; set; } = new List<StaffGroupUser>();
}
