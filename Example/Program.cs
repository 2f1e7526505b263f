/*
 * Seeds the eVersion database with one complete example and then reads it back through the
 * business layer. It first creates a signed-in user with raw SQL, then inserts lookup rows, a
 * document, its softs, an initial version and a release, passing ids from each insert into the
 * next. A file row written through the LINQ to SQL context is the only step here that ties the
 * release to the document. Finally every document is listed with its softs, initial version and
 * releases.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using BIZ_eVersion;
using DAL_eVersion;
using EL_eVersion;

namespace eVersion.Example
{
    // What the web pages do with the back end: a document with its status, test type, software
    // type and softs, its initial version and a release; then the documents with their versions.
    class Program
    {
        static void Main()
        {
            // Subscribed before any data call, so errors the data layer raises during the rest of
            // the run are printed.
            GenericDal.ErrorEvent += e => Console.WriteLine(e);
            var user = SignedInUser("Ada Lovelace");
            var creator = new AspNetUserEnt { AspUser_ID = user };
            // A fixed timestamp that all other dates derive from: delivery is 14 days later and
            // the release and its file 20 days later.
            var now = new DateTime(2026, 12, 10, 10, 0, 0);

            // The lookup rows come first because the document, softs and versions below refer to
            // them only by the ids these inserts return.
            var statut = DalEversion.StatutDoc_Insert(new StatutDocEnt { Nom_StatutDoc = "Draft" });
            var typeTest = DalEversion.TypeTest_Insert(new TypeTestEnt { Nom_TypeTest = "Functional" });
            var typeSoft = BizEversion.TypeSofts_Insert(new TypeSoftEnt { TypeSoft_Designation = "Firmware" });
            var conclusion = DalEversion.Conclusion_Insert(new ConclusionEnt { Nom_Conclusion = "Accepted" });

            // Only status and test type are set at creation, each as an entity carrying just its
            // id; software type and initial version are attached by the update below.
            var docId = BizEversion.Document_Insert(new DocumentEnt
            {
                VersionSystem_Document = "FW-2026", Version_Document = "1.0", Titre_Document = "Controller firmware",
                CreeLe_Document = now, Creator_Document = creator,
                Statut_Document = new StatutDocEnt { Id_StatutDoc = statut }, Document_TypeTest = new TypeTestEnt { Id_TypeTest = typeTest }
            });
            // Each soft is inserted and its returned id is linked to the document at once, giving
            // two links.
            foreach (var name in new[] { "Bootloader", "Radio stack" })
                BizEversion.SoftInDoc_Insert(BizEversion.Soft_Insert(new SoftEnt { Soft_Name = name, Soft_TypeSoftID = typeSoft }), docId);

            // The initial version is created on its own and becomes part of the document only
            // through the update that follows.
            var versionId = BizEversion.VersionInit_Insert(new VersionInitEnt
            {
                Titre_VersionInit = "First delivery", CreeLe_VersionInit = now, Creator_VersionInit = creator, APropos_VersionInit = "Initial version",
                DateLivraison_VersionInit = now.AddDays(14), RapportTest_VersionInit = "All tests passed",
                Conclusion_VersionInit = new ConclusionEnt { Id_Conclusion = conclusion }, Comment_ConclusionVersionInit = "Ready"
            });
            // The update starts from the document as read back rather than from a new entity, so
            // its other fields are the ones just stored.
            var doc = BizEversion.Select_DocByID(docId);
            doc.Updator_Document = creator;
            doc.ModifieLe_Document = now;
            doc.DateLivrPrevue_Document = now.AddDays(14);
            doc.Document_TypeLogiciel = new TypeSoftEnt { TypeSoft_ID = typeSoft };
            doc.VersionInit_Document = new VersionInitEnt { Id_VersionInit = versionId };
            BizEversion.Document_Update(doc);

            // The release itself carries no document id.
            var releaseId = BizEversion.Release_Insert(new ReleaseEnt
            {
                Titre_Release = "1.1", CreeLe_Release = now.AddDays(20), Creator_Release = creator, APropos_Release = "Fixes",
                ResolBug_Release = "Watchdog reset", VersionCorresp_Release = "FW-2026.1", RapportTest_Release = "Regression passed",
                CommentConclu_Release = "Ready", Conclusion_Release = new ConclusionEnt { Id_Conclusion = conclusion }
            });
            // Bypasses the business layer. InsertOnSubmit only queues the row, and nothing is
            // written until SubmitChanges.
            using (var db = new EversionDataContext(ConfigurationManager.ConnectionStrings["eVersionDBConnectionString"].ConnectionString))
            {
                // The file row holds both docId and releaseId. Its size is 524288 bytes, that is
                // 512 × 1024.
                db.t_File.InsertOnSubmit(new t_File { File_IdDocument = docId, File_IdRelease = releaseId, FileName_File = "fw-1.1.bin", FileSize_File = 524288, DateUpload_File = now.AddDays(20) });
                db.SubmitChanges();
            }

            foreach (var d in BizEversion.SelectAll_Documents())
            {
                Console.WriteLine("Document {0}: {1} {2} ({3}), status {4}, test type {5}, software type {6}, created {7:yyyy-MM-dd} by {8}",
                    d.Id_Document, d.Titre_Document, d.Version_Document, d.VersionSystem_Document, d.Statut_Document.Nom_StatutDoc,
                    d.Document_TypeTest.Nom_TypeTest, d.Document_TypeLogiciel.TypeSoft_Designation, d.CreeLe_Document, d.Creator_Document.AspUser_Name);
                Console.WriteLine("  softs: {0}", string.Join(", ", BizEversion.Select_SoftsByDocID(d.Id_Document).Select(s => s.Soft_Name)));
                // The initial version is optional, so it is printed only when the document has
                // one.
                if (d.VersionInit_Document != null)
                    Console.WriteLine("  initial version {0}: {1}, delivery {2:yyyy-MM-dd}, conclusion {3}", d.VersionInit_Document.Id_VersionInit,
                        d.VersionInit_Document.Titre_VersionInit, d.VersionInit_Document.DateLivraison_VersionInit, d.VersionInit_Document.Conclusion_VersionInit.Nom_Conclusion);
                // Each file prints as name and size, for example "fw-1.1.bin 524288 bytes".
                foreach (var r in d.ListReleases)
                    Console.WriteLine("  release {0}: {1} ({2}), fixes: {3}, files: {4}", r.Id_Release, r.Titre_Release, r.VersionCorresp_Release,
                        r.ResolBug_Release, string.Join(", ", r.ListFilesRelease.Select(f => f.FileName_File + " " + f.FileSize_File + " bytes")));
            }
        }

        // The signed-in user of the web pages: an ASP.NET user with its Usertable row (nothing in the back end adds them).
        static Guid SignedInUser(string p_name)
        {
            // A new id on every call, so each run adds another user rather than reusing one.
            var id = Guid.NewGuid();
            using (var cnx = new SqlConnection(ConfigurationManager.ConnectionStrings["eVersionDBConnectionString"].ConnectionString))
            {
                cnx.Open();
                // Used only when no application row exists yet; NOT EXISTS keeps that first insert
                // from duplicating on later runs.
                var appId = Guid.NewGuid();
                // The user row takes ApplicationId from whichever application row exists, new or
                // old. The Usertable row shares the same UserId.
                new SqlCommand("INSERT INTO aspnet_Applications (ApplicationName, LoweredApplicationName, ApplicationId) SELECT 'eVersion', 'eversion', @app " +
                    "WHERE NOT EXISTS (SELECT 1 FROM aspnet_Applications WHERE LoweredApplicationName = 'eversion');" +
                    "INSERT INTO aspnet_Users (ApplicationId, UserId, UserName, LoweredUserName, IsAnonymous, LastActivityDate) " +
                    "SELECT a.ApplicationId, @id, @name, LOWER(@name), 0, @now FROM aspnet_Applications a WHERE a.LoweredApplicationName = 'eversion';" +
                    "INSERT INTO Usertable (Username, Email, UserId) VALUES (@name, 'ada@example.com', @id)", cnx)
                { Parameters = { new SqlParameter("@app", appId), new SqlParameter("@id", id), new SqlParameter("@name", p_name), new SqlParameter("@now", DateTime.Now) } }.ExecuteNonQuery();
            }
            // Returned as the AspUser_ID of the creator entity.
            return id;
        }
    }
}
