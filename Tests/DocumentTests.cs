/*
 * Integration tests for documents and their parts, run through BizEversion and DalEversion against
 * the database named in the configuration. TestDocument builds a full document: lookup rows and a
 * user, then the document, its initial version linked by an update, soft links, two releases and
 * five attached files, each with a TestDb.Unique name. Each test builds its own TestDocument
 * instances. It then reads, lists, updates or deletes through the business and data layers, and
 * compares the results with the ids and fixed values the builder kept.
 */
using System;
using System.Configuration;
using System.Linq;
using BIZ_eVersion;
using DAL_eVersion;
using EL_eVersion;
using Xunit;

namespace eVersion.Tests
{
    // A document as the web pages make it: status, test type, software type, two softs,
    // its initial version and two releases, with files attached through EversionDataContext.
    internal class TestDocument
    {
        /// <summary>
        /// One fixed timestamp for every row TestDocument writes, so tests can compare exact
        /// values. Derived dates are offsets of it; for example, the version init delivery date is
        /// seven days later.
        /// </summary>
        internal static readonly DateTime Created = new DateTime(2026, 11, 2, 9, 15, 30);
        internal Guid User;
        /// <summary>
        /// Ids returned by the insert calls, kept so tests can look each row up and compare against
        /// them.
        /// </summary>
        internal int UserTableId, Statut, TypeTest, TypeSoft, Conclusion, Id, VersionInit, Release1, Release2;
        internal int[] Softs;

        internal TestDocument(string p_title)
        {
            User = TestDb.NewUser(TestDb.Unique("Fred"));
            // Entities refer to the user by its Guid, but file rows store the user table's integer
            // id, so both are kept.
            UserTableId = BizEversion.Select_UserByGuid(User).usertable_ID;
            Statut = DalEversion.StatutDoc_Insert(new StatutDocEnt { Nom_StatutDoc = TestDb.Unique("Draft") });
            TypeTest = DalEversion.TypeTest_Insert(new TypeTestEnt { Nom_TypeTest = TestDb.Unique("Unit") });
            TypeSoft = BizEversion.TypeSofts_Insert(new TypeSoftEnt { TypeSoft_Designation = TestDb.Unique("Firmware") });
            // Array order is Boot then Radio, and SoftsConclusionStatusAndTestType_OfADocument
            // compares the ids in that order.
            Softs = new[] { "Boot", "Radio" }.Select(n => BizEversion.Soft_Insert(new SoftEnt { Soft_Name = n, Soft_TypeSoftID = TypeSoft })).ToArray();
            Conclusion = DalEversion.Conclusion_Insert(new ConclusionEnt { Nom_Conclusion = TestDb.Unique("OK") });

            // The insert sets only the title, the versions, the creation date, the creator, the
            // status and the test type. The remaining fields, including the initial version, are
            // filled by the Document_Update below.
            Id = BizEversion.Document_Insert(new DocumentEnt
            {
                VersionSystem_Document = "VS-1", Version_Document = "1.0", Titre_Document = p_title, CreeLe_Document = Created,
                Creator_Document = new AspNetUserEnt { AspUser_ID = User },
                Statut_Document = new StatutDocEnt { Id_StatutDoc = Statut },
                Document_TypeTest = new TypeTestEnt { Id_TypeTest = TypeTest }
            });
            // The initial version is inserted after the document, then linked to it through the
            // update.
            VersionInit = BizEversion.VersionInit_Insert(NewVersionInit("Initial " + p_title));
            // The update works on the document as read back, with the inserted fields already in
            // it.
            var doc = BizEversion.Select_DocByID(Id);
            doc.Updator_Document = new AspNetUserEnt { AspUser_ID = User };
            doc.ModifieLe_Document = Created.AddDays(1);
            doc.DateLivrPrevue_Document = Created.AddDays(30);
            doc.Document_TypeLogiciel = new TypeSoftEnt { TypeSoft_ID = TypeSoft };
            doc.TypeCarte_Document = "Card-A";
            doc.VersionInit_Document = new VersionInitEnt { Id_VersionInit = VersionInit };
            BizEversion.Document_Update(doc);
            // Each soft is linked to the document separately.
            foreach (var soft in Softs) BizEversion.SoftInDoc_Insert(soft, Id);

            Release1 = BizEversion.Release_Insert(NewRelease("R1 " + p_title));
            Release2 = BizEversion.Release_Insert(NewRelease("R2 " + p_title));
            // Five files in three scopes: spec.doc on the document only, initial.zip on the
            // version init, r1.zip and r1-notes.txt on Release1 in that order, and r2.zip on
            // Release2. Tests rely on these counts and this order.
            Attach("spec.doc", null, null);
            Attach("initial.zip", null, VersionInit);
            Attach("r1.zip", Release1, null);
            Attach("r1-notes.txt", Release1, null);
            Attach("r2.zip", Release2, null);
        }

