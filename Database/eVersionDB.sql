-- eVersionDB, the database of eVersion, in MariaDB's dialect: the tables as the LINQ to SQL
-- designer classes map them, and one procedure for each name that DalEversion calls, with the
-- parameter names it passes and the columns its Fill methods read. Ids and counts are INT,
-- Guids CHAR(36) (uniqueidentifier through the stand-in), bits BOOLEAN.
DELIMITER ;;

CREATE TABLE t_Country (
  Id_Country INT NOT NULL PRIMARY KEY,
  Code_Country VARCHAR(2),
  fr_Country VARCHAR(255),
  en_Country VARCHAR(255)
);;

CREATE TABLE aspnet_Applications (
  ApplicationName VARCHAR(256) NOT NULL,
  LoweredApplicationName VARCHAR(256) NOT NULL,
  ApplicationId CHAR(36) NOT NULL PRIMARY KEY,
  Description VARCHAR(256),
  UNIQUE KEY (LoweredApplicationName)
);;

CREATE TABLE aspnet_Users (
  ApplicationId CHAR(36) NOT NULL,
  UserId CHAR(36) NOT NULL PRIMARY KEY,
  UserName VARCHAR(256) NOT NULL,
  LoweredUserName VARCHAR(256) NOT NULL,
  MobileAlias VARCHAR(16),
  IsAnonymous BOOLEAN NOT NULL DEFAULT 0,
  LastActivityDate DATETIME(3) NOT NULL
);;

CREATE TABLE aspnet_Roles (
  ApplicationId CHAR(36) NOT NULL,
  RoleId CHAR(36) NOT NULL PRIMARY KEY,
  RoleName VARCHAR(256) NOT NULL,
  LoweredRoleName VARCHAR(256) NOT NULL,
  Description VARCHAR(256)
);;

CREATE TABLE aspnet_UsersInRoles (
  UserId CHAR(36) NOT NULL,
  RoleId CHAR(36) NOT NULL,
  PRIMARY KEY (UserId, RoleId)
);;

CREATE TABLE aspnet_Profile (
  UserId CHAR(36) NOT NULL PRIMARY KEY,
  PropertyNames LONGTEXT NOT NULL,
  PropertyValuesString LONGTEXT NOT NULL,
  PropertyValuesBinary LONGBLOB NOT NULL,
  LastUpdatedDate DATETIME(3) NOT NULL
);;

-- the ASP.NET features whose schema this database holds
CREATE TABLE aspnet_SchemaVersions (
  Feature VARCHAR(128) NOT NULL,
  CompatibleSchemaVersion VARCHAR(128) NOT NULL,
  IsCurrentVersion BOOLEAN NOT NULL,
  PRIMARY KEY (Feature, CompatibleSchemaVersion)
);;

CREATE TABLE Usertable (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Shortname VARCHAR(50),
  Username VARCHAR(250),
  ADGroup VARCHAR(250),
  LdapPath VARCHAR(250),
  Email VARCHAR(250),
  UserId CHAR(36),
  Role VARCHAR(250)
);;

CREATE TABLE t_Company (
  CompanyId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Comp_Name VARCHAR(250),
  Comp_City VARCHAR(250),
  Company_CountryID INT,
  Company_IsVisible BOOLEAN DEFAULT 1
);;

CREATE TABLE t_Conclusion (
  Id_Conclusion INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Nom_Conclusion VARCHAR(50) NOT NULL,
  IsVisible_Conclusion BOOLEAN DEFAULT 1
);;

CREATE TABLE t_StatutDoc (
  Id_StatutDoc INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Nom_StatutDoc VARCHAR(50) NOT NULL,
  IsVisible_StatutDoc BOOLEAN DEFAULT 1
);;

CREATE TABLE t_TypeTest (
  Id_TypeTest INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Nom_TypeTest VARCHAR(250) NOT NULL,
  IsVisible_TypeTest BOOLEAN DEFAULT 1
);;

CREATE TABLE t_TypeLogiciel (
  Id_TypeLogiciel INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Nom_TypeLogiciel VARCHAR(250) NOT NULL,
  IsVisible_TypeLogiciel BOOLEAN DEFAULT 1
);;

CREATE TABLE t_Logiciels (
  Id_Logiciel INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Nom_Logiciel VARCHAR(250) NOT NULL,
  Logiciel_IdTypeLogiciel INT,
  IS_Visible_Logiciel BOOLEAN DEFAULT 1
);;

CREATE TABLE t_Document (
  Id_Document INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  VersionSystem_Document VARCHAR(50) NOT NULL,
  Version_Document VARCHAR(250) NOT NULL,
  Titre_Document VARCHAR(250) NOT NULL,
  CreeLe_Document DATETIME(3) NOT NULL,
  User_IdCreatorDoc INT NOT NULL,
  ModifieLe_Document DATETIME(3),
  User_IdUpdatorDoc INT,
  StatutDoc_IdStatut INT,
  Document_IdTypeTest INT,
  Document_IdTypeLogiciel INT,
  TypeCarte_Document VARCHAR(50),
  Alpha_Document VARCHAR(50),
  SoftHard_Document VARCHAR(50),
  Comment_SpecFonct LONGTEXT,
  ResolBug_SpecFonct LONGTEXT,
  Compatib_SpecFonct LONGTEXT,
  DateLivrPrevue_SpecFonct DATETIME(3),
  IDVersionInit_Document INT,
  IsVisible_Document BOOLEAN DEFAULT 1
);;

CREATE TABLE t_LogInDoc (
  IdCouple_LogInDoc INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  LogInDoc_IdLogiciel INT NOT NULL,
  LogInDoc_IdDocument INT NOT NULL
);;

CREATE TABLE t_VersionInit (
  Id_VersionInit INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Titre_VersionInit VARCHAR(250),
  CreeLe_VersionInit DATETIME(3),
  IDCreator_VersionInit INT,
  ModifieLe_VersionInit DATETIME(3),
  IDUpdator_VersionInit INT,
  APropos_VersionInit LONGTEXT,
  DateLivraison_VersionInit DATETIME(3),
  RapportTest_VersionInit LONGTEXT,
  VersionInit_IdConclusion INT,
  CommentConclusion_VersionInit LONGTEXT,
  IsVisible_VersionInit BOOLEAN DEFAULT 1
);;

CREATE TABLE t_Release (
  Id_Release INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Titre_Release VARCHAR(250),
  CreeLe_Release DATETIME(3),
  User_IdCreatorRelease INT,
  ModifieLe_Release DATE,
  User_IdUpdatorRelease INT,
  APropos_Release LONGTEXT,
  ResolBug_Release LONGTEXT,
  VersionCorresp_Release LONGTEXT,
  RapportTest_Release LONGTEXT,
  CommentConclu_Release LONGTEXT,
  Conclusion_IdConclusionRelease INT,
  IsVisible_Release BOOLEAN DEFAULT 1
);;

CREATE TABLE t_File (
  Id_File INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  File_IdDocument INT NOT NULL,
  File_IdRelease INT,
  File_IdVersionInit INT,
  FileName_File LONGTEXT NOT NULL,
  FileContent_File VARCHAR(250),
  FileSize_File INT,
  FilePath_File LONGTEXT,
  DateUpload_File DATETIME(3),
  UploadedBy_File VARCHAR(250),
  UploaderId_File INT
);;

-- the eVersion users (Usertable.ID, the int user ids of the tables) as ASP.NET users
CREATE VIEW v_User AS
  SELECT u.ID, a.UserId, a.UserName, a.LoweredUserName, a.MobileAlias, a.IsAnonymous, a.LastActivityDate, a.ApplicationId
  FROM Usertable u JOIN aspnet_Users a ON a.UserId = u.UserId;;

