/*
 * Defines a permission with a display title and a constant name, both required and capped at 150
 * characters, plus the UserRolePermission records that grant it to roles.
 */
namespace Quaberen.Entities
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class UserPermission
    {
        private int id;
        private string permissionTitle;
        private string permissionConstantName;
        private ICollection<UserRolePermission> userRolePermissions;
    

        public UserPermission()
        {
            // An empty HashSet from the start, so code can add grants at once; duplicates are
            // detected by reference because UserRolePermission keeps default object equality.
            UserRolePermissions = new HashSet<UserRolePermission>();
        }
    
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        [Required, StringLength(150)]
        public string PermissionTitle
        {
            get { return permissionTitle; }
            set { permissionTitle = value; }
        }

        [Required, StringLength(150)]
        public string PermissionConstantName
        {
            get { return permissionConstantName; }
            set { permissionConstantName = value; }
        }

        public  virtual ICollection<UserRolePermission> UserRolePermissions
        {
            get { return userRolePermissions; }
            set { userRolePermissions = value; }
        }


    }
}