        /// <summary>
        /// Template shared by the constructor and by the spare version in
        /// InitialVersions_InsertUpdateReadAndDelete. Its delivery date of Created plus seven days
        /// and its comment "fine" are asserted later.
        /// </summary>
        internal VersionInitEnt NewVersionInit(string p_title)
        {
            return new VersionInitEnt
            {
                Titre_VersionInit = p_title, CreeLe_VersionInit = Created, Creator_VersionInit = new AspNetUserEnt { AspUser_ID = User },
                APropos_VersionInit = "about", DateLivraison_VersionInit = Created.AddDays(7), RapportTest_VersionInit = "report",
                Conclusion_VersionInit = new ConclusionEnt { Id_Conclusion = Conclusion }, Comment_ConclusionVersionInit = "fine"
            };
        }

        /// <summary>
        /// The about, bug and correspondence texts embed p_title, so a test can rebuild them from
        /// the title it reads back; for example, title "R1 x" gives "corresp R1 x".
        /// </summary>
        internal ReleaseEnt NewRelease(string p_title)
        {
            return new ReleaseEnt
            {
                Titre_Release = p_title, CreeLe_Release = Created, Creator_Release = new AspNetUserEnt { AspUser_ID = User },
                APropos_Release = "about " + p_title, ResolBug_Release = "bugs " + p_title, VersionCorresp_Release = "corresp " + p_title,
                RapportTest_Release = "report", CommentConclu_Release = "comment", Conclusion_Release = new ConclusionEnt { Id_Conclusion = Conclusion }
            };
        }

        /// <summary>
        /// Returns a new LINQ to SQL context on the eVersionDBConnectionString connection string
        /// for each call, and the caller disposes it.
        /// </summary>
        internal static EversionDataContext Context()
        {
            return new EversionDataContext(ConfigurationManager.ConnectionStrings["eVersionDBConnectionString"].ConnectionString);
        }

        /// <summary>
        /// Inserts a file row directly through the data context rather than the business layer.
        /// p_release and p_versionInit are null when the file belongs to neither.
        /// </summary>
        internal t_File Attach(string p_name, int? p_release, int? p_versionInit)
        {
            using (var db = Context())
            {
                // The size is the name's length, so spec.doc is stored as 8, the value
                // Files_OfTheDocumentItsInitialVersionAndARelease asserts.
                var file = new t_File
                {
                    File_IdDocument = Id, File_IdRelease = p_release, File_IdVersionInit = p_versionInit, FileName_File = p_name,
                    FileContent_File = "application/octet-stream", FileSize_File = p_name.Length, FilePath_File = "/files/" + p_name,
                    DateUpload_File = Created, UploaderId_File = UserTableId
                };
                db.t_File.InsertOnSubmit(file);
                db.SubmitChanges();
                return file;
            }
        }
    }

