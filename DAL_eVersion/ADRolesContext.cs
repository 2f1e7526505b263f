/*
 * A LINQ to SQL context opened on the EversionDBConnectionString connection, with two read-only
 * properties. GetRoles gives the role provider's roles plus "None", and GetAllUsers pairs each
 * web-service user with a single role, falling back to that same "None".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Data.Linq;
using System.Web.Security;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using DAL_eVersion.ADWebService;


namespace DAL_eVersion
{
    public class ADRolesContext : DataContext
    {
        public ADRolesContext()
            : base(ConfigurationManager.ConnectionStrings["EversionDBConnectionString"].ConnectionString)
        {
            // The timeout is in seconds, so 3600 allows one-hour queries; with tracking off, the
            // context can only read and cannot submit changes.
            CommandTimeout = 3600;
            ObjectTrackingEnabled = false;
        }

        WebServiceAD service = new WebServiceAD();

        public IEnumerable GetRoles
        {
            get
            {
                string[] noneRole = { "None" };
                // Union drops duplicates, so "None" appears once and comes last, even if a real
                // role has that name.
                return Roles.GetAllRoles().Union(noneRole);
            }
        }

        public IEnumerable GetAllUsers
        {
            get
            {
                // Select is deferred, so role lookups run as the result is enumerated. Users with
                // several roles show only the first, and users with none show "None".
                return service.GetUserEversion().OfType<ActiveDirectoryMembershipUser>().Select(u => new
                {
                    UserName = u.UserName,
                    Email = u.Email,
                    UserId = u.ProviderUserKey,
                    CreatedOn = u.CreationDate,
                    UserRole = Roles.GetRolesForUser(u.UserName).Count() > 0 ? Roles.GetRolesForUser(u.UserName).ElementAt(0) : "None"
                });
            }
        }
    }
}
