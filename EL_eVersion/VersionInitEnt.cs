/*
 * Holds the data of one initial version record as a mutable object. Each private field is exposed
 * through a get/set property that reads and writes it with no checks, so any value, including
 * null, is stored and returned as given.
 */
using System;
using System.Collections.Generic;

namespace EL_eVersion
{
    public class VersionInitEnt
    {
        #region Fields
        private int id;
        private string titre;
        /// <summary>
        /// Dates left unset keep DateTime.MinValue, and nothing here fills in or compares the
        /// creation, modification and delivery dates.
        /// </summary>
        private DateTime creeLe;
        private AspNetUserEnt creator;
        private DateTime modifieLe;
        private AspNetUserEnt updator;
        private string aPropos;
        private DateTime dateLivraison;
        private string rapportTest;
        private string comment;
        private ConclusionEnt conclusion;
        /// <summary>
        /// Starts null because the constructor creates no list, so callers must assign one before
        /// adding files.
        /// </summary>
        private List<FileEnt> listFiles;
        /// <summary>
        /// Defaults to false, so IsVisible_VersionInit reads false until it is set.
        /// </summary>
        private bool isVisible;
        #endregion

        #region Value properties
        public int Id_VersionInit
        {
            get { return id; }
            set { id = value; }
        }
        public string Titre_VersionInit
        {
            get { return titre; }
            set { titre = value; }
        }
        public DateTime CreeLe_VersionInit
        {
            get { return creeLe; }
            set { creeLe = value; }
        }
        public AspNetUserEnt Creator_VersionInit
        {
            get { return creator; }
            set { creator = value; }
        }
        public DateTime ModifieLe_VersionInit
        {
            get { return modifieLe; }
            set { modifieLe = value; }
        }
        public AspNetUserEnt Updator_VersionInit
        {
            get { return updator; }
            set { updator = value; }
        }
        public string APropos_VersionInit
        {
            get { return aPropos; }
            set { aPropos = value; }
        }
        public DateTime DateLivraison_VersionInit
        {
            get { return dateLivraison; }
            set { dateLivraison = value; }
        }
        public string RapportTest_VersionInit
        {
            get { return rapportTest; }
            set { rapportTest = value; }
        }
        /// <summary>
        /// Stores the conclusion's comment text apart from the object held in
        /// Conclusion_VersionInit.
        /// </summary>
        public string Comment_ConclusionVersionInit
        {
            get { return comment; }
            set { comment = value; }
        }
        public ConclusionEnt Conclusion_VersionInit
        {
            get { return conclusion; }
            set { conclusion = value; }
        }
        /// <summary>
        /// Hands out and stores the list reference itself, so changes a caller makes through it are
        /// seen by this object.
        /// </summary>
        public List<FileEnt> ListFilesVersionInit
        {
            get { return listFiles; }
            set { listFiles = value; }
        }
        public bool IsVisible_VersionInit
        {
            get { return isVisible; }
            set { isVisible = value; }
        }
        #endregion

        /// <summary>
        /// Sets nothing, so the id is zero and the strings, users and conclusion are null until
        /// assigned.
        /// </summary>
        public VersionInitEnt()
        {
        }
    }
}