    public class DocumentTests
    {
        [Fact]
        public void Documents_InsertUpdateRead_AndListedWithReleasesVersionAndFiles()
        {
            var title = TestDb.Unique("Spec");
            var made = new TestDocument(title);
            // A second document checks that listings hold more than one document, and gives the
            // update below another document's version init to point at.
            var other = new TestDocument(TestDb.Unique("Other"));
            using (var db = TestDocument.Context())
            {
                db.t_Conclusion.Single(c => c.Id_Conclusion == made.Conclusion).IsVisible_Conclusion = false; // hidden; the version stays visible
                db.SubmitChanges();
            }

            // Every field set by either the insert or the constructor's update is read back here.
            var doc = BizEversion.Select_DocByID(made.Id);
            Assert.Equal(title, doc.Titre_Document);
            Assert.Equal("VS-1", doc.VersionSystem_Document);
            Assert.Equal(TestDocument.Created, doc.CreeLe_Document);
            Assert.Equal(TestDocument.Created.AddDays(1), doc.ModifieLe_Document);
            Assert.Equal(made.User, doc.Creator_Document.AspUser_ID);
            Assert.Equal(made.Statut, doc.Statut_Document.Id_StatutDoc);
            Assert.Equal(made.TypeTest, doc.Document_TypeTest.Id_TypeTest);
            Assert.Equal(made.TypeSoft, doc.Document_TypeLogiciel.TypeSoft_ID);
            Assert.Equal("Card-A", doc.TypeCarte_Document);
            Assert.Equal(made.VersionInit, doc.VersionInit_Document.Id_VersionInit);
            Assert.Equal("Initial " + title, doc.VersionInit_Document.Titre_VersionInit);
            // The conclusion flag comes from the row hidden above.
            Assert.False(doc.VersionInit_Document.Conclusion_VersionInit.IsVisible_Conclusion);
            Assert.True(doc.VersionInit_Document.IsVisible_VersionInit);

            var listed = BizEversion.SelectAll_Documents();
            Assert.Contains(listed, d => d.Id_Document == other.Id);
            var mine = listed.Single(d => d.Id_Document == made.Id);
            // Releases come back in insert order, and each release lists only its own files, in
            // upload order.
            Assert.Equal(new[] { made.Release1, made.Release2 }, mine.ListReleases.Select(r => r.Id_Release));
            Assert.Equal(new[] { "r1.zip", "r1-notes.txt" }, mine.ListReleases[0].ListFilesRelease.Select(f => f.FileName_File));
            Assert.Equal(made.VersionInit, mine.VersionInit_Document.Id_VersionInit);
            Assert.Equal("initial.zip", Assert.Single(mine.VersionInit_Document.ListFilesVersionInit).FileName_File);
            // The document's own file list holds only the file with neither a release nor a
            // version init.
            Assert.Equal("spec.doc", Assert.Single(mine.ListFilesDoc).FileName_File);

            // updated by another user, and pointed at the other document's initial version (made by its user)
            doc.Updator_Document = new AspNetUserEnt { AspUser_ID = other.User };
            doc.VersionInit_Document = new VersionInitEnt { Id_VersionInit = other.VersionInit };
            // The update reports one affected document.
            Assert.Equal(1, BizEversion.Document_Update(doc));
            doc = BizEversion.Select_DocByID(made.Id);
            // The creator survives the update; only the updator and the version init change.
            Assert.Equal(made.User, doc.Creator_Document.AspUser_ID);
            Assert.Equal(other.User, doc.Updator_Document.AspUser_ID);
            // The version init is now the other document's, so its creator is other.User.
            Assert.Equal(other.User, doc.VersionInit_Document.Creator_VersionInit.AspUser_ID);
        }

        [Fact]
        public void DocumentDelete_RemovesItsInitialVersionAndReleases()
        {
            var made = new TestDocument(TestDb.Unique("Gone"));
            // The kept document shows that the delete touches only rows of the deleted one.
            var kept = new TestDocument(TestDb.Unique("Kept"));

            // One deletion is reported, even though the version init, both releases and their
            // files go with it.
            Assert.Equal(1, BizEversion.Document_Delete(made.Id));
            Assert.Null(BizEversion.Select_DocByID(made.Id));
            Assert.Null(BizEversion.Select_VersionInitByID(made.VersionInit));
            Assert.Null(BizEversion.Select_ReleaseByID(made.Release1));
            Assert.Null(BizEversion.Select_ReleaseByID(made.Release2));
            // The result is an empty list, not null, for a release that no longer exists.
            Assert.Empty(BizEversion.SelectAll_FilesByReleaseID(made.Release1));
            Assert.DoesNotContain(BizEversion.SelectAll_Documents(), d => d.Id_Document == made.Id);

            Assert.Equal(2, BizEversion.SelectAll_ReleasesByDocID(kept.Id).Count);
            Assert.NotNull(BizEversion.Select_VersionInitByDocID(kept.Id));
        }

