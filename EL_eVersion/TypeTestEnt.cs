/*
 * Data holder with an integer id, a name and a visibility flag, referenced by
 * DocumentEnt.Document_TypeTest.
 */
namespace EL_eVersion
{
    public class TypeTestEnt
    {

        private int m_Id_TypeTest;
        private string m_Nom_TypeTest;
        /// <summary>
        /// A new instance reads as not visible until this is set to true.
        /// </summary>
        private bool m_IsVisible_TypeTest;

        public int Id_TypeTest
        {
            get { return m_Id_TypeTest; }
            set { m_Id_TypeTest = value; }
        }

        public string Nom_TypeTest
        {
            get { return m_Nom_TypeTest; }
            set { m_Nom_TypeTest = value; }
        }

        public bool IsVisible_TypeTest
        {
            get { return m_IsVisible_TypeTest; }
            set { m_IsVisible_TypeTest = value; }
        }
    }
}
