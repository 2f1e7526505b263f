/*
 * Data holder for one stored file: name, content, size, path, upload time and uploader, plus three
 * integer ids naming a document, a release and an initial version. DocumentEnt.ListFilesDoc and
 * ReleaseEnt.ListFilesRelease hold instances of it, and the class itself has no logic.
 */
using System;

namespace EL_eVersion
{
    public class FileEnt
    {

        private int m_Id_File;
        /// <summary>
        /// The three link ids are plain ints that default to 0. No code here checks how many are
        /// set or that they match the object whose list holds this file.
        /// </summary>
        private int m_File_IdDocument;
        private int m_File_IdRelease;
        private int m_File_IdVersionInit;
        private string m_FileName_File;
        /// <summary>
        /// Content is a string and FileSize_File a separate int. Nothing recomputes the size from
        /// the content, so the two can disagree.
        /// </summary>
        private string m_FileContent_File;
        private int m_FileSize_File;
        private string m_FilePath_File;
        private DateTime m_DateUpload_File;
        private AspNetUserEnt m_FileUploader;

        public int Id_File
        {
            get { return m_Id_File; }
            set { m_Id_File = value; }
        }

        public int File_IdDocument
        {
            get { return m_File_IdDocument; }
            set { m_File_IdDocument = value; }
        }

        public int File_IdRelease
        {
            get { return m_File_IdRelease; }
            set { m_File_IdRelease = value; }
        }

        public int File_IdVersionInit
        {
            get { return m_File_IdVersionInit; }
            set { m_File_IdVersionInit = value; }
        }

        public string FileName_File
        {
            get { return m_FileName_File; }
            set { m_FileName_File = value; }
        }

        public string FileContent_File
        {
            get { return m_FileContent_File; }
            set { m_FileContent_File = value; }
        }

        public int FileSize_File
        {
            get { return m_FileSize_File; }
            set { m_FileSize_File = value; }
        }

        public string FilePath_File
        {
            get { return m_FilePath_File; }
            set { m_FilePath_File = value; }
        }

        public DateTime DateUpload_File
        {
            get { return m_DateUpload_File; }
            set { m_DateUpload_File = value; }
        }

        public AspNetUserEnt FileUploader
        {
            get { return m_FileUploader; }
            set { m_FileUploader = value; }
        }
    }
}
