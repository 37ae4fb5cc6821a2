/*
 * Saves a staff group linked to a user through a StaffGroupUser row, then loads it from both the
 * group and the user side in one context. It checks the scalar values and that each side points at
 * the same loaded instance.
 */
using System.Linq;
using FenvoRix.OnSite.Domain.Users;
using FenvoRix.OnSite.Domain.Users.Enumerations;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace OnSite.Persistence.Tests
{
    public class UserTests
    {
        [Fact]
        public void StaffGroupSavesAndLoadsItsUsersFromBothSides()
        {
            var database = new TestDatabase();
            var user = new User { LogonName = "ana", Password = "secret", CanAccessInspections = true, LastName = "Silva" };
            var group = new StaffGroup { Name = "Supervisors", SalespersonRole = (SalespersonRole)1, SupervisorRole = (SupervisorRole)2 };
            group.StaffGroupUsers.Add(new StaffGroupUser { User = user });
            // Adding the group also inserts the new user and the link row reachable from it.
            database.Save(group);

            using var context = database.NewContext();
            var loadedGroup = context.Set<StaffGroup>().Include(g => g.StaffGroupUsers).ThenInclude(m => m.User).Single();
            // Both queries run in the same context, so the user found through the group is the
            // same tracked object as the one loaded here.
            var loadedUser = context.Set<User>().Include(u => u.StaffGroupUsers).ThenInclude(m => m.StaffGroup).Single();

            Assert.Equal(("Supervisors", (SalespersonRole)1, (SupervisorRole)2), (loadedGroup.Name, loadedGroup.SalespersonRole, loadedGroup.SupervisorRole));
            // Assert.Same checks reference identity, which holds only because the context resolves
            // both loads to one instance.
            Assert.Same(loadedUser, loadedGroup.StaffGroupUsers.Single().User);
            Assert.Equal(("ana", "secret", true, "Silva"), (loadedUser.LogonName, loadedUser.Password, loadedUser.CanAccessInspections, loadedUser.LastName));
            Assert.Same(loadedGroup, loadedUser.StaffGroupUsers.Single().StaffGroup);
        }
    }
}
