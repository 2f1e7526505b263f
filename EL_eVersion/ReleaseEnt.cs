/*
 * Data holder for one release: number, title, creation and update stamps with their users, several
 * text fields, a ConclusionEnt reference, attached files and a visibility flag. Instances sit in
 * DocumentEnt.ListReleases. Like the other holders, its properties only read or replace fields,
 * with no validation.
 */
using System;
using System.Collections.Generic;

namespace EL_eVersion
{
    public class ReleaseEnt
    {

        private int m_Id_Release;
        /// <summary>
        /// An int separate from Id_Release. Nothing here assigns or checks it, so any uniqueness or
        /// ordering within a document depends on callers.
        /// </summary>
        private int m_Number_Relase;
        private string m_Titre_Release;
        /// <summary>
        /// Unset dates read as DateTime.MinValue and unset users as null, so display or comparison
        /// code must handle both cases.
        /// </summary>
        private DateTime m_CreeLe_Release;
        private AspNetUserEnt m_Creator_Release;
        private DateTime m_ModifieLe_Release;
        private AspNetUserEnt m_Updator_Release;
        private string m_APropos_Release;
        private string m_ResolBug_Release;
        private string m_VersionCorresp_Release;
        private string m_RapportTest_Release;
        /// <summary>
        /// Free text stored apart from Conclusion_Release; setting one does not change the other.
        /// </summary>
        private string m_CommentConclu_Release;
        /// <summary>
        /// Null until assigned. The ConclusionEnt is held by reference, so several releases may
        /// point to the same instance.
        /// </summary>
        private ConclusionEnt m_Conclusion_Release;
        /// <summary>
        /// The getter returns the stored list itself, which is null until assigned. Files added to
        /// it are not given this release's id automatically.
        /// </summary>
        private List<FileEnt> m_ListFilesRelease;
        private bool m_IsVisible_Release;

        public int Id_Release
        {
            get { return m_Id_Release; }
            set { m_Id_Release = value; }
        }

        public int Number_Relase
        {
            get { return m_Number_Relase; }
            set { m_Number_Relase = value; }
        }

        public string Titre_Release
        {
            get { return m_Titre_Release; }
            set { m_Titre_Release = value; }
        }

        public DateTime CreeLe_Release
        {
            get { return m_CreeLe_Release; }
            set { m_CreeLe_Release = value; }
        }

        public AspNetUserEnt Creator_Release
        {
            get { return m_Creator_Release; }
            set { m_Creator_Release = value; }
        }

        public DateTime ModifieLe_Release
        {
            get { return m_ModifieLe_Release; }
            set { m_ModifieLe_Release = value; }
        }

        public AspNetUserEnt Updator_Release
        {
            get { return m_Updator_Release; }
            set { m_Updator_Release = value; }
        }

        public string APropos_Release
        {
            get { return m_APropos_Release; }
            set { m_APropos_Release = value; }
        }

        public string ResolBug_Release
        {
            get { return m_ResolBug_Release; }
            set { m_ResolBug_Release = value; }
        }

        public string VersionCorresp_Release
        {
            get { return m_VersionCorresp_Release; }
            set { m_VersionCorresp_Release = value; }
        }

        public string RapportTest_Release
        {
            get { return m_RapportTest_Release; }
            set { m_RapportTest_Release = value; }
        }

        public string CommentConclu_Release
        {
            get { return m_CommentConclu_Release; }
            set { m_CommentConclu_Release = value; }
        }

        public ConclusionEnt Conclusion_Release
        {
            get { return m_Conclusion_Release; }
            set { m_Conclusion_Release = value; }
        }

        public List<FileEnt> ListFilesRelease
        {
            get { return m_ListFilesRelease; }
            set { m_ListFilesRelease = value; }
        }

        public bool IsVisible_Release
        {
            get { return m_IsVisible_Release; }
            set { m_IsVisible_Release = value; }
        }

    }
}
