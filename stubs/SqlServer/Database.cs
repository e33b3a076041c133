// Stand-in for SQL Server: the CrossReferenceData database of src/Database/CrossReferenceData.sql,
// kept in a SQLite file, with its two stored procedures done over the stored data.
using Microsoft.Data.Sqlite;

class Database
{
    const string Schema = @"
CREATE TABLE IF NOT EXISTS xref_AppType (appTypeID INTEGER PRIMARY KEY AUTOINCREMENT, appType NVARCHAR(50) NOT NULL UNIQUE);
CREATE TABLE IF NOT EXISTS xref_AppInstance (appInstanceID INTEGER PRIMARY KEY AUTOINCREMENT, appInstance NVARCHAR(50) NOT NULL UNIQUE,
    appTypeID INTEGER NOT NULL REFERENCES xref_AppType (appTypeID));
CREATE TABLE IF NOT EXISTS xref_IDXRef (idXRefID INTEGER PRIMARY KEY AUTOINCREMENT, idXRef NVARCHAR(50) NOT NULL UNIQUE);
CREATE TABLE IF NOT EXISTS xref_IDXRefCommonValues (commonID INTEGER PRIMARY KEY AUTOINCREMENT,
    idXRefID INTEGER NOT NULL REFERENCES xref_IDXRef (idXRefID), commonIDDescription NVARCHAR(50) NOT NULL, UNIQUE (idXRefID, commonIDDescription));
CREATE TABLE IF NOT EXISTS xref_IDXRefData (idXRefID INTEGER NOT NULL REFERENCES xref_IDXRef (idXRefID),
    appInstanceID INTEGER NOT NULL REFERENCES xref_AppInstance (appInstanceID) ON DELETE CASCADE,
    commonID INTEGER NOT NULL REFERENCES xref_IDXRefCommonValues (commonID) ON DELETE CASCADE,
    appID NVARCHAR(255) NOT NULL, PRIMARY KEY (appInstanceID, commonID));
CREATE VIEW IF NOT EXISTS xref_AppInstanceView AS
    SELECT i.appInstance, t.appType FROM xref_AppInstance i JOIN xref_AppType t ON t.appTypeID = i.appTypeID;";

    // The body of UpdateApplicationXRefId: the cell is removed, then set again unless the new
    // application ID is empty.
    const string UpdateApplicationXRefId = @"
DELETE FROM xref_IDXRefData
WHERE appInstanceID = (SELECT appInstanceID FROM xref_AppInstance WHERE appInstance = @ApplicationName)
  AND commonID = (SELECT c.commonID FROM xref_IDXRefCommonValues c JOIN xref_IDXRef x ON x.idXRefID = c.idXRefID
                  WHERE x.idXRef = @IdXRef AND c.commonIDDescription = @CommonIdDescription);
INSERT INTO xref_IDXRefData (idXRefID, appInstanceID, commonID, appID)
SELECT x.idXRefID, a.appInstanceID, c.commonID, @ApplicationId
FROM xref_IDXRef x JOIN xref_IDXRefCommonValues c ON c.idXRefID = x.idXRefID JOIN xref_AppInstance a ON a.appInstance = @ApplicationName
WHERE x.idXRef = @IdXRef AND c.commonIDDescription = @CommonIdDescription AND @ApplicationId <> '';";

    readonly string _connectionString;

    public Database(string file)
    {
        _connectionString = new SqliteConnectionStringBuilder { DataSource = file }.ToString();
        using var connection = Open();
        using var command = new SqliteCommand(Schema, connection);
        command.ExecuteNonQuery();
    }

    public SqliteConnection Open()
    {
        var connection = new SqliteConnection(_connectionString);
        connection.Open();
        using var command = new SqliteCommand("PRAGMA foreign_keys = ON", connection);
        command.ExecuteNonQuery();
        return connection;
    }

    /// <summary>
    /// The SQL that does the named stored procedure, adding to the parameters what it needs.
    /// </summary>
    public static string Procedure(SqliteConnection connection, string name, List<SqliteParameter> parameters)
    {
        switch (name.Substring(name.LastIndexOf('.') + 1).Trim('[', ']'))
        {
            case "UpdateApplicationXRefId":
                return UpdateApplicationXRefId;
            case "GetXRefIdCrossTab":
                return CrossTab(connection, parameters);
            default:
                throw new NotSupportedException("Could not find stored procedure '" + name + "'.");
        }
    }

    /// <summary>
    /// GetXRefIdCrossTab: a row per common value of the XRef type @idXRef, its description first,
    /// then a column per application instance, named by it, with its application ID or NULL.
    /// </summary>
    static string CrossTab(SqliteConnection connection, List<SqliteParameter> parameters)
    {
        var sql = new System.Text.StringBuilder("SELECT c.commonIDDescription");
        using var command = new SqliteCommand("SELECT appInstanceID, appInstance FROM xref_AppInstance ORDER BY appInstanceID", connection);
        using var reader = command.ExecuteReader();
        for (int i = 0; reader.Read(); i++)
        {
            sql.Append(", (SELECT d.appID FROM xref_IDXRefData d WHERE d.commonID = c.commonID AND d.appInstanceID = @instance" + i + ") AS \""
                + reader.GetString(1).Replace("\"", "\"\"") + "\"");
            parameters.Add(new SqliteParameter("@instance" + i, reader.GetInt64(0)));
        }
        return sql + " FROM xref_IDXRefCommonValues c JOIN xref_IDXRef x ON x.idXRefID = c.idXRefID WHERE x.idXRef = @idXRef ORDER BY c.commonIDDescription";
    }
}