CREATE VIEW v_VersionInit AS
  SELECT v.Id_VersionInit, v.Titre_VersionInit, v.CreeLe_VersionInit,
    u.UserId, u.UserName, u.LoweredUserName, u.MobileAlias, u.IsAnonymous, u.LastActivityDate, u.ApplicationId,
    v.ModifieLe_VersionInit,
    w.UserId AS UserId_UpdatorVersionInit, w.UserName AS UserName_UpdatorVersionInit,
    w.LoweredUserName AS LoweredUserName_UpdatorVersionInit, w.MobileAlias AS MobileAlias_UpdatorVersionInit,
    w.IsAnonymous AS IsAnonymous_UpdatorVersionInit, w.LastActivityDate AS LastActivityDate_UpdatorVersionInit,
    w.ApplicationId AS ApplicationId_UpdatorVersionInit,
    v.APropos_VersionInit, v.DateLivraison_VersionInit, v.RapportTest_VersionInit,
    v.CommentConclusion_VersionInit, c.Id_Conclusion, c.Nom_Conclusion, c.IsVisible_Conclusion, v.IsVisible_VersionInit
  FROM t_VersionInit v
  LEFT JOIN v_User u ON u.ID = v.IDCreator_VersionInit
  LEFT JOIN v_User w ON w.ID = v.IDUpdator_VersionInit
  LEFT JOIN t_Conclusion c ON c.Id_Conclusion = v.VersionInit_IdConclusion;;

CREATE VIEW v_Document AS
  SELECT d.Id_Document, d.VersionSystem_Document, d.Version_Document, d.Titre_Document, d.CreeLe_Document,
    u.UserId, u.UserName, u.LoweredUserName, u.MobileAlias, u.IsAnonymous, u.LastActivityDate, u.ApplicationId,
    d.ModifieLe_Document,
    w.UserId AS UserId_UpdatorDoc, w.UserName AS UserName_UpdatorDoc,
    w.LoweredUserName AS LoweredUserName_UpdatorDoc, w.MobileAlias AS MobileAlias_UpdatorDoc,
    w.IsAnonymous AS IsAnonymous_UpdatorDoc, w.LastActivityDate AS LastActivityDate_UpdatorDoc,
    w.ApplicationId AS ApplicationId_UpdatorDoc,
    s.Id_StatutDoc, s.Nom_StatutDoc, s.IsVisible_StatutDoc,
    t.Id_TypeTest, t.Nom_TypeTest, t.IsVisible_TypeTest, l.Id_TypeLogiciel, l.Nom_TypeLogiciel, l.IsVisible_TypeLogiciel,
    d.TypeCarte_Document, d.Alpha_Document, d.SoftHard_Document, d.Comment_SpecFonct, d.ResolBug_SpecFonct,
    d.Compatib_SpecFonct, d.DateLivrPrevue_SpecFonct,
    v.Id_VersionInit, v.Titre_VersionInit, v.CreeLe_VersionInit,
    v.UserId AS UserId_CreatorVersionInit, v.UserName AS UserName_CreatorVersionInit,
    v.LoweredUserName AS LoweredUserName_CreatorVersionInit, v.MobileAlias AS MobileAlias_CreatorVersionInit,
    v.IsAnonymous AS IsAnonymous_CreatorVersionInit, v.LastActivityDate AS LastActivityDate_CreatorVersionInit,
    v.ApplicationId AS ApplicationId_CreatorVersionInit,
    v.ModifieLe_VersionInit,
    v.UserId_UpdatorVersionInit, v.UserName_UpdatorVersionInit, v.LoweredUserName_UpdatorVersionInit, v.MobileAlias_UpdatorVersionInit,
    v.IsAnonymous_UpdatorVersionInit, v.LastActivityDate_UpdatorVersionInit, v.ApplicationId_UpdatorVersionInit, v.APropos_VersionInit,
    v.DateLivraison_VersionInit, v.RapportTest_VersionInit, v.CommentConclusion_VersionInit, v.Id_Conclusion,
    v.Nom_Conclusion, v.IsVisible_Conclusion, v.IsVisible_VersionInit
  FROM t_Document d
  LEFT JOIN v_User u ON u.ID = d.User_IdCreatorDoc
  LEFT JOIN v_User w ON w.ID = d.User_IdUpdatorDoc
  LEFT JOIN t_StatutDoc s ON s.Id_StatutDoc = d.StatutDoc_IdStatut
  LEFT JOIN t_TypeTest t ON t.Id_TypeTest = d.Document_IdTypeTest
  LEFT JOIN t_TypeLogiciel l ON l.Id_TypeLogiciel = d.Document_IdTypeLogiciel
  LEFT JOIN v_VersionInit v ON v.Id_VersionInit = d.IDVersionInit_Document;;

CREATE VIEW v_Release AS
  SELECT r.Id_Release, r.Titre_Release, r.CreeLe_Release,
    u.UserId, u.UserName, u.LoweredUserName, u.MobileAlias, u.IsAnonymous, u.LastActivityDate, u.ApplicationId,
    r.ModifieLe_Release,
    w.UserId AS UserId_UpdatorRelease, w.UserName AS UserName_UpdatorRelease,
    w.LoweredUserName AS LoweredUserName_UpdatorRelease, w.MobileAlias AS MobileAlias_UpdatorRelease,
    w.IsAnonymous AS IsAnonymous_UpdatorRelease, w.LastActivityDate AS LastActivityDate_UpdatorRelease,
    w.ApplicationId AS ApplicationId_UpdatorRelease,
    r.APropos_Release, r.ResolBug_Release, r.VersionCorresp_Release, r.RapportTest_Release,
    r.CommentConclu_Release, c.Id_Conclusion, c.Nom_Conclusion, c.IsVisible_Conclusion, r.IsVisible_Release
  FROM t_Release r
  LEFT JOIN v_User u ON u.ID = r.User_IdCreatorRelease
  LEFT JOIN v_User w ON w.ID = r.User_IdUpdatorRelease
  LEFT JOIN t_Conclusion c ON c.Id_Conclusion = r.Conclusion_IdConclusionRelease;;

CREATE VIEW v_File AS
  SELECT f.Id_File, f.File_IdDocument, f.File_IdRelease, f.File_IdVersionInit, f.FileName_File, f.FileContent_File,
    f.FileSize_File, f.FilePath_File, f.DateUpload_File,
    u.UserId, u.UserName, u.LoweredUserName, u.MobileAlias, u.IsAnonymous, u.LastActivityDate, u.ApplicationId
  FROM t_File f
  LEFT JOIN v_User u ON u.ID = f.UploaderId_File;;

CREATE VIEW v_UserTable AS
  SELECT u.ID AS UserTable_ID, u.Shortname, u.Username, u.ADGroup, u.LdapPath, u.Email, u.UserId AS UserTable_UserID,
    COALESCE((SELECT r.RoleName FROM aspnet_UsersInRoles ur JOIN aspnet_Roles r ON r.RoleId = ur.RoleId
              WHERE ur.UserId = u.UserId LIMIT 1), u.Role) AS Role
  FROM Usertable u;;

CREATE VIEW v_Company AS
  SELECT m.CompanyId, m.Comp_Name, c.Id_Country, c.Code_Country, c.fr_Country, c.en_Country, m.Comp_City, m.Company_IsVisible
  FROM t_Company m LEFT JOIN t_Country c ON c.Id_Country = m.Company_CountryID;;

-- AspNetUser
CREATE PROCEDURE sp_AspNetUser_SelectByGuid(AspUserGuid CHAR(36))
  SELECT a.UserId, a.UserName, a.LoweredUserName, a.MobileAlias, a.IsAnonymous, a.LastActivityDate, a.ApplicationId
  FROM aspnet_Users a WHERE a.UserId = AspUserGuid;;

