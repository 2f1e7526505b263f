/*
 * Data holder with an integer id, a name and a visibility flag, referenced by
 * DocumentEnt.Statut_Document.
 */
namespace EL_eVersion
{
    public class StatutDocEnt
    {

        private int m_Id_StatutDoc;
        private string m_Nom_StatutDoc;
        /// <summary>
        /// Defaults to false when not set, like the other visibility flags in these holders.
        /// </summary>
        private bool m_IsVisible_StatutDoc;

        public int Id_StatutDoc
        {
            get { return m_Id_StatutDoc; }
            set { m_Id_StatutDoc = value; }
        }

        public string Nom_StatutDoc
        {
            get { return m_Nom_StatutDoc; }
            set { m_Nom_StatutDoc = value; }
        }

        public bool IsVisible_StatutDoc
        {
            get { return m_IsVisible_StatutDoc; }
            set { m_IsVisible_StatutDoc = value; }
        }
    }
}
