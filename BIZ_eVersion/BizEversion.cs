/*
 * Business-layer facade between callers and DalEversion. Most methods forward their arguments to
 * the DAL method of the same or similar name and return its result unchanged. The document,
 * release, initial-version and software-type readers also build object graphs: they load the
 * parent rows first, then fill each parent's child lists with further DAL lookups. Document_Delete
 * and TypeSofts_Delete remove dependent rows before the parent row. The class holds no fields, so
 * calls share no state and can be made in any order.
 */
using DAL_eVersion;
using EL_eVersion;
using System;
using System.Collections.Generic;


namespace BIZ_eVersion
{
    /// <summary>
    /// Has only static members and no fields, so callers use the class name directly and every call
    /// goes straight to the DAL.
    /// </summary>
    public class BizEversion
    {
        #region AspNetUsers

        /// <summary>
        /// Passes the GUID through and returns the DAL result as is, with no null check or caching
        /// at this layer.
        /// </summary>
        public static AspNetUserEnt Select_AspNetUserByGuid(Guid p_UserGuid)
        {
            return DalEversion.Select_AspNetUserByGuid(p_UserGuid);
        }

        public static List<AspNetUserEnt> SelectAll_AspNetUser()
        {
            return DalEversion.SelectAll_AspNetUser();
        }

        #endregion

        #region Company

        #region Methodes

        /// <summary>
        /// The int comes unchanged from the DAL, and no validation of e_Comp happens here before
        /// the write.
        /// </summary>
        public static int Company_Insert(CompanyEnt e_Comp)
        {
            return DalEversion.Company_Insert(e_Comp);
        }

        public static int Company_Update(CompanyEnt e_Comp)
        {
            return DalEversion.Company_Update(e_Comp);
        }

        public static int Company_Delete(int p_CompanyID)
        {
            return DalEversion.Company_Delete(p_CompanyID);
        }

        public static CompanyEnt Select_CompanyByID(Int32 p_CompanyID)
        {
            return DalEversion.Select_CompanyByID(p_CompanyID);
        }

        /// <summary>
        /// Unlike Select_CompanyByID, this returns a list for the same kind of id argument; both
        /// leave filtering entirely to the DAL.
        /// </summary>
        public static List<CompanyEnt> SelectAll_CompanyByID(Int32 p_CompanyID)
        {
            return DalEversion.SelectAll_CompanyByID(p_CompanyID);
        }

        public static List<CompanyEnt> SelectAll_Company()
        {
            return DalEversion.SelectAll_Company();
        }

        /// <summary>
        /// Returns the DAL count unchanged, so zero means the DAL found no company with that name.
        /// </summary>
        public static int Count_CompanyByName(string p_CompanyName)
        {
            return DalEversion.Count_CompanyByName(p_CompanyName);
        }

        #endregion

        #endregion

        #region Conclusion

        #region Methodes

        public static ConclusionEnt Select_ConclusionByID(int p_ConclusionID)
        {
            return DalEversion.Select_ConclusionByID(p_ConclusionID);
        }

        public static List<ConclusionEnt> SelectAll_Conclusions()
        {
            return DalEversion.SelectAll_Conclusions();
        }

        #endregion

        #endregion

        #region Country

        #region Methodes

        public static List<CountryEnt> SelectAll_Country()
        {
            return DalEversion.SelectAll_Country();
        }

        public static CountryEnt Select_CountryByID(Int32 countryID)
        {
            return DalEversion.Select_CountryByID(countryID);
        }

        public static CountryEnt Select_CountryByNameEN(String countryEN)
        {
            return DalEversion.Select_CountryByNameEN(countryEN);
        }

        #endregion

        #endregion

        #region Document

        #region Methodes

        /// <summary>
        /// Fills each document with six more DAL queries when it has two releases and an initial
        /// version: one for releases, one per release for its files, one for the initial version,
        /// one for that version's files and one for the document's own files. For example, 10 such
        /// documents cost 1 + 10 × 6 = 61 queries.
        /// </summary>
        public static List<DocumentEnt> SelectAll_Documents()
        {
            List<DocumentEnt> e_Docs = DalEversion.SelectAll_Docs();

            // A null list from the DAL is returned as null, and an empty list returns empty with
            // no extra queries.
            if (e_Docs != null)
            {
                foreach (var e_Doc in e_Docs)
                {
                    //Init list of Releases
                    e_Doc.ListReleases = SelectAll_ReleasesByDocID(e_Doc.Id_Document);

                    //Init Version Initial
                    e_Doc.VersionInit_Document = Select_VersionInitByDocID(e_Doc.Id_Document);

                    //Init list of files attached to doc only
                    e_Doc.ListFilesDoc = SelectAll_FilesByDocID(e_Doc.Id_Document);
                }
            }

            return e_Docs;
        }

