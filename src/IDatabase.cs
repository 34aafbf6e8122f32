using System.Data.Common;

namespace DynamicSite
{
    /// <summary>
    /// What CommandText asks of a database engine: parameter markers, key generation, provider
    /// objects and the scripts of the admin tables.
    /// </summary>
    public interface IDatabase
    {
        string OledbProvider { get; }
        string GetParameter(string parameter);
        string GetParameterPK(string parameter);
        void SetMaxId(string primaryKey, ref string cmdFields, ref string cmdValues, string tableName);
        DbConnection GetConnection();
        DbCommand GetCommand();
        DbDataAdapter GetDataAdapter();
        DbParameter GetParameter(string name, object value);
        DbParameter GetParameterPK(string name, object value);
        string GetTableAdminUser();
        string GetTableAdminPermission();
    }
}
