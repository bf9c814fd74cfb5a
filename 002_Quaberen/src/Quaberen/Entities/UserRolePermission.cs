/*
 * Joins one URole to one UserPermission, carrying each side both as an id and as an object
 * reference.
 */
namespace Quaberen.Entities
{
    public class UserRolePermission
    {
        private int id;
        private int uRoleId;
        private int userPermissionId;
        private UserPermission userPermission;
        private URole uRole;

        public UserRolePermission()
        {
        }
    
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// As in UserRole, URoleId and UserPermissionId are not kept in step with the URole and
        /// UserPermission references; either can be set alone.
        /// </summary>
        public int URoleId
        {
            get { return uRoleId; }
            set { uRoleId = value; }
        }

        public int UserPermissionId
        {
            get { return userPermissionId; }
            set { userPermissionId = value; }
        }

        public virtual UserPermission UserPermission
        {
            get { return userPermission; }
            set { userPermission = value; }
        }

        public virtual URole URole
        {
            get { return uRole; }
            set { uRole = value; }
        }


    }
}