        /// <summary>
        /// Returns only what the DAL gives for the row; ListReleases, VersionInit_Document and
        /// ListFilesDoc are not filled here as they are in SelectAll_Documents.
        /// </summary>
        public static DocumentEnt Select_DocByID(int p_DocID)
        {
            return DalEversion.Select_DocByID(p_DocID);
        }

        public static int Document_Insert(DocumentEnt e_Doc)
        {
            return DalEversion.Document_Insert(e_Doc);
        }

        public static int Document_Update(DocumentEnt e_Doc)
        {
            return DalEversion.Document_Update(e_Doc);
        }

        /// <summary>
        /// Deletes the initial version, then the releases, then the document itself. The results of
        /// the first two deletes are discarded, so the returned int reflects only the document
        /// delete. If an earlier step throws, the document row stays in place.
        /// </summary>
        public static int Document_Delete(int p_DocID)
        {
            //Delete Version Initial
            VersionInit_DeleteByDocID(p_DocID);

            //Delete Releases By DocId
            Release_DeleteByDocID(p_DocID);

            return DalEversion.Document_Delete(p_DocID);
        }

        #endregion

        #endregion

        #region Files

        #region Methodes

        /// <summary>
        /// The three file readers differ only in the key passed to the DAL: document, initial
        /// version or release.
        /// </summary>
        public static List<FileEnt> SelectAll_FilesByDocID(Int32 p_DocID)
        {
            return DalEversion.SelectAll_FilesByDocID(p_DocID);
        }

        public static List<FileEnt> SelectAll_FilesByVersionInitID(Int32 p_VersionInitID)
        {
            return DalEversion.SelectAll_FilesByVersionInitID(p_VersionInitID);
        }

        public static List<FileEnt> SelectAll_FilesByReleaseID(Int32 p_ReleaseID)
        {
            return DalEversion.SelectAll_FilesByReleaseID(p_ReleaseID);
        }

        #endregion

        #endregion

        #region Release

        #region Methodes

        public static int Release_Insert(ReleaseEnt e_Release)
        {
            return DalEversion.Release_Insert(e_Release);
        }

        public static int Release_Update(ReleaseEnt e_Release)
        {
            return DalEversion.Release_Update(e_Release);
        }

        /// <summary>
        /// Adds one file query per release, so a document with 3 releases costs 4 DAL calls here. A
        /// null list comes back as null.
        /// </summary>
        public static List<ReleaseEnt> SelectAll_ReleasesByDocID(int p_DocID)
        {
            List<ReleaseEnt> e_Releases = DalEversion.SelectAll_ReleasesByDocID(p_DocID);

            if (e_Releases != null)
            {
                foreach (var e_Release in e_Releases)
                {
                    e_Release.ListFilesRelease = SelectAll_FilesByReleaseID(e_Release.Id_Release);
                }
            }

            return e_Releases;
        }

        /// <summary>
        /// Unlike SelectAll_ReleasesByDocID, this leaves ListFilesRelease as the DAL set it.
        /// </summary>
        public static ReleaseEnt Select_ReleaseByID(Int32 p_ReleaseID)
        {
            return DalEversion.Select_ReleaseByID(p_ReleaseID);
        }

        /// <summary>
        /// Document_Delete calls this to remove a document's releases before removing the document.
        /// </summary>
        public static int Release_DeleteByDocID(int p_DocID)
        {
            return DalEversion.Release_DeleteByDocID(p_DocID);
        }

        #endregion

        #endregion

        #region Roles

        /// <summary>
        /// The role readers forward a GUID or name to the DAL and return its result unchanged.
        /// </summary>
        public static RolesEnt Select_RoleByID(Guid p_RoleID)
        {
            return DalEversion.Select_RoleByID(p_RoleID);
        }
        public static RolesEnt Select_RoleByUserID(Guid p_UserID)
        {
            return DalEversion.Select_RoleByUserID(p_UserID);
        }

        public static RolesEnt Select_RoleByName(String p_RoleName)
        {
            return DalEversion.Select_RoleByName(p_RoleName);
        }