CREATE PROCEDURE sp_AspNetUser_SelectAll()
  SELECT a.UserId, a.UserName, a.LoweredUserName, a.MobileAlias, a.IsAnonymous, a.LastActivityDate, a.ApplicationId
  FROM aspnet_Users a ORDER BY a.UserName;;

-- Company
CREATE PROCEDURE sp_Company_Insert(CompanyName VARCHAR(250), CompanyCountryID INT, CompanyCity VARCHAR(250))
BEGIN
  DECLARE NewId INT;
  INSERT INTO t_Company (Comp_Name, Company_CountryID, Comp_City) VALUES (CompanyName, CompanyCountryID, CompanyCity);
  SET NewId = LAST_INSERT_ID();
  SELECT NewId AS CompanyId;
END;;

CREATE PROCEDURE sp_Company_Update(CompanyID INT, CompanyName VARCHAR(250), CompanyCountryID INT, CompanyCity VARCHAR(250))
BEGIN
  DECLARE Touched INT;
  UPDATE t_Company m SET m.Comp_Name = CompanyName, m.Company_CountryID = CompanyCountryID, m.Comp_City = CompanyCity
  WHERE m.CompanyId = CompanyID;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_Company_Delete(CompanyID INT)
BEGIN
  DECLARE Touched INT;
  DELETE FROM t_Company WHERE t_Company.CompanyId = CompanyID;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_Company_SelectByID(CompanyID INT)
  SELECT * FROM v_Company m WHERE m.CompanyId = CompanyID;;

CREATE PROCEDURE sp_Company_SelectAll()
  SELECT * FROM v_Company m ORDER BY m.Comp_Name;;

CREATE PROCEDURE sp_Company_SelectAllByID(CompanyID INT)
  SELECT * FROM v_Company m WHERE m.CompanyId = CompanyID;;

CREATE PROCEDURE sp_Company_CountByName(CompanyName VARCHAR(250))
BEGIN
  DECLARE Found INT;
  SELECT COUNT(*) INTO Found FROM t_Company m WHERE m.Comp_Name = CompanyName;
  SELECT Found AS CompanyCount;
END;;

-- Conclusion
CREATE PROCEDURE sp_Conclusion_Insert(Nom_Conclusion VARCHAR(50))
BEGIN
  DECLARE NewId INT;
  INSERT INTO t_Conclusion (Nom_Conclusion) VALUES (Nom_Conclusion);
  SET NewId = LAST_INSERT_ID();
  SELECT NewId AS Id_Conclusion;
END;;

CREATE PROCEDURE sp_Conclusion_Update(Id_Conclusion INT, Nom_Conclusion VARCHAR(50))
BEGIN
  DECLARE Touched INT;
  UPDATE t_Conclusion c SET c.Nom_Conclusion = Nom_Conclusion WHERE c.Id_Conclusion = Id_Conclusion;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_Conclusion_Delete(Id_Conclusion INT)
BEGIN
  DECLARE Touched INT;
  DELETE FROM t_Conclusion WHERE t_Conclusion.Id_Conclusion = Id_Conclusion;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_Conclusion_SelectByID(Id_Conclusion INT)
  SELECT c.Id_Conclusion, c.Nom_Conclusion, c.IsVisible_Conclusion FROM t_Conclusion c WHERE c.Id_Conclusion = Id_Conclusion;;

CREATE PROCEDURE sp_Conclusion_SelectByDocID(Id_Document INT)
  SELECT c.Id_Conclusion, c.Nom_Conclusion, c.IsVisible_Conclusion
  FROM t_Document d JOIN t_VersionInit v ON v.Id_VersionInit = d.IDVersionInit_Document
  JOIN t_Conclusion c ON c.Id_Conclusion = v.VersionInit_IdConclusion
  WHERE d.Id_Document = Id_Document;;

CREATE PROCEDURE sp_Conclusion_SelectAll()
  SELECT c.Id_Conclusion, c.Nom_Conclusion, c.IsVisible_Conclusion FROM t_Conclusion c ORDER BY c.Nom_Conclusion;;

-- Document
CREATE PROCEDURE sp_Doc_Insert(VersionSystem VARCHAR(50), VersionDoc VARCHAR(250), TitreDoc VARCHAR(250), CreeLe DATETIME(3),
  CreatorID CHAR(36), StatutDoc INT, TypeTestID INT)
BEGIN
  DECLARE NewId INT;
  INSERT INTO t_Document (VersionSystem_Document, Version_Document, Titre_Document, CreeLe_Document, User_IdCreatorDoc,
    StatutDoc_IdStatut, Document_IdTypeTest)
  VALUES (VersionSystem, VersionDoc, TitreDoc, CreeLe, (SELECT u.ID FROM Usertable u WHERE u.UserId = CreatorID), StatutDoc, TypeTestID);
  SET NewId = LAST_INSERT_ID();
  SELECT NewId AS Id_Document;
END;;

CREATE PROCEDURE sp_Doc_Update(Id_Document INT, VersionSystem VARCHAR(50), VersionDoc VARCHAR(250), TitreDoc VARCHAR(250),
  ModifieLe DATETIME(3), UpdatorID CHAR(36), StatutDoc INT, TypeTestID INT, TypeSoftID INT, TypeCarte VARCHAR(50),
  TypeAlpha VARCHAR(50), SoftHard VARCHAR(50), ComSpecFonct LONGTEXT, CompatibSpecFonct LONGTEXT, DateLivrPrevue DATETIME(3),
  VersionInitID INT)
BEGIN
  DECLARE Touched INT;
  UPDATE t_Document d SET d.VersionSystem_Document = VersionSystem, d.Version_Document = VersionDoc, d.Titre_Document = TitreDoc,
    d.ModifieLe_Document = ModifieLe, d.User_IdUpdatorDoc = (SELECT u.ID FROM Usertable u WHERE u.UserId = UpdatorID),
    d.StatutDoc_IdStatut = StatutDoc, d.Document_IdTypeTest = TypeTestID, d.Document_IdTypeLogiciel = TypeSoftID,
    d.TypeCarte_Document = TypeCarte, d.Alpha_Document = TypeAlpha, d.SoftHard_Document = SoftHard,
    d.Comment_SpecFonct = ComSpecFonct, d.Compatib_SpecFonct = CompatibSpecFonct, d.DateLivrPrevue_SpecFonct = DateLivrPrevue,
    d.IDVersionInit_Document = VersionInitID
  WHERE d.Id_Document = Id_Document;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

-- a document goes with its own files and its links to softs
CREATE PROCEDURE sp_Doc_Delete(Id_Document INT)
BEGIN
  DECLARE Touched INT;
  DELETE FROM t_File WHERE t_File.File_IdDocument = Id_Document;
  DELETE FROM t_LogInDoc WHERE t_LogInDoc.LogInDoc_IdDocument = Id_Document;
  DELETE FROM t_Document WHERE t_Document.Id_Document = Id_Document;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_Docs_SelectAll()
  SELECT * FROM v_Document d ORDER BY d.Id_Document;;

CREATE PROCEDURE sp_Doc_SelectByDocID(DocID INT)
  SELECT * FROM v_Document d WHERE d.Id_Document = DocID;;

-- File
CREATE PROCEDURE sp_File_SelectAllByDocID(Id_Document INT)
  SELECT * FROM v_File f WHERE f.File_IdDocument = Id_Document AND f.File_IdRelease IS NULL AND f.File_IdVersionInit IS NULL
  ORDER BY f.Id_File;;

CREATE PROCEDURE sp_File_SelectAllByVersionInitID(Id_VersionInit INT)
  SELECT * FROM v_File f WHERE f.File_IdVersionInit = Id_VersionInit ORDER BY f.Id_File;;

CREATE PROCEDURE sp_File_SelectAllByReleaseID(Id_Release INT)
  SELECT * FROM v_File f WHERE f.File_IdRelease = Id_Release ORDER BY f.Id_File;;

