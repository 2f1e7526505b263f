/*
 * Data holder for a role, with Guid fields Role_ID and Role_AppID and the strings Role_Name,
 * Role_LowerName and Role_Description.
 */
using System;

namespace EL_eVersion
{
    public class RolesEnt
    {
        /// <summary>
        /// Both Guid fields default to Guid.Empty until assigned.
        /// </summary>
        private Guid m_Role_ID;
        private Guid m_Role_AppID;
        private string m_Role_Name;
        /// <summary>
        /// Stored independently of Role_Name, and nothing here derives it, so the caller must keep
        /// the two consistent.
        /// </summary>
        private string m_Role_LowerName;
        private string m_Role_Description;

        public Guid Role_ID
        {
            get { return m_Role_ID; }
            set { m_Role_ID = value; }
        }

        public Guid Role_AppID
        {
            get { return m_Role_AppID; }
            set { m_Role_AppID = value; }
        }

        public string Role_Name
        {
            get { return m_Role_Name; }
            set { m_Role_Name = value; }
        }

        public string Role_LowerName
        {
            get { return m_Role_LowerName; }
            set { m_Role_LowerName = value; }
        }

        public string Role_Description
        {
            get { return m_Role_Description; }
            set { m_Role_Description = value; }
        }
    }
}
