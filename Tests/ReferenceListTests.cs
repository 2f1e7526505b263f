/*
 * Exercises the BizEversion and DalEversion reference lists against eVersionDB: ASP.NET users and
 * roles, companies, conclusions, softs and their types, document statuses, test types and the
 * Usertable, plus one insert the database refuses. Each test makes its own rows with names from
 * TestDb.Unique, because rows from other tests and earlier runs stay in the database. For that
 * reason the full lists are checked with Contains and DoesNotContain rather than by count. Most
 * tests insert, read back by id and update, then delete and check that the id reads as null and is
 * gone from the full list.
 */
using System;
using System.Linq;
using BIZ_eVersion;
using DAL_eVersion;
using EL_eVersion;
using Xunit;

namespace eVersion.Tests
{
    public class ReferenceListTests
    {
        [Fact]
        public void AspNetUsers_ByGuidAndAll()
        {
            var ann = TestDb.NewUser(TestDb.Unique("Ann"));
            var bob = TestDb.NewUser(TestDb.Unique("Bob"));

            var found = BizEversion.Select_AspNetUserByGuid(ann);
            Assert.Equal(ann, found.AspUser_ID);
            // Unique appends a space and eight hex digits, so only the prefix is known.
            Assert.StartsWith("Ann ", found.AspUser_Name);
            Assert.Equal(found.AspUser_Name.ToLowerInvariant(), found.AspUser_LowName);
            Assert.Equal(TestDb.ApplicationId, found.AspUser_AppliID);
            // The last activity time is the fixed value NewUser writes.
            Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), found.AspUser_LastActivityDate);

