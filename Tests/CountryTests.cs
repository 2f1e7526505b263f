/*
 * Checks the country lookups of BizEversion against the countries already in the database: the
 * full list, and lookups by code, English name and ID, plus a null result for an unknown name.
 */
using BIZ_eVersion;
using Xunit;

namespace eVersion.Tests
{
    public class CountryTests
    {
        [Fact]
        public void Countries_AreListedAndFoundByIdAndEnglishName()
        {
            var all = BizEversion.SelectAll_Country();
            Assert.True(all.Count > 200);
            var france = all.Find(c => c.Country_Code == "FR");
            Assert.Equal("France", france.Country_NameEN);
            Assert.Equal("France", france.Country_NameFR);

            var germany = BizEversion.Select_CountryByNameEN("Germany");
            Assert.Equal("DE", germany.Country_Code);
            Assert.Equal("Allemagne", germany.Country_NameFR);
            Assert.Equal("Germany", BizEversion.Select_CountryByID(germany.Country_ID).Country_NameEN);

            // An unknown English name yields null rather than throwing.
            Assert.Null(BizEversion.Select_CountryByNameEN("Atlantis"));
        }
    }
}
