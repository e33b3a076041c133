-- The CrossReferenceData database of the program, for SQL Server.
CREATE DATABASE CrossReferenceData
GO
USE CrossReferenceData
GO

CREATE TABLE xref_AppType (
    appTypeID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    appType nvarchar(50) NOT NULL UNIQUE
)
GO

CREATE TABLE xref_AppInstance (
    appInstanceID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    appInstance nvarchar(50) NOT NULL UNIQUE,
    appTypeID int NOT NULL REFERENCES xref_AppType (appTypeID)
)
GO

CREATE TABLE xref_IDXRef (
    idXRefID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    idXRef nvarchar(50) NOT NULL UNIQUE
)
GO

CREATE TABLE xref_IDXRefCommonValues (
    commonID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    idXRefID int NOT NULL REFERENCES xref_IDXRef (idXRefID),
    commonIDDescription nvarchar(50) NOT NULL,
    UNIQUE (idXRefID, commonIDDescription)
)
GO

-- Each instance's own ID for a common value; removed with the instance or the common value.
CREATE TABLE xref_IDXRefData (
    idXRefID int NOT NULL REFERENCES xref_IDXRef (idXRefID),
    appInstanceID int NOT NULL REFERENCES xref_AppInstance (appInstanceID) ON DELETE CASCADE,
    commonID int NOT NULL REFERENCES xref_IDXRefCommonValues (commonID) ON DELETE CASCADE,
    appID nvarchar(255) NOT NULL,
    PRIMARY KEY (appInstanceID, commonID)
)
GO

CREATE VIEW xref_AppInstanceView AS
    SELECT i.appInstance, t.appType FROM xref_AppInstance i JOIN xref_AppType t ON t.appTypeID = i.appTypeID
GO

-- A row per common value of the XRef type, its description first, then a column per application
-- instance, named by it, holding that instance's application ID or NULL.
CREATE PROCEDURE GetXRefIdCrossTab @idXRef nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @sql nvarchar(max) = N'SELECT c.commonIDDescription'
    SELECT @sql = @sql + N', (SELECT d.appID FROM xref_IDXRefData d WHERE d.commonID = c.commonID AND d.appInstanceID = '
        + CAST(appInstanceID AS nvarchar(10)) + N') AS ' + QUOTENAME(appInstance)
    FROM xref_AppInstance ORDER BY appInstanceID
    SET @sql = @sql + N' FROM xref_IDXRefCommonValues c JOIN xref_IDXRef x ON x.idXRefID = c.idXRefID'
        + N' WHERE x.idXRef = @idXRef ORDER BY c.commonIDDescription'
    EXEC sp_executesql @sql, N'@idXRef nvarchar(50)', @idXRef
END
GO

-- Sets one cell of the cross-tab; an empty application ID removes it.
CREATE PROCEDURE UpdateApplicationXRefId @IdXRef nvarchar(50), @ApplicationName nvarchar(50),
    @CommonIdDescription nvarchar(50), @ApplicationId nvarchar(255)
AS
BEGIN
    DELETE FROM xref_IDXRefData
    WHERE appInstanceID = (SELECT appInstanceID FROM xref_AppInstance WHERE appInstance = @ApplicationName)
      AND commonID = (SELECT c.commonID FROM xref_IDXRefCommonValues c JOIN xref_IDXRef x ON x.idXRefID = c.idXRefID
                      WHERE x.idXRef = @IdXRef AND c.commonIDDescription = @CommonIdDescription)
    INSERT INTO xref_IDXRefData (idXRefID, appInstanceID, commonID, appID)
    SELECT x.idXRefID, a.appInstanceID, c.commonID, @ApplicationId
    FROM xref_IDXRef x JOIN xref_IDXRefCommonValues c ON c.idXRefID = x.idXRefID JOIN xref_AppInstance a ON a.appInstance = @ApplicationName
    WHERE x.idXRef = @IdXRef AND c.commonIDDescription = @CommonIdDescription AND @ApplicationId <> ''
END
GO