-- Release (a release belongs to the documents whose files are attached to it)
CREATE PROCEDURE sp_Release_Insert(TitreRelease VARCHAR(250), CreeLeRelease DATETIME(3), CreatorRelease CHAR(36),
  AproposPRelease LONGTEXT, ResolBugRelease LONGTEXT, VersionCorrespRelease LONGTEXT, RapportTestRelease LONGTEXT,
  CommentConcluRelease LONGTEXT, IDConclusionRelease INT)
BEGIN
  DECLARE NewId INT;
  INSERT INTO t_Release (Titre_Release, CreeLe_Release, User_IdCreatorRelease, APropos_Release, ResolBug_Release,
    VersionCorresp_Release, RapportTest_Release, CommentConclu_Release, Conclusion_IdConclusionRelease)
  VALUES (TitreRelease, CreeLeRelease, (SELECT u.ID FROM Usertable u WHERE u.UserId = CreatorRelease), AproposPRelease,
    ResolBugRelease, VersionCorrespRelease, RapportTestRelease, CommentConcluRelease, IDConclusionRelease);
  SET NewId = LAST_INSERT_ID();
  SELECT NewId AS Id_Release;
END;;

CREATE PROCEDURE sp_Release_Update(Id_Release INT, TitreRelease VARCHAR(250), ModifieLeRelease DATE, UpdatorRelease CHAR(36),
  AProposRelease LONGTEXT, ResolBugRelease LONGTEXT, VersionCorrespRelease LONGTEXT, RapportTestRelease LONGTEXT,
  CommentConcluRelease LONGTEXT, IDConclusionRelease INT)
BEGIN
  DECLARE Touched INT;
  UPDATE t_Release r SET r.Titre_Release = TitreRelease, r.ModifieLe_Release = ModifieLeRelease,
    r.User_IdUpdatorRelease = (SELECT u.ID FROM Usertable u WHERE u.UserId = UpdatorRelease), r.APropos_Release = AProposRelease,
    r.ResolBug_Release = ResolBugRelease, r.VersionCorresp_Release = VersionCorrespRelease, r.RapportTest_Release = RapportTestRelease,
    r.CommentConclu_Release = CommentConcluRelease, r.Conclusion_IdConclusionRelease = IDConclusionRelease
  WHERE r.Id_Release = Id_Release;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_Release_Delete(Id_Release INT)
BEGIN
  DECLARE Touched INT;
  DELETE FROM t_File WHERE t_File.File_IdRelease = Id_Release;
  DELETE FROM t_Release WHERE t_Release.Id_Release = Id_Release;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_Release_SelectAll()
  SELECT * FROM v_Release r ORDER BY r.Id_Release;;

CREATE PROCEDURE sp_Release_SelectByReleaseID(Id_Release INT)
  SELECT * FROM v_Release r WHERE r.Id_Release = Id_Release;;

CREATE PROCEDURE sp_Release_SelectByDocumentID(Id_Document INT)
  SELECT * FROM v_Release r
  WHERE r.Id_Release IN (SELECT f.File_IdRelease FROM t_File f WHERE f.File_IdDocument = Id_Document)
  ORDER BY r.Id_Release;;

CREATE PROCEDURE sp_Release_DeleteByDocID(Id_Document INT)
BEGIN
  DECLARE Touched INT;
  CREATE TEMPORARY TABLE Gone AS SELECT DISTINCT f.File_IdRelease AS Id FROM t_File f
    WHERE f.File_IdDocument = Id_Document AND f.File_IdRelease IS NOT NULL;
  DELETE FROM t_Release WHERE t_Release.Id_Release IN (SELECT g.Id FROM Gone g);
  SET Touched = ROW_COUNT();
  DELETE FROM t_File WHERE t_File.File_IdRelease IN (SELECT g.Id FROM Gone g);
  DROP TEMPORARY TABLE Gone;
  SELECT Touched AS RowsTouched;
END;;

-- Roles
CREATE PROCEDURE sp_Role_SelectByID(RoleID CHAR(36))
  SELECT r.RoleId, r.ApplicationId, r.RoleName, r.LoweredRoleName, r.Description FROM aspnet_Roles r WHERE r.RoleId = RoleID;;

CREATE PROCEDURE sp_Role_SelectByUserID(UserID CHAR(36))
  SELECT r.RoleId, r.ApplicationId, r.RoleName, r.LoweredRoleName, r.Description
  FROM aspnet_UsersInRoles ur JOIN aspnet_Roles r ON r.RoleId = ur.RoleId WHERE ur.UserId = UserID;;

CREATE PROCEDURE sp_Role_SelectByName(RoleName VARCHAR(256))
  SELECT r.RoleId, r.ApplicationId, r.RoleName, r.LoweredRoleName, r.Description FROM aspnet_Roles r WHERE r.RoleName = RoleName;;

CREATE PROCEDURE sp_Role_SelectAll()
  SELECT r.RoleId, r.ApplicationId, r.RoleName, r.LoweredRoleName, r.Description FROM aspnet_Roles r ORDER BY r.RoleName;;

-- Soft
CREATE PROCEDURE sp_Soft_Insert(TypeSoftID INT, SoftName VARCHAR(250))
BEGIN
  DECLARE NewId INT;
  INSERT INTO t_Logiciels (Nom_Logiciel, Logiciel_IdTypeLogiciel) VALUES (SoftName, TypeSoftID);
  SET NewId = LAST_INSERT_ID();
  SELECT NewId AS Id_Logiciel;
END;;

CREATE PROCEDURE sp_Soft_Update(TypeSoftID INT, SoftID INT, SoftName VARCHAR(250))
BEGIN
  DECLARE Touched INT;
  UPDATE t_Logiciels s SET s.Nom_Logiciel = SoftName, s.Logiciel_IdTypeLogiciel = TypeSoftID WHERE s.Id_Logiciel = SoftID;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_Soft_Delete(SoftID INT)
BEGIN
  DECLARE Touched INT;
  DELETE FROM t_LogInDoc WHERE t_LogInDoc.LogInDoc_IdLogiciel = SoftID;
  DELETE FROM t_Logiciels WHERE t_Logiciels.Id_Logiciel = SoftID;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_Soft_DeleteByTypeSoftID(TypeSoftID INT)
BEGIN
  DECLARE Touched INT;
  DELETE FROM t_LogInDoc WHERE t_LogInDoc.LogInDoc_IdLogiciel IN
    (SELECT s.Id_Logiciel FROM t_Logiciels s WHERE s.Logiciel_IdTypeLogiciel = TypeSoftID);
  DELETE FROM t_Logiciels WHERE t_Logiciels.Logiciel_IdTypeLogiciel = TypeSoftID;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_Soft_SelectAll()
  SELECT s.Id_Logiciel, s.Nom_Logiciel, s.Logiciel_IdTypeLogiciel, s.IS_Visible_Logiciel FROM t_Logiciels s ORDER BY s.Nom_Logiciel;;

CREATE PROCEDURE sp_Soft_SelectBySoftID(SoftID INT)
  SELECT s.Id_Logiciel, s.Nom_Logiciel, s.Logiciel_IdTypeLogiciel, s.IS_Visible_Logiciel FROM t_Logiciels s WHERE s.Id_Logiciel = SoftID;;

CREATE PROCEDURE sp_Soft_SelectByTypeSoftID(TypeSoftID INT)
  SELECT s.Id_Logiciel, s.Nom_Logiciel, s.Logiciel_IdTypeLogiciel, s.IS_Visible_Logiciel FROM t_Logiciels s
  WHERE s.Logiciel_IdTypeLogiciel = TypeSoftID ORDER BY s.Nom_Logiciel;;

