/*
 * Data holder for a software entry with an integer id, a name, a visibility flag and an integer
 * Soft_TypeSoftID.
 */
namespace EL_eVersion
{
    public class SoftEnt
    {

        private int m_Soft_ID;
        private string m_Soft_Name;
        /// <summary>
        /// An integer, not a TypeSoftEnt reference. Nothing keeps it equal to the TypeSoft_ID of a
        /// TypeSoftEnt whose list holds this entry.
        /// </summary>
        private int m_Soft_TypeSoftID;
        private bool m_Soft_IsVisible;

        public int Soft_ID
        {
            get { return m_Soft_ID; }
            set { m_Soft_ID = value; }
        }

        public string Soft_Name
        {
            get { return m_Soft_Name; }
            set { m_Soft_Name = value; }
        }

        public int Soft_TypeSoftID
        {
            get { return m_Soft_TypeSoftID; }
            set { m_Soft_TypeSoftID = value; }
        }

        public bool Soft_IsVisible
        {
            get { return m_Soft_IsVisible; }
            set { m_Soft_IsVisible = value; }
        }
    }
}
