/*
 * Reads the column list and primary key of a page's table from the OLE DB schema, and turns schema
 * values into CLR types, lengths and nullability. GetColumns opens its own OLE DB connection from
 * the engine's provider prefix followed by the page's CSName, and records the key on the PageNode
 * as it goes. The other three methods each read one value from a schema row or a type code.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace DynamicSite
{
    /// <summary>
    /// Reads field definitions from the OLE DB schema of the page's table.
    /// </summary>
    public class OledbUtils
    {
        public static DataTable GetColumns(PageNode pageNode)
        {
            IDatabase database = new CommandText(pageNode.Database, pageNode.CSName).dynamicDB;
            using (OleDbConnection connection = new OleDbConnection(database.OledbProvider + pageNode.CSName))
            {
                connection.Open();
                // Restrictions go in schema order (catalog, schema, table, column), so the nulls
                // leave everything but the table name unfiltered. The returned DataTable stays
                // usable after the connection closes.
                DataTable columns = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, pageNode.TableName, null });
                DataTable keys = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, new object[] { null, null, pageNode.TableName });
                // Only the first key row is kept, so a compound key yields just one of its
                // columns; a table without a key leaves PrimaryKeyField as it was.
                if (keys.Rows.Count > 0)
                    pageNode.PrimaryKeyField = keys.Rows[0]["COLUMN_NAME"].ToString();
                return columns;
            }
        }

        public static Type GetType(int oledbType)
        {
            switch ((OleDbType)oledbType)
            {
                case OleDbType.BigInt: case OleDbType.UnsignedBigInt: return typeof(long);
                case OleDbType.Integer: case OleDbType.UnsignedInt: return typeof(int);
                case OleDbType.SmallInt: case OleDbType.UnsignedSmallInt: return typeof(short);
                case OleDbType.TinyInt: case OleDbType.UnsignedTinyInt: return typeof(byte);
                case OleDbType.Boolean: return typeof(bool);
                case OleDbType.Currency: case OleDbType.Decimal: case OleDbType.Numeric: case OleDbType.VarNumeric: return typeof(decimal);
                case OleDbType.Double: return typeof(double);
                case OleDbType.Single: return typeof(float);
                case OleDbType.Date: case OleDbType.DBDate: case OleDbType.DBTimeStamp: case OleDbType.Filetime: return typeof(DateTime);
                case OleDbType.DBTime: return typeof(TimeSpan);
                case OleDbType.Guid: return typeof(Guid);
                case OleDbType.Binary: case OleDbType.VarBinary: case OleDbType.LongVarBinary: return typeof(byte[]);
                // Every type not listed above, text types such as VarChar and WChar among them,
                // becomes string.
                default: return typeof(string);
            }
        }

        public static int GetMaxLength(DataRow row)
        {
            // A null length in the schema, as for non-text columns, gives -1, the value
            // DataColumn.MaxLength uses for no limit.
            return row["CHARACTER_MAXIMUM_LENGTH"] == DBNull.Value ? -1 : Convert.ToInt32(row["CHARACTER_MAXIMUM_LENGTH"]);
        }

        public static bool GetIsNull(DataRow row)
        {
            // True means the column accepts nulls.
            return Convert.ToBoolean(row["IS_NULLABLE"]);
        }
    }
}
