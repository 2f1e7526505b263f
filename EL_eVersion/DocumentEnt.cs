/*
 * Gathers one document's data: scalar fields, references to user, status, test-type and
 * software-type holders, and lists of SoftEnt, ReleaseEnt and FileEnt. Every property only reads
 * or replaces its field. Callers build the whole object graph, and nothing keeps its parts
 * consistent with each other.
 */
using System;
using System.Collections.Generic;

namespace EL_eVersion
{
    public class DocumentEnt
    {

        /// <summary>
        /// Defaults to 0 until assigned, and nothing here checks it against the ids stored in
        /// attached files.
        /// </summary>
        private int m_Id_Document;
        private string m_VersionSystem_Document;
        private string m_Version_Document;
        private string m_Titre_Document;
        /// <summary>
        /// DateTime fields that are never set hold DateTime.MinValue, not null, so a missing date
        /// has to be detected by comparing with that value.
        /// </summary>
        private DateTime m_CreeLe_Document;
        /// <summary>
        /// The creator and updator are separate AspNetUserEnt references. Either may be null or
        /// both may be the same instance, and neither is filled from the other.
        /// </summary>
        private AspNetUserEnt m_Creator_Document;
        private DateTime m_ModifieLe_Document;
        private AspNetUserEnt m_Updator_Document;
        private StatutDocEnt m_Statut_Document;
        private TypeTestEnt m_Document_TypeTest;
        private TypeSoftEnt m_Document_TypeLogiciel;
        /// <summary>
        /// This list is separate from Document_TypeLogiciel.TypeSoft_Softs. Assigning one does not
        /// update the other, so a caller that wants them to match must set both.
        /// </summary>
        private List<SoftEnt> m_TypeSoft_Softs;
        private string m_TypeCarte_Document;
        private string m_TypeAlpha_Document;
        private string m_SoftHard_Document;
        private string m_Comment_SpecFonctDoc;
        private string m_ResolBug_SpecFonctDoc;
        private string m_Compatib_SpecFonctDoc;
        private DateTime m_DateLivrPrevue_Document;
        /// <summary>
        /// The VersionInitEnt is held by reference, while FileEnt.File_IdVersionInit is a plain
        /// integer not tied to it.
        /// </summary>
        private VersionInitEnt m_VersionInit_Document;
        /// <summary>
        /// The list getters return the stored list itself, so adding to a returned list changes
        /// this document. The lists are null until assigned, so callers must check before
        /// enumerating.
        /// </summary>
        private List<ReleaseEnt> m_ListReleases;
        /// <summary>
        /// Each FileEnt here carries its own File_IdDocument, and nothing sets it to Id_Document
        /// when a file is added, so the two can differ.
        /// </summary>
        private List<FileEnt> m_ListFilesDoc;
        /// <summary>
        /// Defaults to false, so a new document reads as not visible until this is set to true.
        /// </summary>
        private bool m_IsVisible_Document;

        public int Id_Document
        {
            get { return m_Id_Document; }
            set { m_Id_Document = value; }
        }

        public string VersionSystem_Document
        {
            get { return m_VersionSystem_Document; }
            set { m_VersionSystem_Document = value; }
        }

        public string Version_Document
        {
            get { return m_Version_Document; }
            set { m_Version_Document = value; }
        }

        public string Titre_Document
        {
            get { return m_Titre_Document; }
            set { m_Titre_Document = value; }
        }

        public DateTime CreeLe_Document
        {
            get { return m_CreeLe_Document; }
            set { m_CreeLe_Document = value; }
        }

        public AspNetUserEnt Creator_Document
        {
            get { return m_Creator_Document; }
            set { m_Creator_Document = value; }
        }

        public DateTime ModifieLe_Document
        {
            get { return m_ModifieLe_Document; }
            set { m_ModifieLe_Document = value; }
        }

        public AspNetUserEnt Updator_Document
        {
            get { return m_Updator_Document; }
            set { m_Updator_Document = value; }
        }

        public StatutDocEnt Statut_Document
        {
            get { return m_Statut_Document; }
            set { m_Statut_Document = value; }
        }

        public TypeTestEnt Document_TypeTest
        {
            get { return m_Document_TypeTest; }
            set { m_Document_TypeTest = value; }
        }

        public TypeSoftEnt Document_TypeLogiciel
        {
            get { return m_Document_TypeLogiciel; }
            set { m_Document_TypeLogiciel = value; }
        }

        public List<SoftEnt> TypeSoft_Softs
        {
            get { return m_TypeSoft_Softs; }
            set { m_TypeSoft_Softs = value; }
        }

        public string TypeCarte_Document
        {
            get { return m_TypeCarte_Document; }
            set { m_TypeCarte_Document = value; }
        }

        public string TypeAlpha_Document
        {
            get { return m_TypeAlpha_Document; }
            set { m_TypeAlpha_Document = value; }
        }

        public string SoftHard_Document
        {
            get { return m_SoftHard_Document; }
            set { m_SoftHard_Document = value; }
        }

        public string Comment_SpecFonctDoc
        {
            get { return m_Comment_SpecFonctDoc; }
            set { m_Comment_SpecFonctDoc = value; }
        }

        public string ResolBug_SpecFonctDoc
        {
            get { return m_ResolBug_SpecFonctDoc; }
            set { m_ResolBug_SpecFonctDoc = value; }
        }

        public string Compatib_SpecFonctDoc
        {
            get { return m_Compatib_SpecFonctDoc; }
            set { m_Compatib_SpecFonctDoc = value; }
        }

        public DateTime DateLivrPrevue_Document
        {
            get { return m_DateLivrPrevue_Document; }
            set { m_DateLivrPrevue_Document = value; }
        }

        public VersionInitEnt VersionInit_Document
        {
            get { return m_VersionInit_Document; }
            set { m_VersionInit_Document = value; }
        }

        public List<ReleaseEnt> ListReleases
        {
            get { return m_ListReleases; }
            set { m_ListReleases = value; }
        }

        public List<FileEnt> ListFilesDoc
        {
            get { return m_ListFilesDoc; }
            set { m_ListFilesDoc = value; }
        }

        public bool IsVisible_Document
        {
            get { return m_IsVisible_Document; }
            set { m_IsVisible_Document = value; }
        }
    }
}