            var all = BizEversion.SelectAll_AspNetUser().Select(u => u.AspUser_ID).ToList();
            Assert.Contains(ann, all);
            Assert.Contains(bob, all);
        }

        [Fact]
        public void Companies_InsertUpdateDeleteAndList()
        {
            var france = BizEversion.Select_CountryByNameEN("France");
            var japan = BizEversion.Select_CountryByNameEN("Japan");
            var name = TestDb.Unique("ACME");
            var acme = BizEversion.Company_Insert(new CompanyEnt { Company_Name = name, Company_City = "Lyon", Company_Country = france });
            var other = BizEversion.Company_Insert(new CompanyEnt { Company_Name = TestDb.Unique("Kaisha"), Company_City = "Osaka", Company_Country = japan });
            // Expecting the second id to be above the first relies on ids growing with each
            // insert.
            Assert.True(acme > 0 && other > acme);

            var read = BizEversion.Select_CompanyByID(acme);
            Assert.Equal(name, read.Company_Name);
            Assert.Equal("Lyon", read.Company_City);
            // The country comes back as a full entity whose code can be checked.
            Assert.Equal("FR", read.Company_Country.Country_Code);
            // Visible, although the inserted entity never set this flag.
            Assert.True(read.Company_IsVisible);
            Assert.Equal("JP", BizEversion.SelectAll_Company().Single(c => c.Company_ID == other).Company_Country.Country_Code);
            // SelectAll_CompanyByID gives a list, which for this id holds exactly one company.
            Assert.Equal(acme, Assert.Single(BizEversion.SelectAll_CompanyByID(acme)).Company_ID);
            // The name is unique to this run, so its count is exactly 1 here and 0 after the
            // delete.
            Assert.Equal(1, BizEversion.Count_CompanyByName(name));

            read.Company_City = "Nagoya";
            read.Company_Country = japan;
            // Updates return the number of rows changed, 1 for an existing id.
            Assert.Equal(1, BizEversion.Company_Update(read));
            read = BizEversion.Select_CompanyByID(acme);
            Assert.Equal("Nagoya", read.Company_City);
            // Replacing the country entity moves the company to Japan.
            Assert.Equal("Japan", read.Company_Country.Country_NameEN);

            Assert.Equal(1, BizEversion.Company_Delete(acme));
            Assert.Null(BizEversion.Select_CompanyByID(acme));
            Assert.DoesNotContain(BizEversion.SelectAll_Company(), c => c.Company_ID == acme);
            Assert.Equal(0, BizEversion.Count_CompanyByName(name));
        }

        [Fact]
        public void Conclusions_InsertUpdateDeleteAndList()
        {
            // Conclusions, statuses and test types are written through DalEversion and read
            // through BizEversion, so both layers meet the same rows.
            var ok = DalEversion.Conclusion_Insert(new ConclusionEnt { Nom_Conclusion = TestDb.Unique("OK") });
            var ko = DalEversion.Conclusion_Insert(new ConclusionEnt { Nom_Conclusion = TestDb.Unique("KO") });
            // The update entity carries only the id and the new name.
            Assert.Equal(1, DalEversion.Conclusion_Update(new ConclusionEnt { Id_Conclusion = ok, Nom_Conclusion = "Validated" }));
            var read = BizEversion.Select_ConclusionByID(ok);
            Assert.Equal("Validated", read.Nom_Conclusion);
            // Visibility still reads true after that update.
            Assert.True(read.IsVisible_Conclusion);
            var ids = BizEversion.SelectAll_Conclusions().Select(c => c.Id_Conclusion).ToList();
            Assert.Contains(ok, ids);
            Assert.Contains(ko, ids);

            Assert.Equal(1, DalEversion.Conclusion_Delete(ko));
            // A deleted id reads as null rather than throwing.
            Assert.Null(BizEversion.Select_ConclusionByID(ko));
            Assert.DoesNotContain(BizEversion.SelectAll_Conclusions(), c => c.Id_Conclusion == ko);
        }

        [Fact]
        public void Roles_ByIdUserNameAndAll()
        {
            var name = TestDb.Unique("Reviewer");
            var reviewer = TestDb.NewRole(name);
            var writer = TestDb.NewRole(TestDb.Unique("Writer"));
            // The user is put in the reviewer role through aspnet_UsersInRoles, which
            // Select_RoleByUserID then reads back.
            var user = TestDb.NewUser(TestDb.Unique("Carl"), reviewer);

            var byId = BizEversion.Select_RoleByID(reviewer);
            Assert.Equal(name, byId.Role_Name);
            Assert.Equal(name.ToLowerInvariant(), byId.Role_LowerName);
            Assert.Equal(TestDb.ApplicationId, byId.Role_AppID);
            // The description and the lower-case name are exactly what NewRole wrote.
            Assert.Equal("role " + name, byId.Role_Description);
            Assert.Equal(reviewer, BizEversion.Select_RoleByUserID(user).Role_ID);
            Assert.Equal(reviewer, BizEversion.Select_RoleByName(name).Role_ID);
            // An unknown role name gives null.
            Assert.Null(BizEversion.Select_RoleByName("no such role"));
            var all = BizEversion.SelectAll_Roles().Select(r => r.Role_ID).ToList();
            Assert.Contains(reviewer, all);
            Assert.Contains(writer, all);
        }

        [Fact]
        public void Softs_InsertUpdateDeleteAndListByType()
        {
            var os = BizEversion.TypeSofts_Insert(new TypeSoftEnt { TypeSoft_Designation = TestDb.Unique("OS") });
            var tools = BizEversion.TypeSofts_Insert(new TypeSoftEnt { TypeSoft_Designation = TestDb.Unique("Tools") });
            var linux = BizEversion.Soft_Insert(new SoftEnt { Soft_Name = "Linux", Soft_TypeSoftID = os });
            var bsd = BizEversion.Soft_Insert(new SoftEnt { Soft_Name = "BSD", Soft_TypeSoftID = os });

            // Linux was inserted first but is expected second, so the list comes back in name
            // order.
            Assert.Equal(new[] { "BSD", "Linux" }, BizEversion.Select_SoftsByTypeSoftID(os).Select(s => s.Soft_Name));
            // Besides renaming the second soft, the update moves it to the tools type.
            Assert.Equal(1, BizEversion.Soft_Update(new SoftEnt { Soft_ID = bsd, Soft_Name = "FreeBSD", Soft_TypeSoftID = tools }));
            var read = BizEversion.Select_SoftBySoftID(bsd);
            Assert.Equal("FreeBSD", read.Soft_Name);
            Assert.Equal(tools, read.Soft_TypeSoftID);
            Assert.True(read.Soft_IsVisible);
            Assert.Contains(BizEversion.SelectAll_Softs(), s => s.Soft_ID == linux);

            Assert.Equal(1, BizEversion.Soft_Delete(bsd));
            Assert.Null(BizEversion.Select_SoftBySoftID(bsd));
            // Only the first soft is left under the OS type, since the other was moved to tools
            // and deleted, so deleting by type removes 1 row.
            Assert.Equal(1, BizEversion.Soft_DeleteByTypeSoftID(os));
            Assert.Empty(BizEversion.Select_SoftsByTypeSoftID(os));
            Assert.DoesNotContain(BizEversion.SelectAll_Softs(), s => s.Soft_ID == linux);
        }

        [Fact]
        public void DocumentStatuses_InsertUpdateDeleteAndList()
        {
            // Statuses follow the same insert, update, read and delete order as conclusions.
            var draft = DalEversion.StatutDoc_Insert(new StatutDocEnt { Nom_StatutDoc = TestDb.Unique("Draft") });
            var final = DalEversion.StatutDoc_Insert(new StatutDocEnt { Nom_StatutDoc = TestDb.Unique("Final") });
            Assert.Equal(1, DalEversion.StatutDoc_Update(new StatutDocEnt { Id_StatutDoc = draft, Nom_StatutDoc = "In review" }));
            var read = BizEversion.Select_StatutDocByID(draft);
            Assert.Equal("In review", read.Nom_StatutDoc);
            Assert.True(read.IsVisible_StatutDoc);
            Assert.Contains(DalEversion.SelectAll_StatutDoc(), s => s.Id_StatutDoc == final);

            Assert.Equal(1, DalEversion.StatutDoc_Delete(final));
            Assert.Null(BizEversion.Select_StatutDocByID(final));
            Assert.DoesNotContain(DalEversion.SelectAll_StatutDoc(), s => s.Id_StatutDoc == final);
        }

        [Fact]
        public void SoftTypes_WithTheirSofts_CountedByName_DeletedWithTheirSofts()
        {
            var name = TestDb.Unique("Firmware");
            var firmware = BizEversion.TypeSofts_Insert(new TypeSoftEnt { TypeSoft_Designation = name });
            var boot = BizEversion.Soft_Insert(new SoftEnt { Soft_Name = "Boot", Soft_TypeSoftID = firmware });
            BizEversion.Soft_Insert(new SoftEnt { Soft_Name = "Radio", Soft_TypeSoftID = firmware });
            // The second type's name starts with the first's name; the count of 1 below shows that
            // Count_TypeSoftByName matches the whole name, not a prefix.
            var other = BizEversion.TypeSofts_Insert(new TypeSoftEnt { TypeSoft_Designation = name + " 2" });

            var read = BizEversion.Select_TypeSoftsByTypeSoftID(firmware);
            Assert.Equal(name, read.TypeSoft_Designation);
            Assert.True(read.TypeSoft_IsVisible);
            // A type reads back with its softs, here in name order.
            Assert.Equal(new[] { "Boot", "Radio" }, read.TypeSoft_Softs.Select(s => s.Soft_Name));
            // Looking a type up by one of its softs gives the parent type with both softs.
            Assert.Equal(firmware, BizEversion.Select_TypeSoftsBySoftID(boot).TypeSoft_ID);
            Assert.Equal(2, BizEversion.Select_TypeSoftsBySoftID(boot).TypeSoft_Softs.Count);
            Assert.Equal(2, BizEversion.SelectAll_TypeSofts().Single(t => t.TypeSoft_ID == firmware).TypeSoft_Softs.Count);
            // A type with no softs gets an empty list, not null.
            Assert.Empty(BizEversion.SelectAll_TypeSofts().Single(t => t.TypeSoft_ID == other).TypeSoft_Softs);
            Assert.Equal(1, BizEversion.Count_TypeSoftByName(name));

            // Renaming the second type to the first's name is accepted, so type names are not
            // unique and the count becomes 2.
            Assert.Equal(1, BizEversion.TypeSofts_Update(new TypeSoftEnt { TypeSoft_ID = other, TypeSoft_Designation = name }));
            Assert.Equal(2, BizEversion.Count_TypeSoftByName(name));

            // Deleting a type also removes its softs, so afterwards the boot soft reads as null
            // and the type has no softs left.
            Assert.Equal(1, BizEversion.TypeSofts_Delete(firmware));
            Assert.Null(BizEversion.Select_TypeSoftsByTypeSoftID(firmware));
            Assert.Null(BizEversion.Select_SoftBySoftID(boot));
            Assert.Empty(BizEversion.Select_SoftsByTypeSoftID(firmware));
            // The renamed second type remains, so the count falls back to 1.
            Assert.Equal(1, BizEversion.Count_TypeSoftByName(name));
        }

        [Fact]
        public void TestTypes_InsertUpdateDeleteAndList()
        {
            var unit = DalEversion.TypeTest_Insert(new TypeTestEnt { Nom_TypeTest = TestDb.Unique("Unit") });
            var bench = DalEversion.TypeTest_Insert(new TypeTestEnt { Nom_TypeTest = TestDb.Unique("Bench") });
            // Renaming the first type returns 1 row changed.
            Assert.Equal(1, DalEversion.TypeTest_Update(new TypeTestEnt { Id_TypeTest = unit, Nom_TypeTest = "Integration" }));
            var read = BizEversion.Select_TypeTestByID(unit);
            Assert.Equal("Integration", read.Nom_TypeTest);
            Assert.True(read.IsVisible_TypeTest);
            Assert.Contains(BizEversion.SelectAll_TypeTest(), t => t.Id_TypeTest == bench);

            Assert.Equal(1, DalEversion.TypeTest_Delete(bench));
            Assert.Null(BizEversion.Select_TypeTestByID(bench));
            Assert.DoesNotContain(BizEversion.SelectAll_TypeTest(), t => t.Id_TypeTest == bench);
        }

        [Fact]
        public void UserTable_ReadUpdateRoleAndDelete()
        {
            var admin = TestDb.Unique("Admin");
            var adminId = TestDb.NewRole(admin);
            var guest = TestDb.Unique("Guest");
            var guestId = TestDb.NewRole(guest);
            var name = TestDb.Unique("Dora");
            var dora = TestDb.NewUser(name, guestId);
            TestDb.NewUser(TestDb.Unique("Emil"));

            // NewUser fills ADGroup and LdapPath. The user's role comes back as the role's name,
            // not its Guid.
            var byGuid = BizEversion.Select_UserByGuid(dora);
            Assert.Equal(name, byGuid.usertable_username);
            Assert.Equal("eVersion", byGuid.usertable_ADGroup);
            Assert.Equal("LDAP://cn=" + name, byGuid.usertable_LDAPPath);
            Assert.Equal(guest, byGuid.usertable_UserRole);
            // The Usertable id found by Guid leads back to the same user.
            Assert.Equal(dora, BizEversion.Select_UserByID(byGuid.usertable_ID).usertable_UserGUID);
            Assert.Contains(BizEversion.SelectAll_UserTable(), u => u.usertable_UserGUID == dora);

            byGuid.usertable_Email = "dora@example.org";
            byGuid.usertable_UserRole = admin;
            // Updating the Usertable row with a new role name also changes the ASP.NET role
            // membership, as the role read by user id shows.
            Assert.Equal(1, BizEversion.UserTable_UpdateOne(byGuid));
            var read = BizEversion.Select_UserByGuid(dora);
            Assert.Equal("dora@example.org", read.usertable_Email);
            Assert.Equal(admin, read.usertable_UserRole);
            Assert.Equal(adminId, BizEversion.Select_RoleByUserID(dora).Role_ID);

            // UserInRole_UpdateOne works the other way round, going from a role id to the role
            // name that the Usertable read shows.
            Assert.Equal(1, BizEversion.UserInRole_UpdateOne(dora, guestId));
            Assert.Equal(guest, BizEversion.Select_UserByGuid(dora).usertable_UserRole);

            // Deletion is by the Usertable id, not the Guid.
            Assert.Equal(1, BizEversion.UserTable_DeleteOne(read.usertable_ID));
            Assert.Null(BizEversion.Select_UserByID(read.usertable_ID));
            Assert.DoesNotContain(BizEversion.SelectAll_UserTable(), u => u.usertable_UserGUID == dora);
        }

        [Fact]
        public void RefusedCall_GivesTheEmptyValueAndRaisesErrorEventWithTheSqlException()
        {
            int id = -1;
            var stranger = Guid.NewGuid(); // no Usertable row: t_Document.User_IdCreatorDoc is NOT NULL
            // The refused insert returns 0 and raises one error whose command, connection name and
            // parameters show which call failed.
            var errors = GenericDalTests.Errors(() => id = BizEversion.Document_Insert(new DocumentEnt
            {
                VersionSystem_Document = "VS-1", Version_Document = "1.0", Titre_Document = TestDb.Unique("Orphan"), CreeLe_Document = TestDocument.Created,
                Creator_Document = new AspNetUserEnt { AspUser_ID = stranger },
                Statut_Document = new StatutDocEnt(), Document_TypeTest = new TypeTestEnt()
            }));
            Assert.Equal(0, id);
            var error = Assert.Single(errors);
            Assert.Equal("sp_Doc_Insert", error.CommandText);
            Assert.Equal("eVersionDBConnectionString", error.ConnectionStringName);
            Assert.Equal(stranger, error.Parameters["@CreatorID"]);
            var sql = Assert.IsType<System.Data.SqlClient.SqlException>(error.InnerException);
            Assert.Same(sql, ((Exception)error).InnerException); // what a handler of plain exceptions reads
            // SQL Server reports a single error, and its message names the column.
            Assert.Contains("User_IdCreatorDoc", Assert.Single(sql.Errors.Cast<System.Data.SqlClient.SqlError>()).Message);
        }
    }
}