        [Fact]
        public void Files_OfTheDocumentItsInitialVersionAndARelease()
        {
            var made = new TestDocument(TestDb.Unique("Files"));

            var own = Assert.Single(BizEversion.SelectAll_FilesByDocID(made.Id));
            Assert.Equal("spec.doc", own.FileName_File);
            Assert.Equal(made.Id, own.File_IdDocument);
            // The file was inserted with a null release id and reads back with 0.
            Assert.Equal(0, own.File_IdRelease);
            Assert.Equal("/files/spec.doc", own.FilePath_File);
            Assert.Equal(8, own.FileSize_File);
            Assert.Equal(TestDocument.Created, own.DateUpload_File);
            // The uploader was stored as the user table id but reads back as the user's Guid.
            Assert.Equal(made.User, own.FileUploader.AspUser_ID);
            Assert.Equal(made.VersionInit, Assert.Single(BizEversion.SelectAll_FilesByVersionInitID(made.VersionInit)).File_IdVersionInit);
            Assert.Equal(new[] { "r1.zip", "r1-notes.txt" }, BizEversion.SelectAll_FilesByReleaseID(made.Release1).Select(f => f.FileName_File));
        }

        [Fact]
        public void Releases_InsertUpdateReadListAndDelete()
        {
            var made = new TestDocument(TestDb.Unique("Rel"));

            var release = BizEversion.Select_ReleaseByID(made.Release1);
            Assert.StartsWith("R1 ", release.Titre_Release);
            // Expected texts are rebuilt from the title, following NewRelease's prefixes.
            Assert.Equal("corresp " + release.Titre_Release, release.VersionCorresp_Release);
            Assert.Equal("bugs " + release.Titre_Release, release.ResolBug_Release);
            Assert.Equal(made.User, release.Creator_Release.AspUser_ID);
            Assert.Equal(made.Conclusion, release.Conclusion_Release.Id_Conclusion);
            Assert.True(release.Conclusion_Release.IsVisible_Conclusion);

            release.Titre_Release = "R1 final";
            release.VersionCorresp_Release = "2.0";
            // Midnight three days after Created.
            release.ModifieLe_Release = TestDocument.Created.Date.AddDays(3);
            var updator = TestDb.NewUser(TestDb.Unique("Ann"));
            release.Updator_Release = new AspNetUserEnt { AspUser_ID = updator };
            Assert.Equal(1, BizEversion.Release_Update(release));
            release = BizEversion.Select_ReleaseByID(made.Release1);
            // Setting an updator leaves the creator as it was.
            Assert.Equal(made.User, release.Creator_Release.AspUser_ID);
            Assert.Equal(updator, release.Updator_Release.AspUser_ID);
            Assert.Equal("R1 final", release.Titre_Release);
            Assert.Equal("2.0", release.VersionCorresp_Release);
            Assert.Equal(TestDocument.Created.Date.AddDays(3), release.ModifieLe_Release);

            var byDoc = BizEversion.SelectAll_ReleasesByDocID(made.Id);
            // Both releases of the document come back in insert order; byDoc[1] is Release2, whose
            // only file is r2.zip.
            Assert.Equal(new[] { made.Release1, made.Release2 }, byDoc.Select(r => r.Id_Release));
            Assert.Equal("r2.zip", Assert.Single(byDoc[1].ListFilesRelease).FileName_File);
            Assert.Contains(DalEversion.SelectAll_Release(), r => r.Id_Release == made.Release2);

            // The DAL delete by id removes only Release2.
            Assert.Equal(1, DalEversion.Release_Delete(made.Release2));
            Assert.Null(BizEversion.Select_ReleaseByID(made.Release2));
            Assert.DoesNotContain(DalEversion.SelectAll_Release(), r => r.Id_Release == made.Release2);
            // Only Release1 is left, so deleting by document reports 1.
            Assert.Equal(1, BizEversion.Release_DeleteByDocID(made.Id));
            Assert.Empty(BizEversion.SelectAll_ReleasesByDocID(made.Id));
            Assert.Null(BizEversion.Select_ReleaseByID(made.Release1));
        }

