/*
 * Checks that the LINQ data context and the BizEversion layer see the same rows of eVersionDB. A
 * file attached to a test document is read back through the context's tables and through
 * BizEversion's release and document lists. Changes then submitted through the context are read
 * back through BizEversion.
 */
using System.Linq;
using BIZ_eVersion;
using Xunit;

namespace eVersion.Tests
{
    public class EversionDataContextTests
    {
        [Fact]
        public void FileInsertedThroughLinq_IsReadBackByLinqAndByBizEversion()
        {
            var title = TestDb.Unique("Linq");
            var made = new TestDocument(title);

            var file = made.Attach("r2-patch.zip", made.Release2, null);
            Assert.True(file.Id_File > 0);

            using (var db = TestDocument.Context())
            {
                // Titles from TestDb.Unique differ on every call, so Single finds exactly the
                // document set up above.
                Assert.Equal(made.Id, db.t_Document.Where(d => d.Titre_Document == title).Single().Id_Document);
                Assert.Equal("France", db.t_Country.First(c => c.Code_Country == "FR").en_Country);
                var read = db.t_File.Where(f => f.File_IdRelease == made.Release2).OrderBy(f => f.Id_File).ToList();
                Assert.Equal(new[] { "r2.zip", "r2-patch.zip" }, read.Select(f => f.FileName_File));
                Assert.Equal(made.Id, read[1].File_IdDocument);
            }

            Assert.Contains(BizEversion.SelectAll_FilesByReleaseID(made.Release2), f => f.Id_File == file.Id_File);
            var release = BizEversion.SelectAll_Documents().Single(d => d.Id_Document == made.Id).ListReleases.Single(r => r.Id_Release == made.Release2);
            Assert.Contains(release.ListFilesRelease, f => f.Id_File == file.Id_File && f.FileName_File == "r2-patch.zip");

            using (var db = TestDocument.Context())
            {
                Assert.Equal(BizEversion.SelectAll_Country().Count, db.t_Country.Count());
                // Six files are expected for the document, the attached one among them.
                Assert.Equal(6, db.t_File.Count(f => f.File_IdDocument == made.Id));
                // Summing the ids compares the release's two file sets in one number.
                Assert.Equal(BizEversion.SelectAll_FilesByReleaseID(made.Release2).Sum(f => f.Id_File), db.t_File.Where(f => f.File_IdRelease == made.Release2).Sum(f => f.Id_File));
                db.t_File.Single(f => f.Id_File == file.Id_File).FileName_File = "r2-fixed.zip";
                // Deleting the notes file leaves the first release with only its archive, as the
                // last assertion checks.
                db.t_File.DeleteOnSubmit(db.t_File.Single(f => f.FileName_File == "r1-notes.txt" && f.File_IdRelease == made.Release1));
                db.SubmitChanges();
            }
            Assert.Equal("r2-fixed.zip", BizEversion.SelectAll_FilesByReleaseID(made.Release2).Single(f => f.Id_File == file.Id_File).FileName_File);
            Assert.Equal(new[] { "r1.zip" }, BizEversion.SelectAll_FilesByReleaseID(made.Release1).Select(f => f.FileName_File));
        }
    }
}
