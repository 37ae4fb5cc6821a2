/*
 * Pairs one user with one staff group, holding both IDs and navigation properties.
 */
namespace FenvoRix.OnSite.Domain.Users;

public class StaffGroupUser
{
    public int UserID { get; set; }
    public virtual User User { get; set; }
    public int StaffGroupID { get; set; }
    public virtual StaffGroup StaffGroup { get; set; }
}