CREATE PROCEDURE sp_Soft_SelectByDocID(Id_Document INT)
  SELECT s.Id_Logiciel, s.Nom_Logiciel, s.Logiciel_IdTypeLogiciel, s.IS_Visible_Logiciel
  FROM t_LogInDoc l JOIN t_Logiciels s ON s.Id_Logiciel = l.LogInDoc_IdLogiciel
  WHERE l.LogInDoc_IdDocument = Id_Document ORDER BY s.Nom_Logiciel;;

CREATE PROCEDURE sp_SoftInDoc_Insert(LogInDoc_IdLogiciel INT, LogInDoc_IdDocument INT)
BEGIN
  DECLARE NewId INT;
  INSERT INTO t_LogInDoc (LogInDoc_IdLogiciel, LogInDoc_IdDocument) VALUES (LogInDoc_IdLogiciel, LogInDoc_IdDocument);
  SET NewId = LAST_INSERT_ID();
  SELECT NewId AS IdCouple_LogInDoc;
END;;

-- StatutDoc
CREATE PROCEDURE sp_StatutDoc_Insert(Nom_StatutDoc VARCHAR(50))
BEGIN
  DECLARE NewId INT;
  INSERT INTO t_StatutDoc (Nom_StatutDoc) VALUES (Nom_StatutDoc);
  SET NewId = LAST_INSERT_ID();
  SELECT NewId AS Id_StatutDoc;
END;;

CREATE PROCEDURE sp_StatutDoc_Update(Id_StatutDoc INT, Nom_StatutDoc VARCHAR(50))
BEGIN
  DECLARE Touched INT;
  UPDATE t_StatutDoc s SET s.Nom_StatutDoc = Nom_StatutDoc WHERE s.Id_StatutDoc = Id_StatutDoc;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_StatutDoc_Delete(Id_StatutDoc INT)
BEGIN
  DECLARE Touched INT;
  DELETE FROM t_StatutDoc WHERE t_StatutDoc.Id_StatutDoc = Id_StatutDoc;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_StatutDoc_SelectByID(Id_StatutDoc INT)
  SELECT s.Id_StatutDoc, s.Nom_StatutDoc, s.IsVisible_StatutDoc FROM t_StatutDoc s WHERE s.Id_StatutDoc = Id_StatutDoc;;

CREATE PROCEDURE sp_StatutDoc_SelectByDocID(Id_Document INT)
  SELECT s.Id_StatutDoc, s.Nom_StatutDoc, s.IsVisible_StatutDoc
  FROM t_Document d JOIN t_StatutDoc s ON s.Id_StatutDoc = d.StatutDoc_IdStatut WHERE d.Id_Document = Id_Document;;

CREATE PROCEDURE sp_StatutDoc_SelectAll()
  SELECT s.Id_StatutDoc, s.Nom_StatutDoc, s.IsVisible_StatutDoc FROM t_StatutDoc s ORDER BY s.Nom_StatutDoc;;

-- TypeSoft
CREATE PROCEDURE sp_TypeSoft_Insert(TypeSoftDesignation VARCHAR(250))
BEGIN
  DECLARE NewId INT;
  INSERT INTO t_TypeLogiciel (Nom_TypeLogiciel) VALUES (TypeSoftDesignation);
  SET NewId = LAST_INSERT_ID();
  SELECT NewId AS Id_TypeLogiciel;
END;;

CREATE PROCEDURE sp_TypeSoft_Update(TypeSoftID INT, TypeSoftDesignation VARCHAR(250))
BEGIN
  DECLARE Touched INT;
  UPDATE t_TypeLogiciel t SET t.Nom_TypeLogiciel = TypeSoftDesignation WHERE t.Id_TypeLogiciel = TypeSoftID;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_TypeSoft_Delete(TypeSoftID INT)
BEGIN
  DECLARE Touched INT;
  DELETE FROM t_TypeLogiciel WHERE t_TypeLogiciel.Id_TypeLogiciel = TypeSoftID;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_TypeSoft_SelectByTypeSoftID(TypeSoftID INT)
  SELECT t.Id_TypeLogiciel, t.Nom_TypeLogiciel, t.IsVisible_TypeLogiciel FROM t_TypeLogiciel t WHERE t.Id_TypeLogiciel = TypeSoftID;;

CREATE PROCEDURE sp_TypeSoft_SelectBySoftID(SoftID INT)
  SELECT t.Id_TypeLogiciel, t.Nom_TypeLogiciel, t.IsVisible_TypeLogiciel
  FROM t_Logiciels s JOIN t_TypeLogiciel t ON t.Id_TypeLogiciel = s.Logiciel_IdTypeLogiciel WHERE s.Id_Logiciel = SoftID;;

CREATE PROCEDURE sp_TypeSoft_SelectAll()
  SELECT t.Id_TypeLogiciel, t.Nom_TypeLogiciel, t.IsVisible_TypeLogiciel FROM t_TypeLogiciel t ORDER BY t.Nom_TypeLogiciel;;

CREATE PROCEDURE sp_TypeSoft_CountByName(TypeSoftDesignation VARCHAR(250))
BEGIN
  DECLARE Found INT;
  SELECT COUNT(*) INTO Found FROM t_TypeLogiciel t WHERE t.Nom_TypeLogiciel = TypeSoftDesignation;
  SELECT Found AS TypeSoftCount;
END;;

-- TypeTest
CREATE PROCEDURE sp_TypeTest_Insert(Nom_TypeTest VARCHAR(250))
BEGIN
  DECLARE NewId INT;
  INSERT INTO t_TypeTest (Nom_TypeTest) VALUES (Nom_TypeTest);
  SET NewId = LAST_INSERT_ID();
  SELECT NewId AS Id_TypeTest;
END;;

CREATE PROCEDURE sp_TypeTest_Update(Id_TypeTest INT, Nom_TypeTest VARCHAR(250))
BEGIN
  DECLARE Touched INT;
  UPDATE t_TypeTest t SET t.Nom_TypeTest = Nom_TypeTest WHERE t.Id_TypeTest = Id_TypeTest;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_TypeTest_Delete(Id_TypeTest INT)
BEGIN
  DECLARE Touched INT;
  DELETE FROM t_TypeTest WHERE t_TypeTest.Id_TypeTest = Id_TypeTest;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_TypeTest_SelectByID(Id_TypeTest INT)
  SELECT t.Id_TypeTest, t.Nom_TypeTest, t.IsVisible_TypeTest FROM t_TypeTest t WHERE t.Id_TypeTest = Id_TypeTest;;

CREATE PROCEDURE sp_TypeTest_SelectByDocID(Id_Document INT)
  SELECT t.Id_TypeTest, t.Nom_TypeTest, t.IsVisible_TypeTest
  FROM t_Document d JOIN t_TypeTest t ON t.Id_TypeTest = d.Document_IdTypeTest WHERE d.Id_Document = Id_Document;;

CREATE PROCEDURE sp_TypeTest_SelectAll()
  SELECT t.Id_TypeTest, t.Nom_TypeTest, t.IsVisible_TypeTest FROM t_TypeTest t ORDER BY t.Nom_TypeTest;;

-- UserTable
CREATE PROCEDURE sp_UserTable_SelectByGuid(UserGuid CHAR(36))
  SELECT * FROM v_UserTable u WHERE u.UserTable_UserID = UserGuid;;

CREATE PROCEDURE sp_UserTable_SelectByID(UserTableID INT)
  SELECT * FROM v_UserTable u WHERE u.UserTable_ID = UserTableID;;

CREATE PROCEDURE sp_UserTable_SelectAll()
  SELECT * FROM v_UserTable u ORDER BY u.Username;;

