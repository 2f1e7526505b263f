/*
 * Writes the rows the tests need straight into eVersionDB with plain SqlCommands, over the
 * eVersionDBConnectionString entry of the application config. The static constructor makes sure
 * the application row exists before any role or user is added under ApplicationId. NewUser and
 * NewRole return the Guids that the tests then look up through BizEversion.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;

namespace eVersion.Tests
{
    // The tests' own setup: rows that nothing in the code adds (ASP.NET application, users, roles,
    // Usertable), written straight into eVersionDB through the stand-in. The application is the
    // role and profile providers' ("/", as in App.config).
    internal static class TestDb
    {
        internal static readonly Guid ApplicationId = new Guid("6d0e1a2b-0000-4000-8000-00000000e001");

        internal static void Exec(string p_sql, params object[] p_values)
        {
            using (var cnx = new SqlConnection(ConfigurationManager.ConnectionStrings["eVersionDBConnectionString"].ConnectionString))
            using (var cmd = new SqlCommand(p_sql, cnx))
            {
                // Values bind by position to @p0, @p1 and so on, matching the names in the SQL
                // text.
                for (int i = 0; i < p_values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, p_values[i]);
                // Each call opens and disposes its own connection.
                cnx.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static TestDb()
        {
            // The insert runs only when no '/' application exists, so reruns against the same
            // database add nothing. The static field ApplicationId is already set when this runs.
            Exec("INSERT INTO aspnet_Applications (ApplicationName, LoweredApplicationName, ApplicationId) SELECT '/', '/', @p0 " +
                "WHERE NOT EXISTS (SELECT 1 FROM aspnet_Applications WHERE LoweredApplicationName = '/')", ApplicationId);
        }

        internal static string Unique(string p_prefix)
        {
            // Eight hex digits of a new Guid keep names apart across tests and runs.
            return p_prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        internal static Guid NewRole(string p_name)
        {
            var id = Guid.NewGuid();
            Exec("INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) VALUES (@p0, @p1, @p2, @p3, @p4)",
                ApplicationId, id, p_name, p_name.ToLowerInvariant(), "role " + p_name);
            return id;
        }

        // An ASP.NET user with its Usertable row (and role, if any); returns its Guid.
        internal static Guid NewUser(string p_name, Guid? p_roleId = null)
        {
            var id = Guid.NewGuid();
            Exec("INSERT INTO aspnet_Users (ApplicationId, UserId, UserName, LoweredUserName, IsAnonymous, LastActivityDate) VALUES (@p0, @p1, @p2, @p3, 0, @p4)",
                ApplicationId, id, p_name, p_name.ToLowerInvariant(), new DateTime(2026, 12, 1, 8, 30, 0));
            // Shortname takes the first three characters, which names from Unique always have; the
            // email value swaps spaces for dots.
            Exec("INSERT INTO Usertable (Shortname, Username, ADGroup, LdapPath, Email, UserId) VALUES (@p0, @p1, 'eVersion', @p2, @p3, @p4)",
                p_name.Substring(0, 3), p_name, "LDAP://cn=" + p_name, p_name.Replace(' ', '.') + "@example.com", id);
            if (p_roleId != null)
                Exec("INSERT INTO aspnet_UsersInRoles (UserId, RoleId) VALUES (@p0, @p1)", id, p_roleId.Value);
            return id;
        }
    }
}
