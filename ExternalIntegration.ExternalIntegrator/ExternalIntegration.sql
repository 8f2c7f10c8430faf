-- Tables and stored procedure of the integrator (MariaDB).
CREATE TABLE IF NOT EXISTS ExternalIntegrationSettings (
  Id BIGINT AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(100) NOT NULL,
  OperationUniqueName VARCHAR(100) NOT NULL,
  CompanyCode VARCHAR(50) NULL,
  EndpointURL VARCHAR(500) NULL,
  CallbackEndpointURL VARCHAR(500) NULL,
  IntegrationModulePath VARCHAR(500) NULL,
  IntegrationModuleName VARCHAR(500) NULL,
  InterfaceModelsPath VARCHAR(500) NULL,
  InterfaceModelsName VARCHAR(500) NULL,
  InterfaceIntegrationResultPath VARCHAR(500) NULL,
  InterfaceIntegrationResultName VARCHAR(500) NULL,
  IntegrationData TEXT NULL,
  Type INT NOT NULL DEFAULT 0,
  CatalogName VARCHAR(100) NULL,
  CatalogVersion INT NOT NULL DEFAULT 0,
  FastRetryCounter INT NOT NULL DEFAULT 0,
  FastRetryDelay INT NOT NULL DEFAULT 0,
  SlowRetryCounter INT NOT NULL DEFAULT 0,
  SlowRetryDelay INT NOT NULL DEFAULT 0,
  DependentOf VARCHAR(100) NULL,
  UserName VARCHAR(100) NULL,
  Password VARBINARY(500) NULL
);

CREATE TABLE IF NOT EXISTS PlatformExternalItem (
  Id BIGINT AUTO_INCREMENT PRIMARY KEY,
  CompanyCode VARCHAR(50) NULL,
  IntegrationName VARCHAR(100) NOT NULL,
  InternalData LONGTEXT NULL,
  ContextData TEXT NULL,
  InternalIdentifier VARCHAR(100) NULL,
  ExternalIdentifier VARCHAR(100) NULL,
  OperationUniqueName VARCHAR(100) NOT NULL,
  UserCode VARCHAR(50) NULL,
  `From` VARCHAR(100) NULL,
  `To` VARCHAR(100) NULL,
  SentDate DATETIME NULL,
  Message LONGTEXT NULL,
  Response LONGTEXT NULL,
  ResponseDate DATETIME NULL,
  RetryCounter INT NOT NULL DEFAULT 0,
  ErrorMessage TEXT NULL,
  RetryDate DATETIME NULL,
  State INT NOT NULL DEFAULT 0,
  PPI VARCHAR(100) NULL,
  IntegrationRequestDate DATETIME NULL DEFAULT CURRENT_TIMESTAMP
);

DROP PROCEDURE IF EXISTS PlatformExternalItemGetNextScheduledConfiguredItemsNotPLACSP;

DELIMITER //
-- The due items (Pending, or WaitingForRetry whose RetryDate has passed; dates in UTC), each with
-- its settings: the company's own row, else the row with no company. PLACE (Type 6) is left out.
-- MariaDB names are at most 64 characters: app.config maps the job's query name to this one.
CREATE PROCEDURE PlatformExternalItemGetNextScheduledConfiguredItemsNotPLACSP()
BEGIN
  SELECT i.*,
    s.Id AS SettingsId, s.Name AS SettingsName, s.OperationUniqueName AS SettingsOperationUniqueName,
    s.CompanyCode AS SettingsCompanyCode, s.EndpointURL AS SettingsEndpointURL, s.CallbackEndpointURL AS SettingsCallbackEndpointURL,
    s.IntegrationModulePath AS SettingsIntegrationModulePath, s.IntegrationModuleName AS SettingsIntegrationModuleName,
    s.InterfaceModelsPath AS SettingsInterfaceModelsPath, s.InterfaceModelsName AS SettingsInterfaceModelsName,
    s.InterfaceIntegrationResultPath AS SettingsInterfaceIntegrationResultPath, s.InterfaceIntegrationResultName AS SettingsInterfaceIntegrationResultName,
    s.IntegrationData AS SettingsIntegrationData, s.Type AS SettingsType, s.CatalogName AS SettingsCatalogName, s.CatalogVersion AS SettingsCatalogVersion,
    s.FastRetryCounter AS SettingsFastRetryCounter, s.FastRetryDelay AS SettingsFastRetryDelay,
    s.SlowRetryCounter AS SettingsSlowRetryCounter, s.SlowRetryDelay AS SettingsSlowRetryDelay,
    s.DependentOf AS SettingsDependentOf, s.UserName AS SettingsUserName, s.Password AS SettingsPassword
  FROM PlatformExternalItem i
  JOIN ExternalIntegrationSettings s ON s.Name = i.IntegrationName AND s.OperationUniqueName = i.OperationUniqueName
    AND (s.CompanyCode = i.CompanyCode OR (s.CompanyCode IS NULL AND NOT EXISTS (
      SELECT 1 FROM ExternalIntegrationSettings c
      WHERE c.Name = s.Name AND c.OperationUniqueName = s.OperationUniqueName AND c.CompanyCode = i.CompanyCode)))
  WHERE s.Type <> 6
    AND (i.State = 0 OR (i.State = 5 AND i.RetryDate <= UTC_TIMESTAMP()))
  ORDER BY i.IntegrationRequestDate, i.Id;
END //
DELIMITER ;
