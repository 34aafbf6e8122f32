/*
 * Supplies the OLE DB building blocks for the DatabaseAccess backend of IDatabase: connections,
 * commands, adapters and parameters from System.Data.OleDb, positional "?" placeholders, and
 * Jet-style DDL for the two admin tables. It returns no provider fragment and generates no key
 * values, because the tables it creates key on autoIncrement columns.
 */
using System.Data.OleDb;
using System.Data.Common;

namespace DynamicSite
{
    class DatabaseAccess : IDatabase
    {
        #region IDatabase Members
        public string OledbProvider
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// OLE DB binds parameters by position, not by name, so the argument is ignored and
        /// parameters must be added in the order their placeholders appear in the command.
        /// </summary>
        public string GetParameter(string parameter)
        {
            return "?";
        }
        
        public string GetParameterPK(string parameter)
        {
            return "?";
        }

        /// <summary>
        /// Leaves both lists unchanged; the admin tables declared below fill their keys through
        /// autoIncrement columns.
        /// </summary>
        public void SetMaxId(string primaryKey, ref string cmdFields, ref string cmdValues, string tableName)
        { }

        public DbConnection GetConnection()
        {
            return new OleDbConnection();
        }

        public DbCommand GetCommand()
        {
            return new OleDbCommand();
        }

        public DbDataAdapter GetDataAdapter()
        {
            return new OleDbDataAdapter();
        }

        public DbParameter GetParameter(string name, object value)
        {
            return new OleDbParameter(name, value);
        }

        public DbParameter GetParameterPK(string name, object value)
        {
            return new OleDbParameter(name, value);
        }

        public string GetTableAdminUser()
        {
            return @"create table AdminUser(UserId autoIncrement,Name text(50),UserLogin text(20),UserPassword text(20),Email text(50),AccessLastDate dateTime,AccessCount long,StatusId long, constraint UserAdmin_PK primary key(UserId))";
        }

        public string GetTableAdminPermission()
        {
            // The UserId column references AdminUser, so that table must already exist when this
            // statement runs.
            return @"create table AdminPermission(PermissionId autoIncrement,UserId long constraint UserId_FK references AdminUser,PermissionTypeId long,Page text(50),ActionId long,constraint UserAdmin_PK primary key(PermissionId))";
        }
        #endregion
    }
}
