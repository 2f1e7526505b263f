/*
 * Data holder for a country with an integer id, a code and two name strings, referenced by
 * CompanyEnt.Company_Country.
 */
namespace EL_eVersion
{
    public class CountryEnt
    {

        private int m_Country_ID;
        private string m_Country_Code;
        /// <summary>
        /// Country_NameFR and Country_NameEN are independent strings, and neither falls back to the
        /// other when it is null.
        /// </summary>
        private string m_Country_NameFR;
        private string m_Country_NameEN;

        public int Country_ID
        {
            get { return m_Country_ID; }
            set { m_Country_ID = value; }
        }

        public string Country_Code
        {
            get { return m_Country_Code; }
            set { m_Country_Code = value; }
        }

        public string Country_NameFR
        {
            get { return m_Country_NameFR; }
            set { m_Country_NameFR = value; }
        }

        public string Country_NameEN
        {
            get { return m_Country_NameEN; }
            set { m_Country_NameEN = value; }
        }
    }
}
