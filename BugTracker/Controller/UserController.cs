/*
 * Thin pass-through from the forms to the user repository for listing users, saving them and
 * looking them up by full name, all against the Bug.db path built in the constructor.
 */
namespace BugTracker.Controller
{
    using System.Collections.Generic;
    using System.IO;
    using BugTracker.Model;
    using BugTracker.Repository;

    public class UserController
    {
        private IUserRepository _userRepository;

        public UserController()
        {
            string connectionString = "Data Source=" + Path.GetFullPath("..\\..\\Database\\Bug.db");
            _userRepository = new UserRepository(connectionString);
        }

        public List<User> GetUserList()
        {
            return _userRepository.GetUserList();
        }

        public void SaveUser(User newUser)
        {
            _userRepository.SaveUser(newUser);
        }

        public User GetUserByName(string name)
        {
            return _userRepository.GetUserByName(name);
        }
    }
}