        public static List<RolesEnt> SelectAll_Roles()
        {
            return DalEversion.SelectAll_Roles();
        }

        #endregion

        #region Softs

        #region Methodes

        public static int Soft_Insert(SoftEnt e_Soft)
        {
            return DalEversion.Soft_Insert(e_Soft);
        }

        public static int Soft_Update(SoftEnt e_Soft)
        {
            return DalEversion.Soft_Update(e_Soft);
        }

        public static int Soft_Delete(int p_SoftID)
        {
            return DalEversion.Soft_Delete(p_SoftID);
        }

        /// <summary>
        /// Forwards to DalEversion.Softs_DeleteByTypeSoftID, whose name differs from this method's.
        /// TypeSofts_Delete calls it to clear a type's software rows first.
        /// </summary>
        public static int Soft_DeleteByTypeSoftID(int p_TypeSoftID)
        {
            return DalEversion.Softs_DeleteByTypeSoftID(p_TypeSoftID);
        }

        public static List<SoftEnt> SelectAll_Softs()
        {
            return DalEversion.SelectAll_Softs();
        }

        public static SoftEnt Select_SoftBySoftID(int p_SoftID)
        {
            return DalEversion.Select_SoftBySoftID(p_SoftID);
        }

        public static List<SoftEnt> Select_SoftsByTypeSoftID(int p_TypeSoftID)
        {
            return DalEversion.Select_SoftsByTypeSoftID(p_TypeSoftID);
        }

        public static List<SoftEnt> Select_SoftsByDocID(int p_DocID)
        {
            return DalEversion.Select_SoftsByDocID(p_DocID);
        }

        #endregion

        #endregion

        #region SoftInDoc

        #region Methodes

        /// <summary>
        /// Arguments go to the DAL in the same order, software id then document id, so swapping
        /// them at the call site links the wrong rows.
        /// </summary>
        public static int SoftInDoc_Insert(int p_SoftID, int p_DocID)
        {
            return DalEversion.SoftInDoc_Insert(p_SoftID, p_DocID);
        }

        #endregion

        #endregion

        #region StatutDoc

        #region Methodes

        public static StatutDocEnt Select_StatutDocByID(int p_StatutDocID)
        {
            return DalEversion.Select_StatutDocByID(p_StatutDocID);
        }

        #endregion

        #endregion

        #region TypeSofts

        #region Methodes

        public static int TypeSofts_Insert(TypeSoftEnt e_TypeSoft)
        {
            return DalEversion.TypeSofts_Insert(e_TypeSoft);
        }

        public static int TypeSofts_Update(TypeSoftEnt e_TypeSoft)
        {
            return DalEversion.TypeSofts_Update(e_TypeSoft);
        }

        /// <summary>
        /// Checks that the type exists before deleting its software rows. The type delete runs
        /// either way, and only its result is returned. For example, with id 5 absent, no software
        /// delete happens, yet TypeSofts_Delete(5) is still sent to the DAL.
        /// </summary>
        public static int TypeSofts_Delete(int p_TypeSoftID)
        {
            TypeSoftEnt e_TypeSoft = DalEversion.Select_TypeSoftsByTypeSoftID(p_TypeSoftID);

            if (e_TypeSoft != null)
            {
                Soft_DeleteByTypeSoftID(p_TypeSoftID);
            }

            return DalEversion.TypeSofts_Delete(p_TypeSoftID);
        }

        /// <summary>
        /// Fills TypeSoft_Softs from the parameter id only when the type was found, so a missing
        /// type returns null with no second query.
        /// </summary>
        public static TypeSoftEnt Select_TypeSoftsByTypeSoftID(int p_TypeSoftID)
        {
            TypeSoftEnt e_TypeSoft = DalEversion.Select_TypeSoftsByTypeSoftID(p_TypeSoftID);

            if (e_TypeSoft != null)
            {
                e_TypeSoft.TypeSoft_Softs = Select_SoftsByTypeSoftID(p_TypeSoftID);
            }

            return e_TypeSoft;
        }

        /// <summary>
        /// The parameter is a software id, so the child list is loaded with TypeSoft_ID taken from
        /// the returned type, not with p_SoftID.
        /// </summary>
        public static TypeSoftEnt Select_TypeSoftsBySoftID(int p_SoftID)
        {
            TypeSoftEnt e_TypeSoft = DalEversion.Select_TypeSoftsBySoftID(p_SoftID);

            if (e_TypeSoft != null)
            {
                e_TypeSoft.TypeSoft_Softs = Select_SoftsByTypeSoftID(e_TypeSoft.TypeSoft_ID);
            }

            return e_TypeSoft;
        }