-- the e-mail, and the role by its name
CREATE PROCEDURE sp_UserTable_Update(UserTableID INT, UserTable_Email VARCHAR(250), UserTable_Role VARCHAR(250))
BEGIN
  DECLARE Touched INT;
  UPDATE Usertable u SET u.Email = UserTable_Email, u.Role = UserTable_Role WHERE u.ID = UserTableID;
  SET Touched = ROW_COUNT();
  DELETE FROM aspnet_UsersInRoles WHERE aspnet_UsersInRoles.UserId = (SELECT u.UserId FROM Usertable u WHERE u.ID = UserTableID);
  INSERT INTO aspnet_UsersInRoles (UserId, RoleId)
    SELECT u.UserId, r.RoleId FROM Usertable u JOIN aspnet_Roles r ON r.RoleName = UserTable_Role WHERE u.ID = UserTableID;
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_UserInRole_Update(UserGUID CHAR(36), RoleGUID CHAR(36))
BEGIN
  DECLARE Touched INT;
  DELETE FROM aspnet_UsersInRoles WHERE aspnet_UsersInRoles.UserId = UserGUID;
  INSERT INTO aspnet_UsersInRoles (UserId, RoleId) SELECT UserGUID, r.RoleId FROM aspnet_Roles r WHERE r.RoleId = RoleGUID;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_UserTable_Delete(UserTableID INT)
BEGIN
  DECLARE Touched INT;
  DELETE FROM Usertable WHERE Usertable.ID = UserTableID;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

-- VersionInit (a document points at its initial version through IDVersionInit_Document)
CREATE PROCEDURE sp_VersionInit_Insert(Titre_VersionInit VARCHAR(250), CreeLe_VersionInit DATETIME(3), CreatorID_VersionInit CHAR(36),
  APropos_VersionInit LONGTEXT, DateLivraison_VersionInit DATETIME(3), RapportTest_VersionInit LONGTEXT,
  ConclusionID_VersionInit INT, Comment_ConclusionVersionInit LONGTEXT)
BEGIN
  DECLARE NewId INT;
  INSERT INTO t_VersionInit (Titre_VersionInit, CreeLe_VersionInit, IDCreator_VersionInit, APropos_VersionInit,
    DateLivraison_VersionInit, RapportTest_VersionInit, VersionInit_IdConclusion, CommentConclusion_VersionInit)
  VALUES (Titre_VersionInit, CreeLe_VersionInit, (SELECT u.ID FROM Usertable u WHERE u.UserId = CreatorID_VersionInit),
    APropos_VersionInit, DateLivraison_VersionInit, RapportTest_VersionInit, ConclusionID_VersionInit, Comment_ConclusionVersionInit);
  SET NewId = LAST_INSERT_ID();
  SELECT NewId AS Id_VersionInit;
END;;

CREATE PROCEDURE sp_VersionInit_Update(Id_VersionInit INT, Titre_VersionInit VARCHAR(250), ModifieLe_VersionInit DATETIME(3),
  Updator_VersionInit CHAR(36), APropos_VersionInit LONGTEXT, DateLivraison_VersionInit DATETIME(3),
  RapportTest_VersionInit LONGTEXT, ConclusionID_VersionInit INT, Comment_ConclusionVersionInit LONGTEXT)
BEGIN
  DECLARE Touched INT;
  UPDATE t_VersionInit v SET v.Titre_VersionInit = Titre_VersionInit, v.ModifieLe_VersionInit = ModifieLe_VersionInit,
    v.IDUpdator_VersionInit = (SELECT u.ID FROM Usertable u WHERE u.UserId = Updator_VersionInit),
    v.APropos_VersionInit = APropos_VersionInit, v.DateLivraison_VersionInit = DateLivraison_VersionInit,
    v.RapportTest_VersionInit = RapportTest_VersionInit, v.VersionInit_IdConclusion = ConclusionID_VersionInit,
    v.CommentConclusion_VersionInit = Comment_ConclusionVersionInit
  WHERE v.Id_VersionInit = Id_VersionInit;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_VersionInit_Delete(Id_VersionInit INT)
BEGIN
  DECLARE Touched INT;
  DELETE FROM t_File WHERE t_File.File_IdVersionInit = Id_VersionInit;
  UPDATE t_Document d SET d.IDVersionInit_Document = NULL WHERE d.IDVersionInit_Document = Id_VersionInit;
  DELETE FROM t_VersionInit WHERE t_VersionInit.Id_VersionInit = Id_VersionInit;
  SET Touched = ROW_COUNT();
  SELECT Touched AS RowsTouched;
END;;

CREATE PROCEDURE sp_VersionInit_DeleteByDocID(Id_Document INT)
BEGIN
  DECLARE Gone INT;
  SELECT d.IDVersionInit_Document INTO Gone FROM t_Document d WHERE d.Id_Document = Id_Document;
  CALL sp_VersionInit_Delete(Gone);
END;;

CREATE PROCEDURE sp_VersionInit_SelectAll()
  SELECT * FROM v_VersionInit v ORDER BY v.Id_VersionInit;;

CREATE PROCEDURE sp_VersionInit_SelectByVersionInitID(Id_VersionInit INT)
  SELECT * FROM v_VersionInit v WHERE v.Id_VersionInit = Id_VersionInit;;

CREATE PROCEDURE sp_VersionInit_SelectByDocID(Id_Document INT)
  SELECT v.* FROM t_Document d JOIN v_VersionInit v ON v.Id_VersionInit = d.IDVersionInit_Document WHERE d.Id_Document = Id_Document;;

-- Country
CREATE PROCEDURE sp_Country_SelectAll()
  SELECT Id_Country, Code_Country, fr_Country, en_Country FROM t_Country ORDER BY en_Country;;

CREATE PROCEDURE sp_Country_SelectByID(CountryID INT)
  SELECT Id_Country, Code_Country, fr_Country, en_Country FROM t_Country WHERE Id_Country = CountryID;;

CREATE PROCEDURE sp_Country_SelectByNameEN(CountryNameEN VARCHAR(255))
  SELECT Id_Country, Code_Country, fr_Country, en_Country FROM t_Country WHERE en_Country = CountryNameEN;;

