/*
 * Data holder with an integer id, a name and a visibility flag, referenced by
 * ReleaseEnt.Conclusion_Release.
 */
namespace EL_eVersion
{
    public class ConclusionEnt
    {

        private int m_Id_Conclusion;
        private string m_Nom_Conclusion;
        /// <summary>
        /// Defaults to false, so a new instance reads as not visible until this is set.
        /// </summary>
        private bool m_IsVisible_Conclusion;

        public int Id_Conclusion
        {
            get { return m_Id_Conclusion; }
            set { m_Id_Conclusion = value; }
        }

        public string Nom_Conclusion
        {
            get { return m_Nom_Conclusion; }
            set { m_Nom_Conclusion = value; }
        }

        public bool IsVisible_Conclusion
        {
            get { return m_IsVisible_Conclusion; }
            set { m_IsVisible_Conclusion = value; }
        }
    }
}
