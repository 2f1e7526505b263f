/*
 * Data holder for a software type: an integer id, a designation, a visibility flag and a list of
 * SoftEnt entries.
 */
using System.Collections.Generic;

namespace EL_eVersion
{
    public class TypeSoftEnt
    {

        private int m_TypeSoft_ID;
        private string m_TypeSoft_Designation;
        /// <summary>
        /// Null until assigned and returned as the same list instance. DocumentEnt keeps its own
        /// separate TypeSoft_Softs list.
        /// </summary>
        private List<SoftEnt> m_TypeSoft_Softs;
        private bool m_TypeSoft_IsVisible;

        public int TypeSoft_ID
        {
            get { return m_TypeSoft_ID; }
            set { m_TypeSoft_ID = value; }
        }

        public string TypeSoft_Designation
        {
            get { return m_TypeSoft_Designation; }
            set { m_TypeSoft_Designation = value; }
        }

        public List<SoftEnt> TypeSoft_Softs
        {
            get { return m_TypeSoft_Softs; }
            set { m_TypeSoft_Softs = value; }
        }

        public bool TypeSoft_IsVisible
        {
            get { return m_TypeSoft_IsVisible; }
            set { m_TypeSoft_IsVisible = value; }
        }
    }
}
