/*
 * Static accessors over two values in the current request's profile. They rely on
 * HttpContext.Current and so need a web request.
 */
using System;
using System.Web.Profile;
using System.Web;

namespace EL_eVersion
{
    public class UserProfile : ProfileInfo
    {
        public static DateTime DateDerniereConnexion
        {
            set { HttpContext.Current.Profile.SetPropertyValue("DateDerniereConnexion", value); }
            get { return (DateTime)HttpContext.Current.Profile.GetPropertyValue("DateDerniereConnexion"); }
        }

        public static int CompanyId
        {
            set { HttpContext.Current.Profile.SetPropertyValue("CompId", value); }
            // Stored under the key CompId. The getter parses its text, so a missing or non-numeric
            // value throws.
            get { return int.Parse(HttpContext.Current.Profile.GetPropertyValue("CompId").ToString()); }
        }
    }
}
