/*
 * Tests the role listing of ADRolesContext and the per-user values of UserProfile against the
 * ASP.NET providers set up for the test host. Request fakes one web request for a named user, so
 * code that reads HttpContext.Current sees a signed-in user. The profile test chains requests to
 * show that values last from one request to the next and stay separate per user.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using DAL_eVersion;
using EL_eVersion;
using Xunit;

namespace eVersion.Tests
{
    public class AspNetProviderTests
    {
        // The host's part: an ASP.NET application at "/" in the tests' folder (its web.config is
        // the tests' App.config), a web request of a signed-in user, the profile saved when it ends.
        static AspNetProviderTests()
        {
            var domain = AppDomain.CurrentDomain;
            domain.SetData(".appVPath", "/");
            domain.SetData(".appPath", domain.BaseDirectory);
            domain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
        }


        /// <summary>
        /// Runs p_page inside a fake request for p_user, who has no roles. The profile is saved
        /// only if p_page returns normally, and HttpContext.Current is always cleared so no context
        /// outlives the call.
        /// </summary>
        static void Request(string p_user, Action p_page)
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()))
            {
                User = new GenericPrincipal(new GenericIdentity(p_user), new string[0])
            };
            try
            {
                p_page();
                // Without this save, the next request for the same user would not see the values
                // just set.
                HttpContext.Current.Profile.Save();
            }
            finally { HttpContext.Current = null; }
        }

        [Fact]
        public void GetRoles_ListsTheProvidersRolesAndNone()
        {
            var admin = TestDb.Unique("Admin");
            var reader = TestDb.Unique("Reader");
            TestDb.NewRole(admin);
            TestDb.NewRole(reader);

            var roles = new ADRolesContext().GetRoles.Cast<string>().ToList();
            Assert.Contains(admin, roles);
            Assert.Contains(reader, roles);
            // Only the last entry is checked exactly: "None" comes after the provider's roles.
            Assert.Equal("None", roles.Last());
        }

        [Fact]
        public void UserProfile_KeepsTheLastConnectionAndCompanyOfEachUser()
        {
            var gina = TestDb.Unique("gina");
            var when = new DateTime(2026, 12, 9, 17, 45, 0);
            Request(gina, () =>
            {
                UserProfile.DateDerniereConnexion = when;
                UserProfile.CompanyId = 42;
                Assert.Equal(42, UserProfile.CompanyId);
            });

            // A second request for the same user reads back what the first one saved.
            Request(gina, () =>
            {
                Assert.Equal(when, UserProfile.DateDerniereConnexion);
                Assert.Equal(42, UserProfile.CompanyId);
            });
            // A different user gets the type defaults, so values are stored per user name.
            Request(TestDb.Unique("hugo"), () =>
            {
                Assert.Equal(default(DateTime), UserProfile.DateDerniereConnexion);
                Assert.Equal(0, UserProfile.CompanyId);
            });
        }
    }
}
