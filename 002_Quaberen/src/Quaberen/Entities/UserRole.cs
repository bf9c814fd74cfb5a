/*
 * Joins one UserInfo to one URole, holding both their ids and their object references.
 */
namespace Quaberen.Entities
{
    public class UserRole
    {
        private int id;
        private int userInfoId;
        private int uRoleId;
        private URole uRole;
        private UserInfo userInfo;
        public UserRole()
        {
        }
    
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// The id and the UserInfo reference are separate fields with no code keeping them in step,
        /// so setting one leaves the other unchanged.
        /// </summary>
        public int UserInfoId
        {
            get { return userInfoId; }
            set { userInfoId = value; }
        }

        public int URoleId
        {
            get { return uRoleId; }
            set { uRoleId = value; }
        }

        public virtual URole URole
        {
            get { return uRole; }
            set { uRole = value; }
        }

        public virtual UserInfo UserInfo
        {
            get { return userInfo; }
            set { userInfo = value; }
        }


    }
}
