/*
 * Adapts the IDatabase operations to Oracle through the Oracle.DataAccess.Client types, with
 * colon-prefixed named placeholders. No identity column is assumed, so SetMaxId writes the key
 * value into the insert lists itself. Both table-creation methods return an empty string.
 */
using System;
using System.Data.Common;

namespace DynamicSite
{
    class DatabaseOracle : IDatabase
    {
        #region IDatabase Members
        public string OledbProvider
        {
            get
            {
                return "Provider=OraOLEDB.Oracle;";
            }
        }

        public string GetParameter(string parameter)
        {
            return ":" + parameter;
        }

        /// <summary>
        /// The PK prefix keeps a key placeholder apart from a value placeholder for the same
        /// column; GetParameterPK(name, value) adds the same prefix, so "Id" gives ":PKId" and a
        /// parameter named "PKId".
        /// </summary>
        public string GetParameterPK(string parameter)
        {
            return ":PK" + parameter;
        }

        public void SetMaxId(string primaryKey, ref string cmdFields, ref string cmdValues, string tableName)
        {
            cmdFields += primaryKey + ", ";
            // Yields 1 for an empty table, otherwise the current maximum plus 1: key Id and table
            // Page append "Id, " and a MAX(Id) subquery ending in "), ". The trailing comma lets
            // further columns follow.
            cmdValues += string.Format("(SELECT case when MAX({0}) is null then 1 else MAX({0}) + 1 end  FROM {1}), ", primaryKey, tableName);
        }

        public DbConnection GetConnection()
        {
            return new Oracle.DataAccess.Client.OracleConnection();
        }

        public DbCommand GetCommand()
        {
            return new Oracle.DataAccess.Client.OracleCommand();
        }

        public DbDataAdapter GetDataAdapter()
        {
            return new Oracle.DataAccess.Client.OracleDataAdapter();
        }

        /// <summary>
        /// Boxed booleans become 1 or 0 so they are sent as numbers; value must not be null, since
        /// Equals is called on it.
        /// </summary>
        public DbParameter GetParameter(string name, object value)
        {
            if (value.Equals(true))
                value = 1;

            if (value.Equals(false))
                value = 0;

            return new Oracle.DataAccess.Client.OracleParameter(name, value);
        }

        public DbParameter GetParameterPK(string name, object value)
        {
            return new Oracle.DataAccess.Client.OracleParameter("PK" + name, value);
        }

        public string GetTableAdminUser()
        {
            return "";
        }

        public string GetTableAdminPermission()
        {
            return "";
        }
        #endregion
    }
}
