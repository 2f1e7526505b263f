/*
 * Wraps the stored procedures behind the "eVersionDBConnectionString" connection-string name in
 * static methods that write or read entity objects. The entities cover AspNetUser records,
 * companies, conclusions, countries, documents, files, releases, roles, softs, document statuses,
 * soft types, test types, the user table and VersionInit records. Each public method builds its
 * own GenericDal from that name inside a using block, adds named parameters and runs one
 * procedure. The class declares no fields, so calls share no state here and may be made in any
 * order. Writes return the int from SelectScalar<int> without reading it. Reads pass a private
 * Fill mapper that builds an entity, nested entities included, from named columns of the current
 * reader row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using EL_eVersion;

namespace DAL_eVersion
{
    /// <summary>
    /// DataObject(true) from System.ComponentModel marks the class as a data object for design-time
    /// data-source tools such as ObjectDataSource. It does not change what any method does at run
    /// time.
    /// </summary>
    [DataObject(true)]
    public class DalEversion : BaseDal
    {

        #region AspNetUser
        /// <summary>
        /// Looks up one AspNetUser by its Guid and maps the row with FillAspNetUser. The Guid is
        /// sent without any check, so validation is the caller's job.
        /// </summary>
        public static AspNetUserEnt Select_AspNetUserByGuid(Guid p_UserGuid)
        {
            // The connection-string name is a literal repeated in every method of this class, so
            // renaming the configuration entry means changing every copy. The using block disposes
            // the GenericDal when the method exits, whether it returns or an exception escapes
            // from the procedure call.
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@AspUserGuid", p_UserGuid);

                // The return expression is fully evaluated, mapper calls included, before the
                // using block disposes the GenericDal. FillAspNetUser is passed as a method group
                // and converted to the delegate type that SelectElement takes.
                return dal.SelectElement("sp_AspNetUser_SelectByGuid", FillAspNetUser);
            }
        }

        /// <summary>
        /// Lists AspNetUser rows through the same mapper as the single lookup. No parameter is
        /// added, so sp_AspNetUser_SelectAll is called with none.
        /// </summary>
        public static List<AspNetUserEnt> SelectAll_AspNetUser()
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                // The List from SelectElements is returned as is; this method neither filters nor
                // sorts it.
                return dal.SelectElements("sp_AspNetUser_SelectAll", FillAspNetUser);
            }
        }

        /// <summary>
        /// Turns the current row into an AspNetUserEnt. FillDoc, FillFile, FillRelease and
        /// FillVersionInit read the same seven unsuffixed column names for their creator or
        /// uploader, so those procedures must return the user columns under exactly these names.
        /// </summary>
        private static AspNetUserEnt FillAspNetUser(SqlDataReader p_reader)
        {
            // Text columns go through ToString(), and a database NULL (DBNull.Value) becomes an
            // empty string rather than null. Typed columns go through the inherited
            // GetValueOrDefault<T> helper. If a named column is absent from the result set, the
            // reader's string indexer throws IndexOutOfRangeException, so renaming a procedure
            // column needs the same change here.
            return new AspNetUserEnt
            {
                AspUser_ID = GetValueOrDefault<Guid>(p_reader["UserId"]),
                AspUser_Name = p_reader["UserName"].ToString(),
                AspUser_LowName = p_reader["LoweredUserName"].ToString(),
                AspUser_MobileAlias = p_reader["MobileAlias"].ToString(),
                AspUser_IsAnonymous = GetValueOrDefault<bool>(p_reader["IsAnonymous"]),
                AspUser_LastActivityDate = GetValueOrDefault<DateTime>(p_reader["LastActivityDate"]),
                AspUser_AppliID = GetValueOrDefault<Guid>(p_reader["ApplicationId"])
            };
        }
        #endregion AspNetUser

        #region Company
        /// <summary>
        /// Sends the company's ID, name, country ID and city to sp_Company_Update.
        /// Company_IsVisible is read by FillCompany but is not sent here, so this method cannot
        /// change it.
        /// </summary>
        public static int Company_Update(CompanyEnt e_Comp)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@CompanyID", e_Comp.Company_ID);
                dal.AddParameter("@CompanyName", e_Comp.Company_Name);
                // Company_Country must be non-null. A null country throws NullReferenceException
                // on this line, after the GenericDal is built and two parameters are added but
                // before the procedure runs. The using block still disposes the GenericDal.
                dal.AddParameter("@CompanyCountryID", e_Comp.Company_Country.Country_ID);
                dal.AddParameter("@CompanyCity", e_Comp.Company_City);

                // The int goes back unchanged; what it means is set only by what sp_Company_Update
                // selects.
                return dal.SelectScalar<int>("sp_Company_Update");
            }
        }

        public static int Company_Insert(CompanyEnt e_Comp)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@CompanyName", e_Comp.Company_Name);
                dal.AddParameter("@CompanyCountryID", e_Comp.Company_Country.Country_ID);
                dal.AddParameter("@CompanyCity", e_Comp.Company_City);


                // The scalar from sp_Company_Insert is returned without any check or conversion
                // beyond SelectScalar<int>.
                return dal.SelectScalar<int>("sp_Company_Insert");
            }
        }

        /// <summary>
        /// Sends only the ID to sp_Company_Delete. Nothing here checks first that the company
        /// exists or that other rows refer to it.
        /// </summary>
        public static int Company_Delete(int p_CompanyID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@CompanyID", p_CompanyID);

                // Whatever int the delete procedure yields is passed straight back to the caller.
                return dal.SelectScalar<int>("sp_Company_Delete");
            }
        }

        /// <summary>
        /// Single-company lookup. The row must carry both the company and the country columns,
        /// because FillCompany builds the nested CountryEnt from that same row.
        /// </summary>
        public static CompanyEnt Select_CompanyByID(int p_CompanyID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@CompanyID", p_CompanyID);

                // FillCompany maps the row found for @CompanyID into one CompanyEnt.
                return dal.SelectElement("sp_Company_SelectByID", FillCompany);
            }
        }

        /// <summary>
        /// Lists companies with the same mapper, so sp_Company_SelectAll must also return the
        /// joined country columns and Company_IsVisible.
        /// </summary>
        public static List<CompanyEnt> SelectAll_Company()
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                // No parameters are added; the list holds one CompanyEnt per row that the
                // procedure returns.
                return dal.SelectElements("sp_Company_SelectAll", FillCompany);
            }
        }

        /// <summary>
        /// Takes a company ID but returns a list through SelectElements. How many rows come back
        /// for one ID is decided by sp_Company_SelectAllByID, not here.
        /// </summary>
        public static List<CompanyEnt> SelectAll_CompanyByID(int p_CompanyID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@CompanyID", p_CompanyID);

                // Each returned row is mapped by FillCompany, just as in the single and full
                // listings.
                return dal.SelectElements("sp_Company_SelectAllByID", FillCompany);
            }
        }

        /// <summary>
        /// Sends a company name to sp_Company_CountByName and returns its int scalar. The name is
        /// passed as given, with no trimming or change of case here.
        /// </summary>
        public static int Count_CompanyByName(string p_CompanyName)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@CompanyName", p_CompanyName);

                // The scalar is typed as int by SelectScalar<int>; this method adds no
                // interpretation.
                return dal.SelectScalar<int>("sp_Company_CountByName");
            }
        }

        /// <summary>
        /// Builds a CompanyEnt with a nested CountryEnt from one row. Example: a row with CompanyId
        /// 7, Comp_Name "N1", Id_Country 12 and Comp_City "C1" gives Company_ID 7, Company_Name
        /// "N1", Company_City "C1" and Company_Country.Country_ID 12.
        /// </summary>
        private static CompanyEnt FillCompany(SqlDataReader p_reader)
        {
            // The nested country reads Id_Country, Code_Country, fr_Country and en_Country, the
            // same names FillCountry uses, so one column layout serves both mappers. Note that the
            // company ID column is CompanyId while name and city use the Comp_ prefix.
            return new CompanyEnt
            {
                Company_ID = GetValueOrDefault<int>(p_reader["CompanyId"]),
                Company_Name = p_reader["Comp_Name"].ToString(),
                Company_Country = new CountryEnt
                {
                    Country_ID = GetValueOrDefault<int>(p_reader["Id_Country"]),
                    Country_Code = p_reader["Code_Country"].ToString(),
                    Country_NameFR = p_reader["fr_Country"].ToString(),
                    Country_NameEN = p_reader["en_Country"].ToString()
                },
                Company_City = p_reader["Comp_City"].ToString(),
                Company_IsVisible = GetValueOrDefault<bool>(p_reader["Company_IsVisible"])
            };
        }
        #endregion Company

        #region Conclusion
        /// <summary>
        /// Inserts a conclusion from its name alone. Id_Conclusion and IsVisible_Conclusion are not
        /// sent.
        /// </summary>
        public static int Conclusion_Insert(ConclusionEnt e_Conclusion)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Nom_Conclusion", e_Conclusion.Nom_Conclusion);


                // The int from sp_Conclusion_Insert is returned unread.
                return dal.SelectScalar<int>("sp_Conclusion_Insert");
            }
        }

        /// <summary>
        /// Sends the ID and the new name. Visibility is again not sent, so this method cannot
        /// change it.
        /// </summary>
        public static int Conclusion_Update(ConclusionEnt e_Conclusion)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Conclusion", e_Conclusion.Id_Conclusion);
                dal.AddParameter("@Nom_Conclusion", e_Conclusion.Nom_Conclusion);
                // Returns the update procedure's scalar as an int without inspecting it.
                return dal.SelectScalar<int>("sp_Conclusion_Update");
            }
        }

        /// <summary>
        /// Deletes by conclusion ID only. Nothing here checks whether releases or VersionInit
        /// records still point at this conclusion.
        /// </summary>
        public static int Conclusion_Delete(int p_ConclusionID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Conclusion", p_ConclusionID);

                // The delete procedure's scalar is handed back as is.
                return dal.SelectScalar<int>("sp_Conclusion_Delete");
            }
        }

        public static ConclusionEnt Select_ConclusionByID(int p_ConclusionID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Conclusion", p_ConclusionID);

                // FillConclusion maps the row into a ConclusionEnt.
                return dal.SelectElement("sp_Conclusion_SelectByID", FillConclusion);
            }
        }

        public static ConclusionEnt Select_ConclusionByDocID(int p_DocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Document", p_DocID);

                // Returns a single ConclusionEnt through SelectElement, using the same mapper as
                // the lookup by ID.
                return dal.SelectElement("sp_Conclusion_SelectByDocID", FillConclusion);
            }
        }

        /// <summary>
        /// Lists all conclusions with no parameters.
        /// </summary>
        public static List<ConclusionEnt> SelectAll_Conclusions()
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                // One ConclusionEnt per row from sp_Conclusion_SelectAll.
                return dal.SelectElements("sp_Conclusion_SelectAll", FillConclusion);
            }
        }

        /// <summary>
        /// Reads three columns whose names match the nested conclusion in FillDoc and FillRelease,
        /// so the same procedure output feeds all of them.
        /// </summary>
        private static ConclusionEnt FillConclusion(SqlDataReader p_reader)
        {
            return new ConclusionEnt
            {
                Id_Conclusion = GetValueOrDefault<int>(p_reader["Id_Conclusion"]),
                Nom_Conclusion = p_reader["Nom_Conclusion"].ToString(),
                IsVisible_Conclusion = GetValueOrDefault<bool>(p_reader["IsVisible_Conclusion"])
            };
        }
        #endregion Conclusion

        #region Country
        /// <summary>
        /// Lists all countries; no parameters are sent.
        /// </summary>
        public static List<CountryEnt> SelectAll_Country()
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                // Each row becomes a CountryEnt through FillCountry.
                return dal.SelectElements("sp_Country_SelectAll", FillCountry);
            }
        }

        public static CountryEnt Select_CountryByID(int countryID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@CountryID", countryID);

                // The row is mapped by FillCountry into a single CountryEnt.
                return dal.SelectElement("sp_Country_SelectByID", FillCountry);
            }
        }

        /// <summary>
        /// Looks up a country by its English name. The string is sent exactly as given, so any
        /// match rules such as case are up to sp_Country_SelectByNameEN.
        /// </summary>
        public static CountryEnt Select_CountryByNameEN(string countryEN)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@CountryNameEN", countryEN);

                // A single CountryEnt is returned through SelectElement.
                return dal.SelectElement("sp_Country_SelectByNameEN", FillCountry);
            }
        }

        /// <summary>
        /// Maps the four country columns. FillCompany reads the same names for its nested country.
        /// </summary>
        private static CountryEnt FillCountry(SqlDataReader p_reader)
        {
            return new CountryEnt
            {
                Country_ID = GetValueOrDefault<int>(p_reader["Id_Country"]),
                Country_Code = p_reader["Code_Country"].ToString(),
                Country_NameFR = p_reader["fr_Country"].ToString(),
                Country_NameEN = p_reader["en_Country"].ToString()
            };
        }
        #endregion Country

        #region Document
        /// <summary>
        /// Document_Insert sends seven values: system version, document version, title, creation
        /// date, creator's user ID, status ID and test-type ID. The soft type, card type, alpha,
        /// soft/hard, SpecFonct texts, planned delivery date and VersionInit are not sent; only
        /// Document_Update sends them.
        /// </summary>
        public static int Document_Insert(DocumentEnt e_Doc)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@VersionSystem", e_Doc.VersionSystem_Document);
                dal.AddParameter("@VersionDoc", e_Doc.Version_Document);
                dal.AddParameter("@TitreDoc", e_Doc.Titre_Document);
                dal.AddParameter("@CreeLe", e_Doc.CreeLe_Document);
                // Creator_Document, Statut_Document and Document_TypeTest are each dereferenced
                // for an ID. A null one throws NullReferenceException before sp_Doc_Insert runs,
                // and the using block still disposes the GenericDal.
                dal.AddParameter("@CreatorID", e_Doc.Creator_Document.AspUser_ID);
                dal.AddParameter("@StatutDoc", e_Doc.Statut_Document.Id_StatutDoc);
                dal.AddParameter("@TypeTestID", e_Doc.Document_TypeTest.Id_TypeTest);

                // The scalar from sp_Doc_Insert is returned as an int, unread.
                return dal.SelectScalar<int>("sp_Doc_Insert");
            }
        }

        /// <summary>
        /// Document_Update sends sixteen values. It sends the modification date and updater in
        /// place of the creation date and creator, so those two are not sent.
        /// </summary>
        public static int Document_Update(DocumentEnt e_Doc)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Document", e_Doc.Id_Document);
                dal.AddParameter("@VersionSystem", e_Doc.VersionSystem_Document);
                dal.AddParameter("@VersionDoc", e_Doc.Version_Document);
                dal.AddParameter("@TitreDoc", e_Doc.Titre_Document);
                dal.AddParameter("@ModifieLe", e_Doc.ModifieLe_Document);
                // Updator_Document is separate from Creator_Document. If it is null on the entity
                // passed in, this line throws before any procedure call.
                dal.AddParameter("@UpdatorID", e_Doc.Updator_Document.AspUser_ID);
                dal.AddParameter("@StatutDoc", e_Doc.Statut_Document.Id_StatutDoc);
                dal.AddParameter("@TypeTestID", e_Doc.Document_TypeTest.Id_TypeTest);
                // Document_TypeLogiciel and, below, VersionInit_Document are read only on update.
                // Together with the updater, status and test type, five nested objects must be
                // non-null here.
                dal.AddParameter("@TypeSoftID", e_Doc.Document_TypeLogiciel.TypeSoft_ID);
                dal.AddParameter("@TypeCarte", e_Doc.TypeCarte_Document);
                dal.AddParameter("@TypeAlpha", e_Doc.TypeAlpha_Document);
                dal.AddParameter("@SoftHard", e_Doc.SoftHard_Document);
                dal.AddParameter("@ComSpecFonct", e_Doc.Comment_SpecFonctDoc);
                dal.AddParameter("@CompatibSpecFonct", e_Doc.Compatib_SpecFonctDoc);
                dal.AddParameter("@DateLivrPrevue", e_Doc.DateLivrPrevue_Document);
                // The document refers to its VersionInit by ID. The VersionInit must therefore
                // already exist, and VersionInit_Insert is the method that creates one.
                dal.AddParameter("@VersionInitID", e_Doc.VersionInit_Document.Id_VersionInit);

                // Returns the update procedure's int scalar unchanged.
                return dal.SelectScalar<int>("sp_Doc_Update");
            }
        }

        /// <summary>
        /// Deletes one document by ID. This method does not call Release_DeleteByDocID or
        /// VersionInit_DeleteByDocID, and removing dependent rows is not done here.
        /// </summary>
        public static int Document_Delete(int p_DocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Document", p_DocID);
                // The scalar from sp_Doc_Delete is returned unread.
                return dal.SelectScalar<int>("sp_Doc_Delete");
            }
        }

        /// <summary>
        /// Lists every document through FillDoc, so sp_Docs_SelectAll must return the full wide row
        /// that FillDoc reads.
        /// </summary>
        public static List<DocumentEnt> SelectAll_Docs()
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                // One DocumentEnt graph is built per row.
                return dal.SelectElements("sp_Docs_SelectAll", FillDoc);
            }
        }
        public static DocumentEnt Select_DocByID(int p_DocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@DocID", p_DocID);

                // The same FillDoc mapper as the full listing, so sp_Doc_SelectByDocID must return
                // the same columns.
                return dal.SelectElement("sp_Doc_SelectByDocID", FillDoc);
            }
        }

        /// <summary>
        /// Builds a whole DocumentEnt graph from one row: nine nested objects. These are the
        /// creator, updater, status, test type and soft type, then the VersionInit with its own
        /// creator, updater and conclusion. Several properties read columns with different names:
        /// TypeAlpha_Document reads Alpha_Document, Comment_SpecFonctDoc reads Comment_SpecFonct,
        /// and DateLivrPrevue_Document reads DateLivrPrevue_SpecFonct.
        /// </summary>
        private static DocumentEnt FillDoc(SqlDataReader p_reader)
        {
            // Four user objects come from one row, so each set needs its own column names. The
            // document creator reads unsuffixed names, the updater reads _UpdatorDoc, and the
            // VersionInit creator and updater read _CreatorVersionInit and _UpdatorVersionInit.
            // FillVersionInit reads its creator unsuffixed, so the same VersionInit data needs
            // different column names depending on which procedure returns it.
            return new DocumentEnt
            {
                Id_Document = GetValueOrDefault<int>(p_reader["Id_Document"]),
                VersionSystem_Document = p_reader["VersionSystem_Document"].ToString(),
                Version_Document = p_reader["Version_Document"].ToString(),
                Titre_Document = p_reader["Titre_Document"].ToString(),
                CreeLe_Document = GetValueOrDefault<DateTime>(p_reader["CreeLe_Document"]),
                Creator_Document = new AspNetUserEnt
                {
                     AspUser_ID = GetValueOrDefault<Guid>(p_reader["UserId"]),
                     AspUser_Name = p_reader["UserName"].ToString(),
                     AspUser_LowName = p_reader["LoweredUserName"].ToString(),
                     AspUser_MobileAlias = p_reader["MobileAlias"].ToString(),
                     AspUser_IsAnonymous = GetValueOrDefault<bool>(p_reader["IsAnonymous"]),
                     AspUser_LastActivityDate = GetValueOrDefault<DateTime>(p_reader["LastActivityDate"]),
                     AspUser_AppliID = GetValueOrDefault<Guid>(p_reader["ApplicationId"])
                },
                ModifieLe_Document = GetValueOrDefault<DateTime>(p_reader["ModifieLe_Document"]),
                Updator_Document = new AspNetUserEnt
                {
                     AspUser_ID = GetValueOrDefault<Guid>(p_reader["UserId_UpdatorDoc"]),
                     AspUser_Name = p_reader["UserName_UpdatorDoc"].ToString(),
                     AspUser_LowName = p_reader["LoweredUserName_UpdatorDoc"].ToString(),
                     AspUser_MobileAlias = p_reader["MobileAlias_UpdatorDoc"].ToString(),
                     AspUser_IsAnonymous = GetValueOrDefault<bool>(p_reader["IsAnonymous_UpdatorDoc"]),
                     AspUser_LastActivityDate = GetValueOrDefault<DateTime>(p_reader["LastActivityDate_UpdatorDoc"]),
                     AspUser_AppliID = GetValueOrDefault<Guid>(p_reader["ApplicationId_UpdatorDoc"])
                },
                Statut_Document = new StatutDocEnt
                {
                    Id_StatutDoc = GetValueOrDefault<int>(p_reader["Id_StatutDoc"]),
                    Nom_StatutDoc = p_reader["Nom_StatutDoc"].ToString(),

                    IsVisible_StatutDoc = GetValueOrDefault<bool>(p_reader["IsVisible_StatutDoc"])
                },
                Document_TypeTest = new TypeTestEnt
                {
                    Id_TypeTest = GetValueOrDefault<int>(p_reader["Id_TypeTest"]),
                    Nom_TypeTest = p_reader["Nom_TypeTest"].ToString(),

                    IsVisible_TypeTest = GetValueOrDefault<bool>(p_reader["IsVisible_TypeTest"])
                },
                Document_TypeLogiciel = new TypeSoftEnt
                {
                    TypeSoft_ID = GetValueOrDefault<int>(p_reader["Id_TypeLogiciel"]),
                    TypeSoft_Designation = p_reader["Nom_TypeLogiciel"].ToString(),
                    TypeSoft_IsVisible = GetValueOrDefault<bool>(p_reader["IsVisible_TypeLogiciel"])

                },
                TypeCarte_Document = p_reader["TypeCarte_Document"].ToString(),
                TypeAlpha_Document = p_reader["Alpha_Document"].ToString(),
                SoftHard_Document = p_reader["SoftHard_Document"].ToString(),
                Comment_SpecFonctDoc = p_reader["Comment_SpecFonct"].ToString(),
                ResolBug_SpecFonctDoc = p_reader["ResolBug_SpecFonct"].ToString(),
                Compatib_SpecFonctDoc = p_reader["Compatib_SpecFonct"].ToString(),
                DateLivrPrevue_Document = GetValueOrDefault<DateTime>(p_reader["DateLivrPrevue_SpecFonct"]),
                VersionInit_Document = new VersionInitEnt
                {
                    Id_VersionInit = GetValueOrDefault<int>(p_reader["Id_VersionInit"]),
                    Titre_VersionInit = p_reader["Titre_VersionInit"].ToString(),
                    CreeLe_VersionInit = GetValueOrDefault<DateTime>(p_reader["CreeLe_VersionInit"]),
                    Creator_VersionInit = new AspNetUserEnt
                    {
                        AspUser_ID = GetValueOrDefault<Guid>(p_reader["UserId_CreatorVersionInit"]),
                        AspUser_Name = p_reader["UserName_CreatorVersionInit"].ToString(),
                        AspUser_LowName = p_reader["LoweredUserName_CreatorVersionInit"].ToString(),
                        AspUser_MobileAlias = p_reader["MobileAlias_CreatorVersionInit"].ToString(),
                        AspUser_IsAnonymous = GetValueOrDefault<bool>(p_reader["IsAnonymous_CreatorVersionInit"]),
                        AspUser_LastActivityDate = GetValueOrDefault<DateTime>(p_reader["LastActivityDate_CreatorVersionInit"]),
                        AspUser_AppliID = GetValueOrDefault<Guid>(p_reader["ApplicationId_CreatorVersionInit"])
                    },
                    ModifieLe_VersionInit = GetValueOrDefault<DateTime>(p_reader["ModifieLe_VersionInit"]),
                    Updator_VersionInit = new AspNetUserEnt
                    {
                        AspUser_ID = GetValueOrDefault<Guid>(p_reader["UserId_UpdatorVersionInit"]),
                        AspUser_Name = p_reader["UserName_UpdatorVersionInit"].ToString(),
                        AspUser_LowName = p_reader["LoweredUserName_UpdatorVersionInit"].ToString(),
                        AspUser_MobileAlias = p_reader["MobileAlias_UpdatorVersionInit"].ToString(),
                        AspUser_IsAnonymous = GetValueOrDefault<bool>(p_reader["IsAnonymous_UpdatorVersionInit"]),
                        AspUser_LastActivityDate = GetValueOrDefault<DateTime>(p_reader["LastActivityDate_UpdatorVersionInit"]),
                        AspUser_AppliID = GetValueOrDefault<Guid>(p_reader["ApplicationId_UpdatorVersionInit"])
                    },
                    APropos_VersionInit = p_reader["APropos_VersionInit"].ToString(),
                    DateLivraison_VersionInit = GetValueOrDefault<DateTime>(p_reader["DateLivraison_VersionInit"]),
                    RapportTest_VersionInit = p_reader["RapportTest_VersionInit"].ToString(),
                    Comment_ConclusionVersionInit = p_reader["CommentConclusion_VersionInit"].ToString(),
                    Conclusion_VersionInit = new ConclusionEnt
                    {
                        Id_Conclusion = GetValueOrDefault<int>(p_reader["Id_Conclusion"]),
                        Nom_Conclusion = p_reader["Nom_Conclusion"].ToString(),

                        IsVisible_Conclusion = GetValueOrDefault<bool>(p_reader["IsVisible_Conclusion"])
                    },

                    IsVisible_VersionInit = GetValueOrDefault<bool>(p_reader["IsVisible_VersionInit"])
                }
            };
        }

        #endregion Document

        #region File

        /// <summary>
        /// Lists the files attached to one document. All three file listings share FillFile, so
        /// their procedures must return the same column set.
        /// </summary>
        public static List<FileEnt> SelectAll_FilesByDocID(int p_DocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Document", p_DocID);

                // Each row becomes a FileEnt with its uploader filled from the same row.
                return dal.SelectElements("sp_File_SelectAllByDocID", FillFile);
            }
        }
        public static List<FileEnt> SelectAll_FilesByVersionInitID(int p_VersionInitID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_VersionInit", p_VersionInitID);

                // Rows are mapped by FillFile exactly as for the document listing.
                return dal.SelectElements("sp_File_SelectAllByVersionInitID", FillFile);
            }
        }
        public static List<FileEnt> SelectAll_FilesByReleaseID(int p_ReleaseID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Release", p_ReleaseID);

                // Same mapper, so sp_File_SelectAllByReleaseID must also return the document and
                // VersionInit owner columns.
                return dal.SelectElements("sp_File_SelectAllByReleaseID", FillFile);
            }
        }
        /// <summary>
        /// Reads all three owner IDs from every row: document, release and VersionInit. What an
        /// owner column holding NULL maps to depends on GetValueOrDefault&lt;int&gt;. The file
        /// content is read as text through ToString(), and the size as an int.
        /// </summary>
        private static FileEnt FillFile(SqlDataReader p_reader)
        {
            // The uploader is built from the unsuffixed user columns, the same names
            // FillAspNetUser reads.
            return new FileEnt
            {
                Id_File = GetValueOrDefault<int>(p_reader["Id_File"]),
                File_IdDocument = GetValueOrDefault<int>(p_reader["File_IdDocument"]),
                File_IdRelease = GetValueOrDefault<int>(p_reader["File_IdRelease"]),
                File_IdVersionInit = GetValueOrDefault<int>(p_reader["File_IdVersionInit"]),
                FileName_File = p_reader["FileName_File"].ToString(),
                FileContent_File = p_reader["FileContent_File"].ToString(),
                FileSize_File = GetValueOrDefault<int>(p_reader["FileSize_File"]),
                FilePath_File = p_reader["FilePath_File"].ToString(),
                DateUpload_File = GetValueOrDefault<DateTime>(p_reader["DateUpload_File"]),
                FileUploader = new AspNetUserEnt
                {
                    AspUser_ID = GetValueOrDefault<Guid>(p_reader["UserId"]),
                    AspUser_Name = p_reader["UserName"].ToString(),
                    AspUser_LowName = p_reader["LoweredUserName"].ToString(),
                    AspUser_MobileAlias = p_reader["MobileAlias"].ToString(),
                    AspUser_IsAnonymous = GetValueOrDefault<bool>(p_reader["IsAnonymous"]),
                    AspUser_LastActivityDate = GetValueOrDefault<DateTime>(p_reader["LastActivityDate"]),
                    AspUser_AppliID = GetValueOrDefault<Guid>(p_reader["ApplicationId"])
                }
            };

        }

        #endregion File

        #region Release
        /// <summary>
        /// Release_Insert sends nine values, title and conclusion included. No document ID is sent,
        /// so this method does not link the release to a document.
        /// </summary>
        public static int Release_Insert(ReleaseEnt e_Release)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@TitreRelease", e_Release.Titre_Release);
                dal.AddParameter("@CreeLeRelease", e_Release.CreeLe_Release);
                // Creator_Release and, below, Conclusion_Release are dereferenced for IDs. A null
                // one throws before sp_Release_Insert is called.
                dal.AddParameter("@CreatorRelease", e_Release.Creator_Release.AspUser_ID);
                dal.AddParameter("@AproposPRelease", e_Release.APropos_Release);
                dal.AddParameter("@ResolBugRelease", e_Release.ResolBug_Release);
                dal.AddParameter("@VersionCorrespRelease", e_Release.VersionCorresp_Release);
                dal.AddParameter("@RapportTestRelease", e_Release.RapportTest_Release);
                dal.AddParameter("@CommentConcluRelease", e_Release.CommentConclu_Release);
                // The conclusion is sent by ID only; its name and visibility on the entity are
                // ignored here.
                dal.AddParameter("@IDConclusionRelease", e_Release.Conclusion_Release.Id_Conclusion);

                // The scalar from the insert procedure is returned as an int, unread.
                return dal.SelectScalar<int>("sp_Release_Insert");
            }
        }

        public static int Release_Update(ReleaseEnt e_Release)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Release", e_Release.Id_Release);
                dal.AddParameter("@TitreRelease", e_Release.Titre_Release);
                dal.AddParameter("@ModifieLeRelease", e_Release.ModifieLe_Release);
                // Updator_Release must be non-null or this line throws before the update runs.
                dal.AddParameter("@UpdatorRelease", e_Release.Updator_Release.AspUser_ID);
                dal.AddParameter("@AProposRelease", e_Release.APropos_Release);
                dal.AddParameter("@ResolBugRelease", e_Release.ResolBug_Release);
                dal.AddParameter("@VersionCorrespRelease", e_Release.VersionCorresp_Release);
                dal.AddParameter("@RapportTestRelease", e_Release.RapportTest_Release);
                dal.AddParameter("@CommentConcluRelease", e_Release.CommentConclu_Release);
                // Conclusion_Release is also dereferenced, so a release passed for update needs a
                // conclusion object set.
                dal.AddParameter("@IDConclusionRelease", e_Release.Conclusion_Release.Id_Conclusion);

                // Returns the update procedure's scalar unchanged.
                return dal.SelectScalar<int>("sp_Release_Update");
            }
        }

        public static int Release_Delete(int p_ReleaseID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Release", p_ReleaseID);

                // The delete procedure's int is passed back unread.
                return dal.SelectScalar<int>("sp_Release_Delete");
            }
        }

        /// <summary>
        /// Lists every release through FillRelease.
        /// </summary>
        public static List<ReleaseEnt> SelectAll_Release()
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                // No parameters; one ReleaseEnt per returned row.
                return dal.SelectElements("sp_Release_SelectAll", FillRelease);
            }
        }

        /// <summary>
        /// Looks up one release by ID.
        /// </summary>
        public static ReleaseEnt Select_ReleaseByID(int p_ReleaseID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Release", p_ReleaseID);

                // The row is mapped by the same FillRelease as the listings.
                return dal.SelectElement("sp_Release_SelectByReleaseID", FillRelease);
            }
        }

        public static List<ReleaseEnt> SelectAll_ReleasesByDocID(int p_DocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Document", p_DocID);

                // Each row is mapped by FillRelease, so this procedure must also return the
                // creator, updater and conclusion columns.
                return dal.SelectElements("sp_Release_SelectByDocumentID", FillRelease);


            }
        }

        /// <summary>
        /// Removes the releases of a document in one call, by document ID rather than release ID.
        /// </summary>
        public static int Release_DeleteByDocID(int p_DocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Document", p_DocID);

                // Returns sp_Release_DeleteByDocID's scalar as an int without inspecting it.
                return dal.SelectScalar<int>("sp_Release_DeleteByDocID");
            }
        }

        /// <summary>
        /// Builds a ReleaseEnt with its creator, updater and conclusion from one row. The creator
        /// uses unsuffixed user columns and the updater uses names ending in _UpdatorRelease.
        /// </summary>
        private static ReleaseEnt FillRelease(SqlDataReader p_reader)
        {
            // The nested conclusion reads Id_Conclusion, Nom_Conclusion and IsVisible_Conclusion,
            // the names FillConclusion uses.
            return new ReleaseEnt
            {
                Id_Release = GetValueOrDefault<int>(p_reader["Id_Release"]),
                Titre_Release = p_reader["Titre_Release"].ToString(),
                CreeLe_Release = GetValueOrDefault<DateTime>(p_reader["CreeLe_Release"]),
                Creator_Release = new AspNetUserEnt
                {
                    AspUser_ID = GetValueOrDefault<Guid>(p_reader["UserId"]),
                    AspUser_Name = p_reader["UserName"].ToString(),
                    AspUser_LowName = p_reader["LoweredUserName"].ToString(),
                    AspUser_MobileAlias = p_reader["MobileAlias"].ToString(),
                    AspUser_IsAnonymous = GetValueOrDefault<bool>(p_reader["IsAnonymous"]),
                    AspUser_LastActivityDate = GetValueOrDefault<DateTime>(p_reader["LastActivityDate"]),
                    AspUser_AppliID = GetValueOrDefault<Guid>(p_reader["ApplicationId"])
                },
                ModifieLe_Release = GetValueOrDefault<DateTime>(p_reader["ModifieLe_Release"]),
                Updator_Release = new AspNetUserEnt
                {
                    AspUser_ID = GetValueOrDefault<Guid>(p_reader["UserId_UpdatorRelease"]),
                    AspUser_Name = p_reader["UserName_UpdatorRelease"].ToString(),
                    AspUser_LowName = p_reader["LoweredUserName_UpdatorRelease"].ToString(),
                    AspUser_MobileAlias = p_reader["MobileAlias_UpdatorRelease"].ToString(),
                    AspUser_IsAnonymous = GetValueOrDefault<bool>(p_reader["IsAnonymous_UpdatorRelease"]),
                    AspUser_LastActivityDate = GetValueOrDefault<DateTime>(p_reader["LastActivityDate_UpdatorRelease"]),
                    AspUser_AppliID = GetValueOrDefault<Guid>(p_reader["ApplicationId_UpdatorRelease"])
                },
                APropos_Release = p_reader["APropos_Release"].ToString(),
                ResolBug_Release = p_reader["ResolBug_Release"].ToString(),
                VersionCorresp_Release = p_reader["VersionCorresp_Release"].ToString(),
                RapportTest_Release = p_reader["RapportTest_Release"].ToString(),
                CommentConclu_Release = p_reader["CommentConclu_Release"].ToString(),
                Conclusion_Release = new ConclusionEnt
                {
                    Id_Conclusion = GetValueOrDefault<int>(p_reader["Id_Conclusion"]),
                    Nom_Conclusion = p_reader["Nom_Conclusion"].ToString(),

                    IsVisible_Conclusion = GetValueOrDefault<bool>(p_reader["IsVisible_Conclusion"])
                },

                IsVisible_Release = GetValueOrDefault<bool>(p_reader["IsVisible_Release"])
            };
        }

        #endregion Release

        #region Roles
        public static RolesEnt Select_RoleByID(Guid p_RoleID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@RoleID", p_RoleID);

                // FillRole maps the single row into a RolesEnt.
                return dal.SelectElement("sp_Role_SelectByID", FillRole);
            }
        }

        /// <summary>
        /// Looks up a role by user Guid and returns one RolesEnt through SelectElement, so the
        /// result type holds only one role.
        /// </summary>
        public static RolesEnt Select_RoleByUserID(Guid p_UserID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@UserID", p_UserID);

                // Same mapper as the other role lookups.
                return dal.SelectElement("sp_Role_SelectByUserID", FillRole);
            }
        }

        /// <summary>
        /// Looks up a role by name; the string is sent as given.
        /// </summary>
        public static RolesEnt Select_RoleByName(string p_RoleName)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@RoleName", p_RoleName);

                // A single RolesEnt is returned from the row found by name.
                return dal.SelectElement("sp_Role_SelectByName", FillRole);
            }
        }

        /// <summary>
        /// Lists all roles with no parameters.
        /// </summary>
        public static List<RolesEnt> SelectAll_Roles()
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                // One RolesEnt per row from sp_Role_SelectAll.
                return dal.SelectElements("sp_Role_SelectAll", FillRole);
            }
        }

        /// <summary>
        /// Maps five role columns. The ID and application ID are read as Guids through
        /// GetValueOrDefault&lt;Guid&gt;.
        /// </summary>
        private static RolesEnt FillRole(SqlDataReader p_reader)
        {
            // Role_LowerName reads LoweredRoleName; both name forms come from the procedure, and
            // none is derived here.
            return new RolesEnt
            {
                Role_ID = GetValueOrDefault<Guid>(p_reader["RoleId"]),
                Role_AppID = GetValueOrDefault<Guid>(p_reader["ApplicationId"]),
                Role_Name = p_reader["RoleName"].ToString(),
                Role_LowerName = p_reader["LoweredRoleName"].ToString(),
                Role_Description = p_reader["Description"].ToString()
            };
        }
        #endregion Roles

        #region Soft
        /// <summary>
        /// Inserts a soft with its type ID and name. Soft_IsVisible is not sent.
        /// </summary>
        public static int Soft_Insert(SoftEnt e_Soft)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@TypeSoftID", e_Soft.Soft_TypeSoftID);
                dal.AddParameter("@SoftName", e_Soft.Soft_Name);

                // Returns the insert procedure's scalar as an int, unread.
                return dal.SelectScalar<int>("sp_Soft_Insert");
            }
        }

        /// <summary>
        /// Sends type ID, soft ID and name. A change of type and a rename happen in the same call.
        /// </summary>
        public static int Soft_Update(SoftEnt e_Soft)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@TypeSoftID", e_Soft.Soft_TypeSoftID);
                dal.AddParameter("@SoftID", e_Soft.Soft_ID);
                dal.AddParameter("@SoftName", e_Soft.Soft_Name);

                // The update procedure's int is passed back unchanged.
                return dal.SelectScalar<int>("sp_Soft_Update");
            }
        }

        /// <summary>
        /// Deletes one soft by ID. Its document links made through SoftInDoc_Insert are not touched
        /// here.
        /// </summary>
        public static int Soft_Delete(int p_SoftID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@SoftID", p_SoftID);

                // Returns sp_Soft_Delete's scalar unread.
                return dal.SelectScalar<int>("sp_Soft_Delete");
            }
        }

        /// <summary>
        /// Deletes every soft of one soft type. It does not call TypeSofts_Delete, so the type
        /// itself stays.
        /// </summary>
        public static int Softs_DeleteByTypeSoftID(int p_TypeSoftID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@TypeSoftID", p_TypeSoftID);

                // The scalar from sp_Soft_DeleteByTypeSoftID is returned as an int.
                return dal.SelectScalar<int>("sp_Soft_DeleteByTypeSoftID");
            }
        }

        /// <summary>
        /// Lists all softs through FillSoft.
        /// </summary>
        public static List<SoftEnt> SelectAll_Softs()
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                // No parameters; one SoftEnt per row.
                return dal.SelectElements("sp_Soft_SelectAll", FillSoft);
            }
        }

        /// <summary>
        /// Looks up one soft by its ID.
        /// </summary>
        public static SoftEnt Select_SoftBySoftID(int p_SoftID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@SoftID", p_SoftID);

                // FillSoft maps the single row.
                return dal.SelectElement("sp_Soft_SelectBySoftID", FillSoft);
            }
        }

        /// <summary>
        /// Lists the softs of one soft type. It returns a list, unlike the single lookup by soft
        /// ID.
        /// </summary>
        public static List<SoftEnt> Select_SoftsByTypeSoftID(int p_TypeSoftID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@TypeSoftID", p_TypeSoftID);

                // Each row is mapped by FillSoft.
                return dal.SelectElements("sp_Soft_SelectByTypeSoftID", FillSoft);
            }
        }

        public static List<SoftEnt> Select_SoftsByDocID(int p_DocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Document", p_DocID);

                // Same mapper, so this procedure must return the four soft columns.
                return dal.SelectElements("sp_Soft_SelectByDocID", FillSoft);
            }
        }

        public static int SoftInDoc_Insert(int p_SoftID,int p_DocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@LogInDoc_IdLogiciel", p_SoftID);
                dal.AddParameter("@LogInDoc_IdDocument", p_DocID);

                // Returns the link procedure's scalar; nothing here prevents sending the same pair
                // twice.
                return dal.SelectScalar<int>("sp_SoftInDoc_Insert");
            }
        }

        /// <summary>
        /// Reads four soft columns. The visibility column is named IS_Visible_Logiciel, unlike the
        /// IsVisible_ pattern of the other mappers, and the procedure must return exactly that
        /// name.
        /// </summary>
        private static SoftEnt FillSoft(SqlDataReader p_reader)
        {
            // Soft_TypeSoftID holds only the type's ID. The type's name has to be fetched
            // separately, for example with Select_TypeSoftsBySoftID.
            return new SoftEnt
            {
                Soft_ID = GetValueOrDefault<int>(p_reader["Id_Logiciel"]),
                Soft_Name = p_reader["Nom_Logiciel"].ToString(),
                Soft_TypeSoftID = GetValueOrDefault<int>(p_reader["Logiciel_IdTypeLogiciel"]),
                Soft_IsVisible = GetValueOrDefault<bool>(p_reader["IS_Visible_Logiciel"])
            };
        }

        #endregion Soft

        #region StatutDoc
        /// <summary>
        /// Inserts a document status from its name alone.
        /// </summary>
        public static int StatutDoc_Insert(StatutDocEnt e_StatutDoc)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Nom_StatutDoc", e_StatutDoc.Nom_StatutDoc);

                // The insert procedure's int is returned unread.
                return dal.SelectScalar<int>("sp_StatutDoc_Insert");
            }
        }

        /// <summary>
        /// Sends the status ID and new name; visibility is not sent.
        /// </summary>
        public static int StatutDoc_Update(StatutDocEnt e_StatutDoc)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_StatutDoc", e_StatutDoc.Id_StatutDoc);
                dal.AddParameter("@Nom_StatutDoc", e_StatutDoc.Nom_StatutDoc);

                // Returns the update's scalar unchanged.
                return dal.SelectScalar<int>("sp_StatutDoc_Update");
            }
        }

        /// <summary>
        /// Deletes a status by ID. Nothing here checks whether documents still refer to it through
        /// Statut_Document.
        /// </summary>
        public static int StatutDoc_Delete(int p_StatutDocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_StatutDoc", p_StatutDocID);

                // Returns sp_StatutDoc_Delete's scalar as an int.
                return dal.SelectScalar<int>("sp_StatutDoc_Delete");
            }
        }

        /// <summary>
        /// Looks up one status by its ID.
        /// </summary>
        public static StatutDocEnt Select_StatutDocByID(int p_StatutDocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_StatutDoc", p_StatutDocID);

                // FillStatutDoc maps the row.
                return dal.SelectElement("sp_StatutDoc_SelectByID", FillStatutDoc);
            }
        }

        /// <summary>
        /// Looks up the status of one document by document ID.
        /// </summary>
        public static StatutDocEnt Select_StatutDocByDocID(int p_DocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Document", p_DocID);

                // A single StatutDocEnt comes back through SelectElement.
                return dal.SelectElement("sp_StatutDoc_SelectByDocID", FillStatutDoc);
            }
        }

        /// <summary>
        /// Lists all statuses with no parameters.
        /// </summary>
        public static List<StatutDocEnt> SelectAll_StatutDoc()
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                // One StatutDocEnt per returned row.
                return dal.SelectElements("sp_StatutDoc_SelectAll", FillStatutDoc);
            }
        }

        /// <summary>
        /// Reads three columns with the same names as the nested Statut_Document in FillDoc.
        /// </summary>
        private static StatutDocEnt FillStatutDoc(SqlDataReader p_reader)
        {
            return new StatutDocEnt
            {
                Id_StatutDoc = GetValueOrDefault<int>(p_reader["Id_StatutDoc"]),
                Nom_StatutDoc = p_reader["Nom_StatutDoc"].ToString(),
                IsVisible_StatutDoc = GetValueOrDefault<bool>(p_reader["IsVisible_StatutDoc"])
            };
        }

        #endregion StatutDoc

        #region TypeSoft
        /// <summary>
        /// Inserts a soft type from its designation only.
        /// </summary>
        public static int TypeSofts_Insert(TypeSoftEnt e_TypeSoft)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@TypeSoftDesignation", e_TypeSoft.TypeSoft_Designation);

                // The insert procedure's scalar is returned unread.
                return dal.SelectScalar<int>("sp_TypeSoft_Insert");
            }
        }

        /// <summary>
        /// Sends the type ID and new designation.
        /// </summary>
        public static int TypeSofts_Update(TypeSoftEnt e_TypeSoft)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@TypeSoftID", e_TypeSoft.TypeSoft_ID);
                dal.AddParameter("@TypeSoftDesignation", e_TypeSoft.TypeSoft_Designation);

                // Returns the update's int unchanged.
                return dal.SelectScalar<int>("sp_TypeSoft_Update");
            }
        }

        /// <summary>
        /// Deletes a soft type by ID. The softs of that type are removed only by
        /// Softs_DeleteByTypeSoftID, which this method does not call.
        /// </summary>
        public static int TypeSofts_Delete(int p_TypeSoftID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@TypeSoftID", p_TypeSoftID);

                // Returns sp_TypeSoft_Delete's scalar as an int.
                return dal.SelectScalar<int>("sp_TypeSoft_Delete");
            }
        }

        /// <summary>
        /// Looks up one soft type by its ID, despite the plural in the method name.
        /// </summary>
        public static TypeSoftEnt Select_TypeSoftsByTypeSoftID(int p_TypeSoftID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@TypeSoftID", p_TypeSoftID);

                // FillTypeSoft maps the single row.
                return dal.SelectElement("sp_TypeSoft_SelectByTypeSoftID", FillTypeSoft);
            }
        }

        public static TypeSoftEnt Select_TypeSoftsBySoftID(int p_SoftID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@SoftID", p_SoftID);

                // A single TypeSoftEnt comes back through SelectElement.
                return dal.SelectElement("sp_TypeSoft_SelectBySoftID", FillTypeSoft);
            }
        }

        /// <summary>
        /// Lists every soft type with no parameters.
        /// </summary>
        public static List<TypeSoftEnt> SelectAll_TypeSofts()
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                // One TypeSoftEnt per row.
                return dal.SelectElements("sp_TypeSoft_SelectAll", FillTypeSoft);
            }
        }

        /// <summary>
        /// Reads Id_TypeLogiciel, Nom_TypeLogiciel and IsVisible_TypeLogiciel, the same names
        /// FillDoc uses for Document_TypeLogiciel.
        /// </summary>
        private static TypeSoftEnt FillTypeSoft(SqlDataReader p_reader)
        {
            return new TypeSoftEnt
            {
                TypeSoft_ID = GetValueOrDefault<int>(p_reader["Id_TypeLogiciel"]),
                TypeSoft_Designation = p_reader["Nom_TypeLogiciel"].ToString(),
                TypeSoft_IsVisible = GetValueOrDefault<bool>(p_reader["IsVisible_TypeLogiciel"])
            };
        }

        /// <summary>
        /// Counts soft types by designation through sp_TypeSoft_CountByName and returns its int
        /// scalar. The name is sent as given.
        /// </summary>
        public static int Count_TypeSoftByName(string p_TypeSoftName)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@TypeSoftDesignation", p_TypeSoftName);

                // The scalar is typed by SelectScalar<int>; no further meaning is attached here.
                return dal.SelectScalar<int>("sp_TypeSoft_CountByName");
            }
        }
        #endregion TypeSoft

        #region TypeTest
        /// <summary>
        /// Inserts a test type from its name only.
        /// </summary>
        public static int TypeTest_Insert(TypeTestEnt e_TypeTest)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Nom_TypeTest", e_TypeTest.Nom_TypeTest);

                // Returns the insert procedure's scalar unread.
                return dal.SelectScalar<int>("sp_TypeTest_Insert");
            }
        }

        /// <summary>
        /// Sends the test-type ID and new name; visibility is not sent.
        /// </summary>
        public static int TypeTest_Update(TypeTestEnt e_TypeTest)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_TypeTest", e_TypeTest.Id_TypeTest);
                dal.AddParameter("@Nom_TypeTest", e_TypeTest.Nom_TypeTest);

                // Returns the update's int unchanged.
                return dal.SelectScalar<int>("sp_TypeTest_Update");
            }
        }

        /// <summary>
        /// Deletes a test type by ID. No check is made here for documents that still use it.
        /// </summary>
        public static int TypeTest_Delete(int p_TypeTestID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_TypeTest", p_TypeTestID);

                // The delete procedure's scalar is returned as an int.
                return dal.SelectScalar<int>("sp_TypeTest_Delete");
            }
        }

        /// <summary>
        /// Looks up one test type by its ID.
        /// </summary>
        public static TypeTestEnt Select_TypeTestByID(int p_TypeTestID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_TypeTest", p_TypeTestID);

                // FillTypeTest maps the row.
                return dal.SelectElement("sp_TypeTest_SelectByID", FillTypeTest);
            }
        }

        /// <summary>
        /// Looks up the test type of a document by document ID.
        /// </summary>
        public static TypeTestEnt Select_TypeTestByDocID(int p_DocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Document", p_DocID);

                // One TypeTestEnt comes back through SelectElement.
                return dal.SelectElement("sp_TypeTest_SelectByDocID", FillTypeTest);
            }
        }

        /// <summary>
        /// Lists all test types with no parameters.
        /// </summary>
        public static List<TypeTestEnt> SelectAll_TypeTest()
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                // One TypeTestEnt per returned row.
                return dal.SelectElements("sp_TypeTest_SelectAll", FillTypeTest);
            }
        }

        /// <summary>
        /// Reads three columns with the same names as the nested Document_TypeTest in FillDoc.
        /// </summary>
        private static TypeTestEnt FillTypeTest(SqlDataReader p_reader)
        {
            return new TypeTestEnt
            {
                Id_TypeTest = GetValueOrDefault<int>(p_reader["Id_TypeTest"]),
                Nom_TypeTest = p_reader["Nom_TypeTest"].ToString(),
                IsVisible_TypeTest = GetValueOrDefault<bool>(p_reader["IsVisible_TypeTest"])
            };
        }
        #endregion TypeTest

        #region UserTable
        public static UserTableEnt Select_UserByGuid(Guid p_UserGuid)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@UserGuid", p_UserGuid);

                // FillUserTable maps the single row.
                return dal.SelectElement("sp_UserTable_SelectByGuid", FillUserTable);
            }
        }

        /// <summary>
        /// Looks up a user-table row by its integer ID.
        /// </summary>
        public static UserTableEnt Select_UserByID(int p_UserTableID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@UserTableID", p_UserTableID);

                // Same mapper as the Guid lookup.
                return dal.SelectElement("sp_UserTable_SelectByID", FillUserTable);
            }
        }
        
        /// <summary>
        /// Lists all user-table rows with no parameters.
        /// </summary>
        public static List<UserTableEnt> SelectAll_UserTable()
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                // One UserTableEnt per row from sp_UserTable_SelectAll.
                return dal.SelectElements("sp_UserTable_SelectAll", FillUserTable);
            }
        }

        /// <summary>
        /// Sends only the row ID, email and role text. Short name, username, AD group, LDAP path
        /// and user Guid are not sent, so this method cannot change them.
        /// </summary>
        public static int UserTable_UpdateOne(UserTableEnt e_UserTable)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@UserTableID", e_UserTable.usertable_ID);
                dal.AddParameter("@UserTable_Email", e_UserTable.usertable_Email);
                // The role goes to the user table as the text in usertable_UserRole. This method
                // does not call UserInRole_UpdateOne, which sets a role by Guid.
                dal.AddParameter("@UserTable_Role", e_UserTable.usertable_UserRole);

                // Returns sp_UserTable_Update's scalar unread.
                return dal.SelectScalar<int>("sp_UserTable_Update");
            }
        }

        public static int UserInRole_UpdateOne(Guid p_UserGuid, Guid p_RoleGuid)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@UserGUID", p_UserGuid);
                dal.AddParameter("@RoleGUID", p_RoleGuid);

                // The update procedure's int is passed back unchanged.
                return dal.SelectScalar<int>("sp_UserInRole_Update");
            }
        }

        /// <summary>
        /// Deletes a user-table row by its integer ID. The AspNetUser record with the same Guid is
        /// not touched here.
        /// </summary>
        public static int UserTable_DeleteOne(int p_UserTableID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@UserTableID", p_UserTableID);

                // Returns the delete procedure's scalar as an int.
                return dal.SelectScalar<int>("sp_UserTable_Delete");
            }
        }

        /// <summary>
        /// Maps eight user-table columns. usertable_UserGUID reads the UserTable_UserID column, and
        /// the role is read as text from Role.
        /// </summary>
        private static UserTableEnt FillUserTable(SqlDataReader p_reader)
        {
            return new UserTableEnt
            {
                usertable_ID = GetValueOrDefault<int>(p_reader["UserTable_ID"]),
                usertable_shortname = p_reader["Shortname"].ToString(),
                usertable_username = p_reader["Username"].ToString(),
                usertable_ADGroup = p_reader["ADGroup"].ToString(),
                usertable_LDAPPath = p_reader["LdapPath"].ToString(),
                usertable_Email = p_reader["Email"].ToString(),
                usertable_UserGUID = GetValueOrDefault<Guid>(p_reader["UserTable_UserID"]),
                usertable_UserRole = p_reader["Role"].ToString()
            };
        }
        #endregion UserTable

        #region VersionInit
        public static int VersionInit_Insert(VersionInitEnt e_VersionInit)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Titre_VersionInit", e_VersionInit.Titre_VersionInit);
                dal.AddParameter("@CreeLe_VersionInit", e_VersionInit.CreeLe_VersionInit);
                // Creator_VersionInit must be non-null, or this line throws before the procedure
                // runs.
                dal.AddParameter("@CreatorID_VersionInit", e_VersionInit.Creator_VersionInit.AspUser_ID);
                dal.AddParameter("@APropos_VersionInit", e_VersionInit.APropos_VersionInit);
                dal.AddParameter("@DateLivraison_VersionInit", e_VersionInit.DateLivraison_VersionInit);
                dal.AddParameter("@RapportTest_VersionInit", e_VersionInit.RapportTest_VersionInit);
                // Conclusion_VersionInit is dereferenced for its ID, so it must be set as well.
                dal.AddParameter("@ConclusionID_VersionInit", e_VersionInit.Conclusion_VersionInit.Id_Conclusion);
                dal.AddParameter("@Comment_ConclusionVersionInit", e_VersionInit.Comment_ConclusionVersionInit);

                // Returns the insert procedure's scalar unread.
                return dal.SelectScalar<int>("sp_VersionInit_Insert");
            }
        }

        /// <summary>
        /// Sends the ID plus the same fields, with ModifieLe and Updator in place of CreeLe and
        /// Creator.
        /// </summary>
        public static int VersionInit_Update(VersionInitEnt e_VersionInit)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_VersionInit", e_VersionInit.Id_VersionInit);
                dal.AddParameter("@Titre_VersionInit", e_VersionInit.Titre_VersionInit);
                dal.AddParameter("@ModifieLe_VersionInit", e_VersionInit.ModifieLe_VersionInit);
                // Updator_VersionInit must be non-null on the entity passed in.
                dal.AddParameter("@Updator_VersionInit", e_VersionInit.Updator_VersionInit.AspUser_ID);
                dal.AddParameter("@APropos_VersionInit", e_VersionInit.APropos_VersionInit);
                dal.AddParameter("@DateLivraison_VersionInit", e_VersionInit.DateLivraison_VersionInit);
                dal.AddParameter("@RapportTest_VersionInit", e_VersionInit.RapportTest_VersionInit);
                dal.AddParameter("@ConclusionID_VersionInit", e_VersionInit.Conclusion_VersionInit.Id_Conclusion);
                dal.AddParameter("@Comment_ConclusionVersionInit", e_VersionInit.Comment_ConclusionVersionInit);

                // The update procedure's int is returned unchanged.
                return dal.SelectScalar<int>("sp_VersionInit_Update");
            }
        }

        /// <summary>
        /// Deletes one VersionInit by ID. Its attached files are not removed here.
        /// </summary>
        public static int VersionInit_Delete(int p_VersionInitID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_VersionInit", p_VersionInitID);

                // Returns sp_VersionInit_Delete's scalar as an int.
                return dal.SelectScalar<int>("sp_VersionInit_Delete");
            }
        }
        /// <summary>
        /// Deletes the VersionInit records reached through a document ID, in one call.
        /// </summary>
        public static int VersionInit_DeleteByDocID(int p_DocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Document", p_DocID);
                // Returns the procedure's scalar unread.
                return dal.SelectScalar<int>("sp_VersionInit_DeleteByDocID");
            }
        }
        /// <summary>
        /// Lists all VersionInit records through FillVersionInit.
        /// </summary>
        public static List<VersionInitEnt> SelectAll_VersionInit()
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                // One VersionInitEnt per row, with its creator, updater and conclusion.
                return dal.SelectElements("sp_VersionInit_SelectAll", FillVersionInit);
            }
        }

        /// <summary>
        /// Looks up one VersionInit by its own ID.
        /// </summary>
        public static VersionInitEnt Select_VersionInitByID(int p_VersionInitID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_VersionInit", p_VersionInitID);

                // FillVersionInit maps the single row.
                return dal.SelectElement("sp_VersionInit_SelectByVersionInitID", FillVersionInit);
            }
        }

        /// <summary>
        /// Looks up the VersionInit of a document by document ID, returning one entity.
        /// </summary>
        public static VersionInitEnt Select_VersionInitByDocID(int p_DocID)
        {
            using (GenericDal dal = new GenericDal("eVersionDBConnectionString"))
            {
                //On assigne les paramètres
                dal.AddParameter("@Id_Document", p_DocID);

                // Same mapper, so this procedure returns the creator columns unsuffixed, unlike
                // FillDoc's _CreatorVersionInit names.
                return dal.SelectElement("sp_VersionInit_SelectByDocID", FillVersionInit);


            }
        }

        /// <summary>
        /// Builds a VersionInitEnt with its creator, updater and conclusion. The creator reads
        /// unsuffixed user columns and the updater reads _UpdatorVersionInit, the same suffix
        /// FillDoc uses. The nested conclusion reads only its ID and name, so IsVisible_Conclusion
        /// keeps whatever a new ConclusionEnt starts with.
        /// </summary>
        private static VersionInitEnt FillVersionInit(SqlDataReader p_reader)
        {
            // CommentConclusion_VersionInit feeds Comment_ConclusionVersionInit. The column and
            // property names differ, and FillDoc reads the same column name.
            return new VersionInitEnt
            {
                Id_VersionInit = GetValueOrDefault<int>(p_reader["Id_VersionInit"]),
                Titre_VersionInit = p_reader["Titre_VersionInit"].ToString(),
                CreeLe_VersionInit = GetValueOrDefault<DateTime>(p_reader["CreeLe_VersionInit"]),
                Creator_VersionInit = new AspNetUserEnt
                {
                    AspUser_ID = GetValueOrDefault<Guid>(p_reader["UserId"]),
                    AspUser_Name = p_reader["UserName"].ToString(),
                    AspUser_LowName = p_reader["LoweredUserName"].ToString(),
                    AspUser_MobileAlias = p_reader["MobileAlias"].ToString(),
                    AspUser_IsAnonymous = GetValueOrDefault<bool>(p_reader["IsAnonymous"]),
                    AspUser_LastActivityDate = GetValueOrDefault<DateTime>(p_reader["LastActivityDate"]),
                    AspUser_AppliID = GetValueOrDefault<Guid>(p_reader["ApplicationId"])
                },
                ModifieLe_VersionInit = GetValueOrDefault<DateTime>(p_reader["ModifieLe_VersionInit"]),
                Updator_VersionInit = new AspNetUserEnt
                {
                    AspUser_ID = GetValueOrDefault<Guid>(p_reader["UserId_UpdatorVersionInit"]),
                    AspUser_Name = p_reader["UserName_UpdatorVersionInit"].ToString(),
                    AspUser_LowName = p_reader["LoweredUserName_UpdatorVersionInit"].ToString(),
                    AspUser_MobileAlias = p_reader["MobileAlias_UpdatorVersionInit"].ToString(),
                    AspUser_IsAnonymous = GetValueOrDefault<bool>(p_reader["IsAnonymous_UpdatorVersionInit"]),
                    AspUser_LastActivityDate = GetValueOrDefault<DateTime>(p_reader["LastActivityDate_UpdatorVersionInit"]),
                    AspUser_AppliID = GetValueOrDefault<Guid>(p_reader["ApplicationId_UpdatorVersionInit"])
                },
                APropos_VersionInit = p_reader["APropos_VersionInit"].ToString(),
                DateLivraison_VersionInit = GetValueOrDefault<DateTime>(p_reader["DateLivraison_VersionInit"]),
                RapportTest_VersionInit = p_reader["RapportTest_VersionInit"].ToString(),
                Comment_ConclusionVersionInit = p_reader["CommentConclusion_VersionInit"].ToString(),
                Conclusion_VersionInit = new ConclusionEnt
                {
                    Id_Conclusion = GetValueOrDefault<int>(p_reader["Id_Conclusion"]),
                    Nom_Conclusion = p_reader["Nom_Conclusion"].ToString()
                },

                IsVisible_VersionInit = GetValueOrDefault<bool>(p_reader["IsVisible_VersionInit"])
            };
        }
        #endregion VersionInit
    }


}