        /// <summary>
        /// Costs one software query per type, for example 1 + 4 = 5 DAL calls for four types. A
        /// null list is returned as null.
        /// </summary>
        public static List<TypeSoftEnt> SelectAll_TypeSofts()
        {
            List<TypeSoftEnt> e_TypeSofts = DalEversion.SelectAll_TypeSofts();

            if (e_TypeSofts != null)
            {
                foreach (var e_TypeSoft in e_TypeSofts)
                {
                    e_TypeSoft.TypeSoft_Softs = Select_SoftsByTypeSoftID(e_TypeSoft.TypeSoft_ID);
                }
            }

            return e_TypeSofts;
        }

        public static int Count_TypeSoftByName(string p_TypeSoftName)
        {
            return DalEversion.Count_TypeSoftByName(p_TypeSoftName);
        }

        #endregion

        #endregion

        #region TypeTest

        #region Methodes

        /// <summary>
        /// Plain pass-through reader for a single test type.
        /// </summary>
        public static TypeTestEnt Select_TypeTestByID(int p_TypeTestByID)
        {
            return DalEversion.Select_TypeTestByID(p_TypeTestByID);
        }

        public static List<TypeTestEnt> SelectAll_TypeTest()
        {
            return DalEversion.SelectAll_TypeTest();
        }

        #endregion

        #endregion

        #region UsersTable

        #region Methodes

        /// <summary>
        /// The user-table methods forward a GUID or an int id to the DAL and return its result
        /// unchanged.
        /// </summary>
        public static UserTableEnt Select_UserByGuid(Guid p_UserGuid)
        {
            return DalEversion.Select_UserByGuid(p_UserGuid);
        }

        public static UserTableEnt Select_UserByID(Int32 p_UserTableID)
        {
            return DalEversion.Select_UserByID(p_UserTableID);
        }

        public static List<UserTableEnt> SelectAll_UserTable()
        {
            return DalEversion.SelectAll_UserTable();
        }

        public static int UserTable_UpdateOne(UserTableEnt e_UserTable)
        {
            return DalEversion.UserTable_UpdateOne(e_UserTable);
        }

        /// <summary>
        /// Sends the user GUID and the role GUID to the DAL in that order and returns its int.
        /// </summary>
        public static int UserInRole_UpdateOne(Guid p_UserGuid, Guid p_RoleGuid)
        {
            return DalEversion.UserInRole_UpdateOne(p_UserGuid, p_RoleGuid);
        }

        public static int UserTable_DeleteOne(Int32 p_UserTableID)
        {
            return DalEversion.UserTable_DeleteOne(p_UserTableID);
        }

        #endregion

        #endregion

        #region VersionInit

        #region Methodes

        /// <summary>
        /// The files query runs only when a version row exists, so a document without one yields
        /// null and a single DAL call.
        /// </summary>
        public static VersionInitEnt Select_VersionInitByDocID(Int32 p_DocID)
        {
            //Get info from version
            VersionInitEnt e_VersionInit = DalEversion.Select_VersionInitByDocID(p_DocID);

            //Get info from files
            if (e_VersionInit != null)
            {
                e_VersionInit.ListFilesVersionInit = SelectAll_FilesByVersionInitID(e_VersionInit.Id_VersionInit);
            }

            //return info
            return e_VersionInit;
        }

        /// <summary>
        /// Unlike Select_VersionInitByDocID, this leaves ListFilesVersionInit as the DAL set it.
        /// </summary>
        public static VersionInitEnt Select_VersionInitByID(Int32 p_VersionInitID)
        {
            return DalEversion.Select_VersionInitByID(p_VersionInitID);
        }

        public static int VersionInit_Insert(VersionInitEnt e_VersionInit)
        {
            return DalEversion.VersionInit_Insert(e_VersionInit);
        }

        public static int VersionInit_Update(VersionInitEnt e_VersionInit)
        {
            return DalEversion.VersionInit_Update(e_VersionInit);
        }

        /// <summary>
        /// Document_Delete calls this first, before the releases and the document are deleted.
        /// </summary>
        public static int VersionInit_DeleteByDocID(Int32 p_DocID)
        {
            return DalEversion.VersionInit_DeleteByDocID(p_DocID);
        }

        #endregion

        #endregion
    }
}
