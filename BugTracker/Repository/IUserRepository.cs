/*
 * User table access: list users, save one, or look one up by full name.
 */
using System.Collections.Generic;
using BugTracker.Model;

namespace BugTracker.Repository
{
    public interface IUserRepository
    {
        List<User> GetUserList();

        int SaveUser(User user);

        User GetUserByName(string fullName);
    }
}
