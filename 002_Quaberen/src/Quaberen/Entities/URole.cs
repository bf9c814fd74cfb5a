/*
 * Defines a role that links to permissions through UserRolePermission records and to users through
 * UserRole records; both collections start as empty HashSets so items can be added right after
 * construction.
 */
namespace Quaberen.Entities
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class URole
    {
        private int id;
        private string roleTitle;
        private ICollection<UserRolePermission> userRolePermissions;
        private ICollection<UserRole> userRoles;
    

        public URole()
        {
            // Assigned through the properties so the collections are not null after construction;
            // a later setter call can still replace them or set them to null.
            UserRolePermissions = new HashSet<UserRolePermission>();
            UserRoles = new HashSet<UserRole>();
        }
    
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        [Required, StringLength(50)]
        public string RoleTitle
        {
            get { return roleTitle; }
            set { roleTitle = value; }
        }

        public  virtual ICollection<UserRolePermission> UserRolePermissions
        {
            get { return userRolePermissions; }
            set { userRolePermissions = value; }
        }

        public  virtual ICollection<UserRole> UserRoles
        {
            get { return userRoles; }
            set { userRoles = value; }
        }


    }
}
