/*
 * Data holder for one user row: an integer id, short name, user name, AD group, LDAP path, email,
 * a Guid and a role string. Each is a plain get/set property with no checks.
 */
using System;

namespace EL_eVersion
{
    public class UserTableEnt
    {
        private int m_usertable_ID;
        private string m_usertable_shortname;
        private string m_usertable_username;
        private string m_usertable_ADGroup;
        private string m_usertable_LDAPPath;
        private string m_usertable_Email;
        /// <summary>
        /// A Guid that defaults to Guid.Empty. Nothing here ties it to AspNetUserEnt.AspUser_ID, so
        /// any link comes from callers comparing the two.
        /// </summary>
        private Guid m_usertable_UserGUID;
        /// <summary>
        /// The role is held as a string, not a RolesEnt, so matching it against a role's name is
        /// left to callers.
        /// </summary>
        private string m_usertable_UserRole;

        public int usertable_ID
        {
            get { return m_usertable_ID; }
            set { m_usertable_ID = value; }
        }

        public string usertable_shortname
        {
            get { return m_usertable_shortname; }
            set { m_usertable_shortname = value; }
        }

        public string usertable_username
        {
            get { return m_usertable_username; }
            set { m_usertable_username = value; }
        }

        public string usertable_ADGroup
        {
            get { return m_usertable_ADGroup; }
            set { m_usertable_ADGroup = value; }
        }

        public string usertable_LDAPPath
        {
            get { return m_usertable_LDAPPath; }
            set { m_usertable_LDAPPath = value; }
        }

        public string usertable_Email
        {
            get { return m_usertable_Email; }
            set { m_usertable_Email = value; }
        }

        public Guid usertable_UserGUID
        {
            get { return m_usertable_UserGUID; }
            set { m_usertable_UserGUID = value; }
        }

        public string usertable_UserRole
        {
            get { return m_usertable_UserRole; }
            set { m_usertable_UserRole = value; }
        }
    }
}