DELIMITER ;
INSERT INTO t_Country (Id_Country, Code_Country, fr_Country, en_Country) VALUES
(1, 'AD', 'Andorre', 'Andorra'),
(2, 'AE', 'Émirats arabes unis', 'United Arab Emirates'),
(3, 'AF', 'Afghanistan', 'Afghanistan'),
(4, 'AG', 'Antigua-et-Barbuda', 'Antigua and Barbuda'),
(5, 'AI', 'Anguilla', 'Anguilla'),
(6, 'AL', 'Albanie', 'Albania'),
(7, 'AM', 'Arménie', 'Armenia'),
(8, 'AO', 'Angola', 'Angola'),
(9, 'AQ', 'Antarctique', 'Antarctica'),
(10, 'AR', 'Argentine', 'Argentina'),
(11, 'AS', 'Samoa américaines', 'American Samoa'),
(12, 'AT', 'Autriche', 'Austria'),
(13, 'AU', 'Australie', 'Australia'),
(14, 'AW', 'Aruba', 'Aruba'),
(15, 'AX', 'Åland, Îles', 'Åland Islands'),
(16, 'AZ', 'Azerbaïdjan', 'Azerbaijan'),
(17, 'BA', 'Bosnie-Herzégovine', 'Bosnia and Herzegovina'),
(18, 'BB', 'Barbade', 'Barbados'),
(19, 'BD', 'Bangladesh', 'Bangladesh'),
(20, 'BE', 'Belgique', 'Belgium'),
(21, 'BF', 'Burkina Faso', 'Burkina Faso'),
(22, 'BG', 'Bulgarie', 'Bulgaria'),
(23, 'BH', 'Bahreïn', 'Bahrain'),
(24, 'BI', 'Burundi', 'Burundi'),
(25, 'BJ', 'Bénin', 'Benin'),
(26, 'BL', 'Saint-Barthélemy', 'Saint Barthélemy'),
(27, 'BM', 'Bermudes', 'Bermuda'),
(28, 'BN', 'Brunéi Darussalam', 'Brunei Darussalam'),
(29, 'BO', 'Bolivie, état plurinational de', 'Bolivia'),
(30, 'BQ', 'Bonaire, Saint-Eustache et Saba', 'Bonaire, Sint Eustatius and Saba'),
(31, 'BR', 'Brésil', 'Brazil'),
(32, 'BS', 'Bahamas', 'Bahamas'),
(33, 'BT', 'Bhoutan', 'Bhutan'),
(34, 'BV', 'île Bouvet', 'Bouvet Island'),
(35, 'BW', 'Botswana', 'Botswana'),
(36, 'BY', 'Bélarus', 'Belarus'),
(37, 'BZ', 'Belize', 'Belize'),
(38, 'CA', 'Canada', 'Canada'),
(39, 'CC', 'Cocos (Keeling), Îles', 'Cocos (Keeling) Islands'),
(40, 'CD', 'République démocratique du Congo', 'Congo, The Democratic Republic of the'),
(41, 'CF', 'République centrafricaine', 'Central African Republic'),
(42, 'CG', 'République du Congo', 'Congo'),
(43, 'CH', 'Suisse', 'Switzerland'),
(44, 'CI', 'Côte d''Ivoire', 'Côte d''Ivoire'),
(45, 'CK', 'îles Cook', 'Cook Islands'),
(46, 'CL', 'Chili', 'Chile'),
(47, 'CM', 'Cameroun', 'Cameroon'),
(48, 'CN', 'Chine', 'China'),
(49, 'CO', 'Colombie', 'Colombia'),
(50, 'CR', 'Costa Rica', 'Costa Rica'),
(51, 'CU', 'Cuba', 'Cuba'),
(52, 'CV', 'Cap-Vert', 'Cabo Verde'),
(53, 'CW', 'Curaçao', 'Curaçao'),
(54, 'CX', 'Christmas, Île', 'Christmas Island'),
(55, 'CY', 'Chypre', 'Cyprus'),
(56, 'CZ', 'Tchéquie', 'Czechia'),
(57, 'DE', 'Allemagne', 'Germany'),
(58, 'DJ', 'Djibouti', 'Djibouti'),
(59, 'DK', 'Danemark', 'Denmark'),
(60, 'DM', 'Dominique', 'Dominica'),
(61, 'DO', 'République dominicaine', 'Dominican Republic'),
(62, 'DZ', 'Algérie', 'Algeria'),
(63, 'EC', 'Équateur', 'Ecuador'),
(64, 'EE', 'Estonie', 'Estonia'),
(65, 'EG', 'Égypte', 'Egypt'),
(66, 'EH', 'Sahara occidental', 'Western Sahara'),
(67, 'ER', 'Érythrée', 'Eritrea'),
(68, 'ES', 'Espagne', 'Spain'),
(69, 'ET', 'Éthiopie', 'Ethiopia'),
(70, 'FI', 'Finlande', 'Finland'),
(71, 'FJ', 'Fidji', 'Fiji'),
(72, 'FK', 'Malouines, Îles (Falkland)', 'Falkland Islands (Malvinas)'),
(73, 'FM', 'Micronésie, États fédérés de', 'Micronesia, Federated States of'),
(74, 'FO', 'îles Féroé', 'Faroe Islands'),
(75, 'FR', 'France', 'France'),
(76, 'GA', 'Gabon', 'Gabon'),
(77, 'GB', 'Royaume-Uni', 'United Kingdom'),
(78, 'GD', 'Grenade', 'Grenada'),
(79, 'GE', 'Géorgie', 'Georgia'),
(80, 'GF', 'Guyane française', 'French Guiana'),
(81, 'GG', 'Guernesey', 'Guernsey'),
(82, 'GH', 'Ghana', 'Ghana'),
(83, 'GI', 'Gibraltar', 'Gibraltar'),
(84, 'GL', 'Groënland', 'Greenland'),
(85, 'GM', 'Gambie', 'Gambia'),
(86, 'GN', 'Guinée', 'Guinea'),
(87, 'GP', 'Guadeloupe', 'Guadeloupe'),
(88, 'GQ', 'Guinée Équatoriale', 'Equatorial Guinea'),
(89, 'GR', 'Grèce', 'Greece'),
(90, 'GS', 'Géorgie du Sud et les îles Sandwich du Sud', 'South Georgia and the South Sandwich Islands'),
(91, 'GT', 'Guatemala', 'Guatemala'),
(92, 'GU', 'Guam', 'Guam'),
(93, 'GW', 'Guinée-Bissau', 'Guinea-Bissau'),
(94, 'GY', 'Guyana', 'Guyana'),
(95, 'HK', 'Hong Kong', 'Hong Kong'),
(96, 'HM', 'îles Heard-et-MacDonald', 'Heard Island and McDonald Islands'),
(97, 'HN', 'Honduras', 'Honduras'),
(98, 'HR', 'Croatie', 'Croatia'),
(99, 'HT', 'Haïti', 'Haiti'),
(100, 'HU', 'Hongrie', 'Hungary'),
(101, 'ID', 'Indonésie', 'Indonesia'),
(102, 'IE', 'Irlande', 'Ireland'),
(103, 'IL', 'Israël', 'Israel'),
(104, 'IM', 'Île de Man', 'Isle of Man'),
(105, 'IN', 'Inde', 'India'),
(106, 'IO', 'Territoire britannique de l''océan Indien', 'British Indian Ocean Territory'),
(107, 'IQ', 'Irak', 'Iraq'),
(108, 'IR', 'Iran, République islamique d''', 'Iran'),
(109, 'IS', 'Islande', 'Iceland'),
(110, 'IT', 'Italie', 'Italy'),
(111, 'JE', 'Jersey', 'Jersey'),
(112, 'JM', 'Jamaïque', 'Jamaica'),
(113, 'JO', 'Jordanie', 'Jordan'),
(114, 'JP', 'Japon', 'Japan'),
(115, 'KE', 'Kenya', 'Kenya'),
(116, 'KG', 'Kirghizistan', 'Kyrgyzstan'),
(117, 'KH', 'Cambodge', 'Cambodia'),
(118, 'KI', 'Kiribati', 'Kiribati'),
(119, 'KM', 'Comores', 'Comoros'),
(120, 'KN', 'Saint-Christophe-et-Niévès', 'Saint Kitts and Nevis'),
(121, 'KP', 'Corée, République populaire démocratique de', 'North Korea'),
(122, 'KR', 'Corée, République de', 'South Korea'),
(123, 'KW', 'Koweït', 'Kuwait'),
(124, 'KY', 'îles Caïmans', 'Cayman Islands'),
(125, 'KZ', 'Kazakhstan', 'Kazakhstan'),
(126, 'LA', 'Lao, République démocratique populaire', 'Laos'),
(127, 'LB', 'Liban', 'Lebanon'),
(128, 'LC', 'Sainte-Lucie', 'Saint Lucia'),
(129, 'LI', 'Liechtenstein', 'Liechtenstein'),
(130, 'LK', 'Sri Lanka', 'Sri Lanka'),
(131, 'LR', 'Libéria', 'Liberia'),
(132, 'LS', 'Lesotho', 'Lesotho'),
(133, 'LT', 'Lituanie', 'Lithuania'),
(134, 'LU', 'Luxembourg', 'Luxembourg'),
(135, 'LV', 'Lettonie', 'Latvia'),
(136, 'LY', 'Libye', 'Libya'),
(137, 'MA', 'Maroc', 'Morocco'),
(138, 'MC', 'Monaco', 'Monaco'),
(139, 'MD', 'Moldova, République de', 'Moldova'),
(140, 'ME', 'Monténégro', 'Montenegro'),
(141, 'MF', 'Saint-Martin (partie française)', 'Saint Martin (French part)'),
(142, 'MG', 'Madagascar', 'Madagascar'),
(143, 'MH', 'Îles Marshall', 'Marshall Islands'),
(144, 'MK', 'Macédoine du Nord', 'North Macedonia'),
(145, 'ML', 'Mali', 'Mali'),
(146, 'MM', 'Birmanie', 'Myanmar'),
(147, 'MN', 'Mongolie', 'Mongolia'),
(148, 'MO', 'Macau', 'Macao'),
(149, 'MP', 'Îles Mariannes du Nord', 'Northern Mariana Islands'),
(150, 'MQ', 'Martinique', 'Martinique'),
(151, 'MR', 'Mauritanie', 'Mauritania'),
(152, 'MS', 'Montserrat', 'Montserrat'),
(153, 'MT', 'Malte', 'Malta'),
(154, 'MU', 'Maurice', 'Mauritius'),
(155, 'MV', 'Maldives', 'Maldives'),
(156, 'MW', 'Malawi', 'Malawi'),
(157, 'MX', 'Mexique', 'Mexico'),
(158, 'MY', 'Malaisie', 'Malaysia'),
(159, 'MZ', 'Mozambique', 'Mozambique'),
(160, 'NA', 'Namibie', 'Namibia'),
(161, 'NC', 'Nouvelle-Calédonie', 'New Caledonia'),
(162, 'NE', 'Niger', 'Niger'),
(163, 'NF', 'île Norfolk', 'Norfolk Island'),
(164, 'NG', 'Nigeria', 'Nigeria'),
(165, 'NI', 'Nicaragua', 'Nicaragua'),
(166, 'NL', 'Pays-Bas', 'Netherlands'),
(167, 'NO', 'Norvège', 'Norway'),
(168, 'NP', 'Népal', 'Nepal'),
(169, 'NR', 'Nauru', 'Nauru'),
(170, 'NU', 'Nioue', 'Niue'),
(171, 'NZ', 'Nouvelle-Zélande', 'New Zealand'),
(172, 'OM', 'Oman', 'Oman'),
(173, 'PA', 'Panama', 'Panama'),
(174, 'PE', 'Pérou', 'Peru'),
(175, 'PF', 'Polynésie française', 'French Polynesia'),
(176, 'PG', 'Papouasie-Nouvelle-Guinée', 'Papua New Guinea'),
(177, 'PH', 'Philippines', 'Philippines'),
(178, 'PK', 'Pakistan', 'Pakistan'),
(179, 'PL', 'Pologne', 'Poland'),
(180, 'PM', 'Saint-Pierre-et-Miquelon', 'Saint Pierre and Miquelon'),
(181, 'PN', 'Îles Pitcairn', 'Pitcairn'),
(182, 'PR', 'Porto Rico', 'Puerto Rico'),
(183, 'PS', 'Palestine, État de', 'Palestine, State of'),
(184, 'PT', 'Portugal', 'Portugal'),
(185, 'PW', 'Palaos', 'Palau'),
(186, 'PY', 'Paraguay', 'Paraguay'),
(187, 'QA', 'Qatar', 'Qatar'),
(188, 'RE', 'Réunion, Île de la', 'Réunion'),
(189, 'RO', 'Roumanie', 'Romania'),
(190, 'RS', 'Serbie', 'Serbia'),
(191, 'RU', 'Russie, Fédération de', 'Russian Federation'),
(192, 'RW', 'Rwanda', 'Rwanda'),
(193, 'SA', 'Arabie saoudite', 'Saudi Arabia'),
(194, 'SB', 'Salomon, Îles', 'Solomon Islands'),
(195, 'SC', 'Seychelles', 'Seychelles'),
(196, 'SD', 'Soudan', 'Sudan'),
(197, 'SE', 'Suède', 'Sweden'),
(198, 'SG', 'Singapour', 'Singapore'),
(199, 'SH', 'Sainte-Hélène, Ascension et Tristan da Cunha', 'Saint Helena, Ascension and Tristan da Cunha'),
(200, 'SI', 'Slovénie', 'Slovenia'),
(201, 'SJ', 'Svalbard et île Jan Mayen', 'Svalbard and Jan Mayen'),
(202, 'SK', 'Slovaquie', 'Slovakia'),
(203, 'SL', 'Sierra Leone', 'Sierra Leone'),
(204, 'SM', 'Saint-Marin', 'San Marino'),
(205, 'SN', 'Sénégal', 'Senegal'),
(206, 'SO', 'Somalie', 'Somalia'),
(207, 'SR', 'Surinam', 'Suriname'),
(208, 'SS', 'Soudan du Sud', 'South Sudan'),
(209, 'ST', 'Sao Tomé-et-Principe', 'Sao Tome and Principe'),
(210, 'SV', 'Salvador', 'El Salvador'),
(211, 'SX', 'Saint-Martin (partie néerlandaise)', 'Sint Maarten (Dutch part)'),
(212, 'SY', 'Syrienne, République arabe', 'Syria'),
(213, 'SZ', 'Eswatini', 'Eswatini'),
(214, 'TC', 'îles Turques-et-Caïques', 'Turks and Caicos Islands'),
(215, 'TD', 'Tchad', 'Chad'),
(216, 'TF', 'Terres australes françaises', 'French Southern Territories'),
(217, 'TG', 'Togo', 'Togo'),
(218, 'TH', 'Thaïlande', 'Thailand'),
(219, 'TJ', 'Tadjikistan', 'Tajikistan'),
(220, 'TK', 'Tokelau', 'Tokelau'),
(221, 'TL', 'Timor oriental', 'Timor-Leste'),
(222, 'TM', 'Turkménistan', 'Turkmenistan'),
(223, 'TN', 'Tunisie', 'Tunisia'),
(224, 'TO', 'Tonga', 'Tonga'),
(225, 'TR', 'Türkiye', 'Türkiye'),
(226, 'TT', 'Trinité-et-Tobago', 'Trinidad and Tobago'),
(227, 'TV', 'Tuvalu', 'Tuvalu'),
(228, 'TW', 'Taïwan, province de Chine', 'Taiwan'),
(229, 'TZ', 'Tanzanie, République unie de', 'Tanzania'),
(230, 'UA', 'Ukraine', 'Ukraine'),
(231, 'UG', 'Ouganda', 'Uganda'),
(232, 'UM', 'Îles mineures éloignées des États-Unis', 'United States Minor Outlying Islands'),
(233, 'US', 'États-Unis', 'United States'),
(234, 'UY', 'Uruguay', 'Uruguay'),
(235, 'UZ', 'Ouzbékistan', 'Uzbekistan'),
(236, 'VA', 'Saint-Siège (état de la cité du Vatican)', 'Holy See (Vatican City State)'),
(237, 'VC', 'Saint-Vincent-et-les-Grenadines', 'Saint Vincent and the Grenadines'),
(238, 'VE', 'Vénézuela, république bolivarienne du', 'Venezuela'),
(239, 'VG', 'Îles Vierges britanniques', 'Virgin Islands, British'),
(240, 'VI', 'Îles Vierges, États-Unis', 'Virgin Islands, U.S.'),
(241, 'VN', 'Viêt Nam', 'Vietnam'),
(242, 'VU', 'Vanuatu', 'Vanuatu'),
(243, 'WF', 'Wallis et Futuna', 'Wallis and Futuna'),
(244, 'WS', 'Samoa', 'Samoa'),
(245, 'YE', 'Yémen', 'Yemen'),
(246, 'YT', 'Mayotte', 'Mayotte'),
(247, 'ZA', 'Afrique du Sud', 'South Africa'),
(248, 'ZM', 'Zambie', 'Zambia'),
(249, 'ZW', 'Zimbabwe', 'Zimbabwe');

INSERT INTO aspnet_SchemaVersions (Feature, CompatibleSchemaVersion, IsCurrentVersion) VALUES
('common', '1', 1), ('membership', '1', 1), ('profile', '1', 1), ('role manager', '1', 1);
