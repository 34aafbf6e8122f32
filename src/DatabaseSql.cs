/*
 * Adapts the IDatabase operations to SQL Server through System.Data.SqlClient, using @-prefixed
 * named placeholders. SetMaxId adds nothing, because the admin tables created here key on IDENTITY
 * columns. The two DDL methods return T-SQL for AdminUser and for AdminPermission.
 * AdminPermission's foreign key refers to AdminUser, so the AdminUser statement must run first.
 */
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.Common;
using System.Text;

namespace DynamicSite
{
    class DatabaseSql : IDatabase
    {
        #region IDatabase Members
        public string OledbProvider
        {
            get
            {
                return "Provider=SQLOLEDB;";
            }
        }

        public string GetParameter(string parameter)
        {
            return "@" + parameter;
        }
        
        public string GetParameterPK(string parameter)
        {
            return "@PK" + parameter;
        }

        /// <summary>
        /// Left empty because key values come from the IDENTITY(1,1) column, which starts at 1 and
        /// rises by 1 per row.
        /// </summary>
        public void SetMaxId(string primaryKey, ref string cmdFields, ref string cmdValues, string tableName)
        { }

        public DbConnection GetConnection()
        {
            return new SqlConnection();
        }

        public DbCommand GetCommand()
        {
            return new SqlCommand();
        }

        public DbDataAdapter GetDataAdapter()
        {
            return new SqlDataAdapter();
        }

        public DbParameter GetParameter(string name, object value)
        {
            return new SqlParameter(name, value);
        }

        public DbParameter GetParameterPK(string name, object value)
        {
            return new SqlParameter("PK" + name, value);
        }

        public string GetTableAdminUser()
        {
            StringBuilder table = new StringBuilder();
            table.Append("CREATE TABLE [dbo].[AdminUser](");
            table.Append("[UserId] [int] IDENTITY(1,1) NOT NULL,");
            // The CI_AS collation compares case-insensitively and accent-sensitively, so logins
            // that differ only in letter case count as equal in comparisons on this column.
            table.Append("[Name] [varchar](50) COLLATE Latin1_General_CI_AS NOT NULL,");
            table.Append("[UserLogin] [varchar](50) COLLATE Latin1_General_CI_AS NOT NULL,");
            table.Append("[UserPassword] [varchar](50) COLLATE Latin1_General_CI_AS NOT NULL,");
            // Email is the only nullable column; an insert must supply every other column except
            // the identity UserId.
            table.Append("[Email] [varchar](100) COLLATE Latin1_General_CI_AS NULL,");
            table.Append("[AccessCount] [int] NOT NULL,");
            table.Append("[AccessLastDate] [datetime] NOT NULL,");
            table.Append("[StatusId] [int] NOT NULL,");
            table.Append("CONSTRAINT [PK_AdminUser] PRIMARY KEY CLUSTERED ");
            table.Append("(");
            table.Append("[UserId] ASC");
            table.Append(")WITH (IGNORE_DUP_KEY = OFF) ON [PRIMARY]");
            table.Append(") ON [PRIMARY]");
            return table.ToString();
        }

        public string GetTableAdminPermission()
        {
            StringBuilder table = new StringBuilder();
            table.Append("CREATE TABLE [dbo].[AdminPermission](");
            // IDENTITY(1,1) numbers permissions from 1, matching the empty SetMaxId above.
            table.Append("[PermissionId] [int] IDENTITY(1,1) NOT NULL,");
            table.Append("[UserId] [int] NOT NULL,");
            table.Append("[PermissionTypeId] [int] NOT NULL,");
            table.Append("[Page] [varchar](100) COLLATE Latin1_General_CI_AS NOT NULL,");
            table.Append("[ActionId] [int] NOT NULL,");
            table.Append("CONSTRAINT [PK_AdminPermission] PRIMARY KEY CLUSTERED ");
            table.Append("(");
            table.Append("[PermissionId] ASC");
            table.Append(")WITH (IGNORE_DUP_KEY = OFF) ON [PRIMARY]");
            table.Append(") ON [PRIMARY]");
            // Sent in the same string as the CREATE statement; WITH CHECK validates any existing
            // rows, and the constraint needs AdminUser to exist already.
            table.Append("ALTER TABLE [dbo].[AdminPermission]  WITH CHECK ADD  CONSTRAINT [FK_AdminPermission_AdminUser] FOREIGN KEY([UserId])");
            table.Append("REFERENCES [dbo].[AdminUser] ([UserId])");
            return table.ToString();
        }
        #endregion
    }
}