        [Fact]
        public void InitialVersions_InsertUpdateReadAndDelete()
        {
            var made = new TestDocument(TestDb.Unique("VI"));

            var version = BizEversion.Select_VersionInitByID(made.VersionInit);
            Assert.Equal(TestDocument.Created.AddDays(7), version.DateLivraison_VersionInit);
            Assert.Equal("fine", version.Comment_ConclusionVersionInit);
            Assert.Equal(made.Conclusion, version.Conclusion_VersionInit.Id_Conclusion);
            Assert.Equal(made.User, version.Creator_VersionInit.AspUser_ID);

            version.Titre_VersionInit = "Initial, reviewed";
            version.ModifieLe_VersionInit = TestDocument.Created.AddDays(2);
            var updator = TestDb.NewUser(TestDb.Unique("Ann"));
            version.Updator_VersionInit = new AspNetUserEnt { AspUser_ID = updator };
            Assert.Equal(1, BizEversion.VersionInit_Update(version));
            var byDoc = BizEversion.Select_VersionInitByDocID(made.Id);
            Assert.Equal(made.User, byDoc.Creator_VersionInit.AspUser_ID);
            Assert.Equal(updator, byDoc.Updator_VersionInit.AspUser_ID);
            // The document's own read shows the new updator of its initial version as well.
            Assert.Equal(updator, BizEversion.Select_DocByID(made.Id).VersionInit_Document.Updator_VersionInit.AspUser_ID);
            Assert.Equal("Initial, reviewed", byDoc.Titre_VersionInit);
            Assert.Equal(TestDocument.Created.AddDays(2), byDoc.ModifieLe_VersionInit);
            Assert.Equal("initial.zip", Assert.Single(byDoc.ListFilesVersionInit).FileName_File);

            // A second version init from the same template, deleted by id to test the DAL pair
            // without touching the document's own version init.
            var spare = BizEversion.VersionInit_Insert(made.NewVersionInit("Spare"));
            Assert.Contains(DalEversion.SelectAll_VersionInit(), v => v.Id_VersionInit == spare);
            Assert.Equal(1, DalEversion.VersionInit_Delete(spare));
            Assert.DoesNotContain(DalEversion.SelectAll_VersionInit(), v => v.Id_VersionInit == spare);

            // Deleting by document removes the one version init, so the count is 1 and both
            // lookups now give null.
            Assert.Equal(1, BizEversion.VersionInit_DeleteByDocID(made.Id));
            Assert.Null(BizEversion.Select_VersionInitByDocID(made.Id));
            Assert.Null(BizEversion.Select_VersionInitByID(made.VersionInit));
        }

        [Fact]
        public void SoftsConclusionStatusAndTestType_OfADocument()
        {
            var made = new TestDocument(TestDb.Unique("Of"));

            // Ids are compared in order, so the document's softs must come back as Boot then
            // Radio.
            Assert.Equal(made.Softs, BizEversion.Select_SoftsByDocID(made.Id).Select(s => s.Soft_ID));
            // The version init and both releases use the same conclusion id, so made.Conclusion is
            // the expected answer.
            Assert.Equal(made.Conclusion, DalEversion.Select_ConclusionByDocID(made.Id).Id_Conclusion);
            Assert.Equal(made.Statut, DalEversion.Select_StatutDocByDocID(made.Id).Id_StatutDoc);
            Assert.Equal(made.TypeTest, DalEversion.Select_TypeTestByDocID(made.Id).Id_TypeTest);
        }
    }
}
