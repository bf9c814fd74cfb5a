/*
 * Describes a user account: a title, login name and password, each required and limited to 50
 * characters by validation attributes, plus an IsSuperAdmin flag and the UserRole records that tie
 * the user to roles.
 */
namespace Quaberen.Entities
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class UserInfo
    {
        private int id;
        private string userTitle;
        private string username;
        private string password;
        private bool isSuperAdmin;
        private ICollection<UserRole> userRoles;
    

        public UserInfo()
        {
            // Starts as an empty HashSet; since UserRole does not override Equals, the set treats
            // two entries as duplicates only when they are the same instance.
            UserRoles = new HashSet<UserRole>();
        }
    
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        [Required, StringLength(50)]
        public string UserTitle
        {
            get { return userTitle; }
            set { userTitle = value; }
        }

        [Required, StringLength(50)]
        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        [Required, StringLength(50)]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public bool IsSuperAdmin
        {
            get { return isSuperAdmin; }
            set { isSuperAdmin = value; }
        }

        public  virtual ICollection<UserRole> UserRoles
        {
            get { return userRoles; }
            set { userRoles = value; }
        }


    }
}
