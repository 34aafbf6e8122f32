/*
 * Builds and runs INSERT, UPDATE, DELETE and SELECT statements against a database type chosen at
 * run time. SetDatabaseType loads an IDatabase implementation by name, and that implementation
 * supplies the connection, command, adapter and parameter syntax. One connection, command and
 * adapter are kept per instance and reused by every call. Insert, Update, Delete and SelectById
 * each clear the command's parameters, add their own, then run through ExecuteQuery or
 * GetDataTable, so no connection stays open between calls. Table and column names are written
 * straight into the SQL, and values go only through parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Configuration;

namespace DynamicSite
{
    public class CommandText
    {
        /// <summary>
        /// Created by SetDatabaseType from dynamicDB and shared by every method. The parameter list
        /// lives on this one command, so calls on the same instance must not overlap or their
        /// parameters mix.
        /// </summary>
        private DbConnection con;
        private DbCommand cmd;
        private DbDataAdapter adp;

        public IDatabase dynamicDB;

        /// <summary>
        /// Copied into the connection by SetDatabaseType, so it must be set before that call; both
        /// constructors do this.
        /// </summary>
        private string ConnectionString;

        public CommandText(DatabaseName dataBaseName, string connectionString)
        {
            this.ConnectionString = connectionString;
            this.SetDatabaseType(dataBaseName);
        }

        public CommandText(DatabaseName dataBaseName)
        {
            // The CSName app setting holds the name of the connectionStrings entry to use.
            ConnectionString = ConfigurationManager.ConnectionStrings[ConfigurationManager.AppSettings["CSName"]].ConnectionString;
            this.SetDatabaseType(dataBaseName);
        }

        public void Insert(string tableName, string primaryKeyField, Dictionary<string, object> fieldValueList)
        {
            PageNode pn = new PageNode();
            pn.TableName = tableName;
            pn.PrimaryKeyField = primaryKeyField;
            Insert(pn, fieldValueList);
        }

        /// <summary>
        /// Table and field names are concatenated into the SQL; only values go through parameters.
        /// Returns the identity reported after the insert (0 on Oracle); an error is always
        /// rethrown, a null-constraint one as a "Campo requerido" message.
        /// </summary>
        public int Insert(PageNode pageNode, Dictionary<string, object> fieldValueList)
        {
            try
            {
                cmd.Parameters.Clear();
                string fieldNames = string.Format("INSERT INTO {0} (", pageNode.TableName);
                string values = ") VALUES (";

                // Both halves of the statement are passed by ref, so SetMaxId may add the key
                // column and its value before the listed fields. With fields A and B the text ends
                // as INSERT INTO T (…A, B) VALUES (…, …), where the placeholders come from
                // GetParameter.
                dynamicDB.SetMaxId(pageNode.PrimaryKeyField, ref fieldNames, ref values, pageNode.TableName);
                foreach (KeyValuePair<string, object> field in fieldValueList)
                {
                    fieldNames += field.Key + ", ";
                    values += dynamicDB.GetParameter(field.Key) + ", ";

                    cmd.Parameters.Add(dynamicDB.GetParameter(field.Key, field.Value));
                }
                // Drops the final ", " from each half. This assumes at least one field or a
                // SetMaxId entry was appended; otherwise the cut removes part of the fixed text.
                values = values.Remove(values.Length - 2) + ")";
                fieldNames = fieldNames.Remove(fieldNames.Length - 2) + values;

                return ExecuteQuery(fieldNames);
            }
            catch (Exception ex) { InsertUpdateException(ex, pageNode); return 0; }
        }

        public void Update(PageNode pageNode, Dictionary<string, object> fieldValueList, object id)
        {
            try
            {
                cmd.Parameters.Clear();
                string command = string.Format("UPDATE {0} SET ", pageNode.TableName);
                foreach (KeyValuePair<string, object> field in fieldValueList)
                {
                    command += string.Format("{0} = {1}, ", field.Key, dynamicDB.GetParameter(field.Key));
                    cmd.Parameters.Add(dynamicDB.GetParameter(field.Key, field.Value));
                }

                // The key parameter comes from GetParameterPK and is added after the SET
                // parameters, so its place in the list matches its place in the text, where the
                // WHERE comes last.
                cmd.Parameters.Add(dynamicDB.GetParameterPK(pageNode.PrimaryKeyField, id));
                command = command.Remove(command.Length - 2) + " WHERE " + pageNode.PrimaryKeyField + " = " + dynamicDB.GetParameterPK(pageNode.PrimaryKeyField);

                ExecuteQuery(command);
            }
            catch (Exception ex)
            {
                InsertUpdateException(ex, pageNode);
            }
        }

        public void Update(string tableName, Dictionary<string, object> fieldValueList, string primaryKey, object id)
        {
            PageNode pn = new PageNode();
            pn.TableName = tableName;
            pn.PrimaryKeyField = primaryKey;
            Update(pn, fieldValueList, id);
        }

        private void InsertUpdateException(Exception ex, PageNode pageNode)
        {
            // Only messages containing either phrase are rewritten; any other error is rethrown as
            // it is.
            if (ex.Message.IndexOf("cannot contain a Null value") >= 0
                || ex.Message.IndexOf("não pode") >= 0)
            {
                string msg = string.Empty;

                try
                {
                    // For a message such as Field 'T.Name' cannot contain a Null value, cutting at
                    // the last apostrophe and then taking what follows the first dot leaves Name.
                    string fieldName = ex.Message.Remove(ex.Message.LastIndexOf("'"));
                    fieldName = fieldName.Substring(fieldName.IndexOf(".") + 1);

                    // The name is matched against FieldList ignoring case. If no field matches,
                    // FirstOrDefault gives null, and the exception that follows is replaced by the
                    // generic message below.
                    msg = pageNode.FieldList.Where(fv => fv.Name.ToLower() == fieldName.ToLower()).FirstOrDefault().Header + ": Campo requerido";
                }
                catch
                {
                    throw new Exception("Houve um erro ao exibir a mensagem");
                }

                throw new Exception(msg);
            }
            else throw ex;
        }

        public void Delete(PageNode pageNode, object id)
        {
            cmd.Parameters.Clear();
            // Unlike Update, the key placeholder here comes from GetParameter. There is no try
            // block, so errors reach the caller unchanged.
            string command = string.Format("DELETE FROM {0} WHERE {1} = {2}", pageNode.TableName, pageNode.PrimaryKeyField, dynamicDB.GetParameter(pageNode.PrimaryKeyField));
            cmd.Parameters.Add(dynamicDB.GetParameter(pageNode.PrimaryKeyField, id));
            ExecuteQuery(command);
        }

        public DataRow SelectById(string tableName, string primaryKeyName, object id)
        {
            cmd.Parameters.Clear();
            string sql = string.Format("SELECT * FROM {0} WHERE {1} = {2}", tableName, primaryKeyName, dynamicDB.GetParameter(primaryKeyName));
            cmd.Parameters.Add(dynamicDB.GetParameter(primaryKeyName, id));

            DataTable rs = GetDataTable(sql);

            // Returns null when no row has the key. With duplicate keys, only the first row filled
            // is returned.
            if (rs.Rows.Count > 0)
                return rs.Rows[0];
            else return null;
        }

        public DataTable GetDataTable(string select)
        {
            // Reuses the shared command, so the parameters the caller has just added are sent with
            // the query. Fill opens and closes the connection itself when it finds it closed.
            adp.SelectCommand = cmd;
            adp.SelectCommand.CommandText = select;
            adp.SelectCommand.Connection = con;
            DataTable dtrs = new DataTable();

            adp.Fill(dtrs);

            return dtrs;
        }

        public int ExecuteQuery(string command)
        {
            try
            {
                cmd.CommandText = command;
                cmd.Connection = con;

                con.Open();
                cmd.ExecuteNonQuery();

                int lastID = 0;
                // Any failure while reading the identity, such as a null or non-numeric result, is
                // swallowed and 0 is returned.
                try
                {
                    // The provider is recognised only by the command's ToString text starting with
                    // Oracle. For any other provider, the identity is read on the same open
                    // connection.
                    if (cmd.ToString().Substring(0, 6) == "Oracle")
                    {
                        lastID = 0; //'oracle não tem identidade.
                    }
                    else
                    {
                        cmd.CommandText = "Select @@Identity";
                        lastID = int.Parse(cmd.ExecuteScalar().ToString());
                    }
                }
                catch (Exception ) { }
                con.Close();

                return lastID;
            }
            finally
            {
                // Also runs on the normal path; closing an already closed connection has no
                // effect. On an error, the exception propagates after the close.
                con.Close();
            }
        }

        /// <summary>
        /// Runs the command with only the given parameters; ones left from an earlier call are
        /// cleared first.
        /// </summary>
        public void ExecuteQuery(string command, params DbParameter[] parameters)
        {
            try
            {
                cmd.CommandText = command;
                cmd.Parameters.Clear();

                for (int i = 0; i < parameters.Length; i++)
                    cmd.Parameters.Add(parameters[i]);

                cmd.Connection = con;

                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }
            finally
            {
                con.Close();
            }
        }

        public void CreateAdminUserTables()
        {
            // These one-argument calls bind to the int-returning overload, so each DDL statement
            // is also followed by an identity read.
            ExecuteQuery(dynamicDB.GetTableAdminUser());
            ExecuteQuery(dynamicDB.GetTableAdminPermission());
        }

        public void SetDatabaseType(DatabaseName dataBaseName)
        {
            // For a DatabaseName value X, this names the type DynamicSite.DatabaseX in the
            // DynamicSite assembly.
            string className = string.Format("DynamicSite.Database{0}, DynamicSite", dataBaseName);
            try
            {
                // If that type is missing, Type.GetType gives null and CreateInstance throws; the
                // catch then falls back to DatabaseAccess.
                this.dynamicDB = (IDatabase)Activator.CreateInstance(Type.GetType(className));
            }
            catch (Exception) { this.dynamicDB = new DatabaseAccess(); }

            con = dynamicDB.GetConnection();
            con.ConnectionString = ConnectionString;
            cmd = dynamicDB.GetCommand();
            adp = dynamicDB.GetDataAdapter();
        }
    }
}
