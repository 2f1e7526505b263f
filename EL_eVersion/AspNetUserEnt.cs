/*
 * Holds one user record as independent get/set properties over private fields, with no validation
 * or other behaviour. DocumentEnt, ReleaseEnt and FileEnt refer to it to record who created,
 * updated or uploaded something.
 */
using System;

namespace EL_eVersion
{
    public class AspNetUserEnt
    {
        /// <summary>
        /// Guid fields start as Guid.Empty until set, so an unassigned id can only be recognised by
        /// comparing it with Guid.Empty.
        /// </summary>
        private Guid m_AspUser_ID;
        private string m_AspUser_Name;
        /// <summary>
        /// Kept apart from m_AspUser_Name, and nothing here derives one from the other, so callers
        /// must set both.
        /// </summary>
        private string m_AspUser_LowName;
        private string m_AspUser_MobileAlias;
        private bool m_AspUser_IsAnonymous;
        private DateTime m_AspUser_LastActivityDate;
        private Guid m_AspUser_AppliID;

        public Guid AspUser_ID
        {
            get { return m_AspUser_ID; }
            set { m_AspUser_ID = value; }
        }

        public string AspUser_Name
        {
            get { return m_AspUser_Name; }
            set { m_AspUser_Name = value; }
        }

        public string AspUser_LowName
        {
            get { return m_AspUser_LowName; }
            set { m_AspUser_LowName = value; }
        }

        public string AspUser_MobileAlias
        {
            get { return m_AspUser_MobileAlias; }
            set { m_AspUser_MobileAlias = value; }
        }

        public bool AspUser_IsAnonymous
        {
            get { return m_AspUser_IsAnonymous; }
            set { m_AspUser_IsAnonymous = value; }
        }

        public DateTime AspUser_LastActivityDate
        {
            get { return m_AspUser_LastActivityDate; }
            set { m_AspUser_LastActivityDate = value; }
        }

        public Guid AspUser_AppliID
        {
            get { return m_AspUser_AppliID; }
            set { m_AspUser_AppliID = value; }
        }
    }
}
