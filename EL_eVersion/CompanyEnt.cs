/*
 * Plain data holder for a company: an integer id, a name, a city, a visibility flag and a
 * CountryEnt reference, with no logic beyond field access.
 */
namespace EL_eVersion
{
    public class CompanyEnt
    {

        private int m_Company_ID;
        private string m_Company_Name;
        /// <summary>
        /// Holds the CountryEnt by reference, so it is null until assigned, and changes made
        /// through it show in every other holder of the same instance.
        /// </summary>
        private CountryEnt m_Company_Country;
        private string m_Company_City;
        private bool m_Company_IsVisible;

        public int Company_ID
        {
            get { return m_Company_ID; }
            set { m_Company_ID = value; }
        }

        public string Company_Name
        {
            get { return m_Company_Name; }
            set { m_Company_Name = value; }
        }

        public CountryEnt Company_Country
        {
            get { return m_Company_Country; }
            set { m_Company_Country = value; }
        }

        public string Company_City
        {
            get { return m_Company_City; }
            set { m_Company_City = value; }
        }

        public bool Company_IsVisible
        {
            get { return m_Company_IsVisible; }
            set { m_Company_IsVisible = value; }
        }
    }
}
