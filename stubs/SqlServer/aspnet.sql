-- Stand-in for ASP.NET's own SQL schema (aspnet_regsql's procedures), not the project's code: only
-- the procedures that Mono's SqlRoleProvider and SqlProfileProvider call for ADRolesContext.GetRoles
-- and UserProfile, in MariaDB's dialect, working on the aspnet_* tables of
-- Database/eVersionDB.sql. A procedure's return value is its OUT parameter ReturnValue, which the
-- SQL Server stand-in sends back as the return status. Loaded after the schema by services.sh.
DELIMITER ;;

CREATE PROCEDURE aspnet_CheckSchemaVersion(Feature VARCHAR(128), CompatibleSchemaVersion VARCHAR(128), OUT ReturnValue INT)
  SET ReturnValue = IF(EXISTS(SELECT 1 FROM aspnet_SchemaVersions v
    WHERE v.Feature = LOWER(Feature) AND v.CompatibleSchemaVersion = CompatibleSchemaVersion), 0, 1);;

CREATE PROCEDURE aspnet_Applications_CreateApplication(ApplicationName VARCHAR(256), OUT ApplicationId CHAR(36))
BEGIN
  SET ApplicationId = (SELECT a.ApplicationId FROM aspnet_Applications a WHERE a.LoweredApplicationName = LOWER(ApplicationName));
  IF ApplicationId IS NULL THEN
    SET ApplicationId = UUID();
    INSERT INTO aspnet_Applications (ApplicationName, LoweredApplicationName, ApplicationId)
      VALUES (ApplicationName, LOWER(ApplicationName), ApplicationId);
  END IF;
END;;

CREATE PROCEDURE aspnet_Roles_GetAllRoles(ApplicationName VARCHAR(256))
  SELECT r.RoleName FROM aspnet_Roles r JOIN aspnet_Applications a ON a.ApplicationId = r.ApplicationId
  WHERE a.LoweredApplicationName = LOWER(ApplicationName) ORDER BY r.RoleName;;

CREATE PROCEDURE aspnet_Profile_GetProperties(ApplicationName VARCHAR(256), UserName VARCHAR(256), CurrentTimeUtc DATETIME(3))
BEGIN
  DECLARE Id CHAR(36);
  SET Id = (SELECT u.UserId FROM aspnet_Users u JOIN aspnet_Applications a ON a.ApplicationId = u.ApplicationId
    WHERE a.LoweredApplicationName = LOWER(ApplicationName) AND u.LoweredUserName = LOWER(UserName));
  IF Id IS NOT NULL THEN
    SELECT p.PropertyNames, p.PropertyValuesString, p.PropertyValuesBinary FROM aspnet_Profile p WHERE p.UserId = Id;
    UPDATE aspnet_Users u SET u.LastActivityDate = CurrentTimeUtc WHERE u.UserId = Id;
  END IF;
END;;

CREATE PROCEDURE aspnet_Profile_SetProperties(ApplicationName VARCHAR(256), PropertyNames LONGTEXT, PropertyValuesString LONGTEXT,
  PropertyValuesBinary LONGBLOB, UserName VARCHAR(256), IsUserAnonymous BOOLEAN, CurrentTimeUtc DATETIME(3), OUT ReturnValue INT)
BEGIN
  DECLARE AppId CHAR(36);
  DECLARE Id CHAR(36);
  CALL aspnet_Applications_CreateApplication(ApplicationName, AppId);
  SET Id = (SELECT u.UserId FROM aspnet_Users u WHERE u.ApplicationId = AppId AND u.LoweredUserName = LOWER(UserName));
  IF Id IS NULL THEN
    SET Id = UUID();
    INSERT INTO aspnet_Users (ApplicationId, UserId, UserName, LoweredUserName, IsAnonymous, LastActivityDate)
      VALUES (AppId, Id, UserName, LOWER(UserName), IsUserAnonymous, CurrentTimeUtc);
  END IF;
  UPDATE aspnet_Users u SET u.LastActivityDate = CurrentTimeUtc WHERE u.UserId = Id;
  DELETE FROM aspnet_Profile WHERE aspnet_Profile.UserId = Id;
  INSERT INTO aspnet_Profile (UserId, PropertyNames, PropertyValuesString, PropertyValuesBinary, LastUpdatedDate)
    VALUES (Id, PropertyNames, PropertyValuesString, COALESCE(PropertyValuesBinary, ''), CurrentTimeUtc);
  SET ReturnValue = 0;
END;;

DELIMITER ;
