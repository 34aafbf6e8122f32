/*
 * Describes five tables of a site database in memory and reads them from PostgreSQL.
 * ExampleDataSet builds each nested table, whose constructor declares its columns through
 * TypedTable's Key and Add helpers. It then links Category to Product and AdminUser to
 * AdminPermission by their id columns. The TableAdapter classes fill a fresh instance of one such
 * table with a SELECT run through Npgsql, using the connection string whose name sits in the
 * CSName app setting. ProductActions holds one page method that appends a record's Name to a
 * label.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace Example
{
    /// <summary>
    /// Typed DataSet of the example site: one nested DataTable per table, with a property per
    /// column, and the relations from parent to child tables.
    /// </summary>
    public class ExampleDataSet : DataSet
    {
        public ExampleDataSet()
        {
            DataSetName = "ExampleDataSet";
            // Tables go in before the relations below, because a DataRelation can only join
            // columns of tables that already belong to this DataSet. Each property is set in the
            // same statement, so Category and the rest are never null after construction.
            Tables.Add(Category = new CategoryDataTable());
            Tables.Add(Product = new ProductDataTable());
            Tables.Add(UploadFile = new UploadFileDataTable());
            Tables.Add(AdminUser = new AdminUserDataTable());
            Tables.Add(AdminPermission = new AdminPermissionDataTable());
            // This Relations.Add overload also creates a foreign-key constraint. While
            // EnforceConstraints holds, a Product row whose CategoryId has no Category row is
            // refused, and deleting a Category row cascades to its products.
            Relations.Add("FK_Product_Category", Category.CategoryIdColumn, Product.CategoryIdColumn);
            Relations.Add("FK_AdminPermission_AdminUser", AdminUser.UserIdColumn, AdminPermission.UserIdColumn);
        }

        public CategoryDataTable Category { get; private set; }
        public ProductDataTable Product { get; private set; }
        public UploadFileDataTable UploadFile { get; private set; }
        public AdminUserDataTable AdminUser { get; private set; }
        public AdminPermissionDataTable AdminPermission { get; private set; }

        /// <summary>
        /// Base of the nested tables: its constructor only names the table, and subclasses declare
        /// their columns with Key and Add in their own constructors.
        /// </summary>
        public class TypedTable : DataTable
        {
            public TypedTable(string name) : base(name) { }

            /// <summary>
            /// Adds a non-null int column that must be unique and makes it the whole primary key; a
            /// second call would replace the key rather than make a compound one.
            /// </summary>
            protected DataColumn Key(string name)
            {
                DataColumn column = Add(name, typeof(int), false);
                column.Unique = true;
                PrimaryKey = new DataColumn[] { column };
                return column;
            }

            /// <summary>
            /// MaxLength is set only on string columns, and the default -1 means no limit, so
            /// Product's Description has none. Category's Name, at 50, refuses a 51-character value
            /// with an exception.
            /// </summary>
            protected DataColumn Add(string name, Type type, bool allowDBNull, int maxLength = -1)
            {
                DataColumn column = Columns.Add(name, type);
                column.AllowDBNull = allowDBNull;
                if (type == typeof(string)) column.MaxLength = maxLength;
                return column;
            }
        }

        public class CategoryDataTable : TypedTable
        {
            public CategoryDataTable() : base("Category")
            {
                CategoryIdColumn = Key("CategoryId");
                NameColumn = Add("Name", typeof(string), false, 50);
                PositionColumn = Add("Position", typeof(int), true);
            }

            public DataColumn CategoryIdColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
            public DataColumn PositionColumn { get; private set; }
        }

        public class ProductDataTable : TypedTable
        {
            public ProductDataTable() : base("Product")
            {
                ProductIdColumn = Key("ProductId");
                CategoryIdColumn = Add("CategoryId", typeof(int), false);
                NameColumn = Add("Name", typeof(string), false, 20);
                EmailColumn = Add("Email", typeof(string), true, 60);
                KindColumn = Add("Kind", typeof(string), false, 10);
                ActiveColumn = Add("Active", typeof(bool), true);
                PriceColumn = Add("Price", typeof(decimal), true);
                NotesColumn = Add("Notes", typeof(string), true, 500);
                SecretColumn = Add("Secret", typeof(string), true, 20);
                DescriptionColumn = Add("Description", typeof(string), true);
                PhotoColumn = Add("Photo", typeof(string), true, 200);
                DocumentColumn = Add("Document", typeof(string), true, 200);
                PictureColumn = Add("Picture", typeof(byte[]), true);
                AttachmentColumn = Add("Attachment", typeof(byte[]), true);
                FileNameColumn = Add("FileName", typeof(string), true, 100);
                FolderColumn = Add("Folder", typeof(string), true, 100);
                StateColumn = Add("State", typeof(string), true, 2);
                CityColumn = Add("City", typeof(string), true, 100);
                TownColumn = Add("Town", typeof(string), true, 100);
                StreetColumn = Add("Street", typeof(string), true, 200);
                ZipCodeColumn = Add("ZipCode", typeof(string), true, 9);
                CreatedAtColumn = Add("CreatedAt", typeof(DateTime), true);
                CreatedByColumn = Add("CreatedBy", typeof(string), true, 50);
            }

            public DataColumn ProductIdColumn { get; private set; }
            public DataColumn CategoryIdColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
            public DataColumn EmailColumn { get; private set; }
            public DataColumn KindColumn { get; private set; }
            public DataColumn ActiveColumn { get; private set; }
            public DataColumn PriceColumn { get; private set; }
            public DataColumn NotesColumn { get; private set; }
            public DataColumn SecretColumn { get; private set; }
            public DataColumn DescriptionColumn { get; private set; }
            public DataColumn PhotoColumn { get; private set; }
            public DataColumn DocumentColumn { get; private set; }
            public DataColumn PictureColumn { get; private set; }
            public DataColumn AttachmentColumn { get; private set; }
            public DataColumn FileNameColumn { get; private set; }
            public DataColumn FolderColumn { get; private set; }
            public DataColumn StateColumn { get; private set; }
            public DataColumn CityColumn { get; private set; }
            public DataColumn TownColumn { get; private set; }
            public DataColumn StreetColumn { get; private set; }
            public DataColumn ZipCodeColumn { get; private set; }
            public DataColumn CreatedAtColumn { get; private set; }
            public DataColumn CreatedByColumn { get; private set; }
        }

        public class UploadFileDataTable : TypedTable
        {
            public UploadFileDataTable() : base("UploadFile")
            {
                IdColumn = Key("Id");
                NameColumn = Add("Name", typeof(string), true, 200);
                HashColumn = Add("Hash", typeof(string), true, 200);
                FormatColumn = Add("Format", typeof(string), true, 100);
            }

            public DataColumn IdColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
            public DataColumn HashColumn { get; private set; }
            public DataColumn FormatColumn { get; private set; }
        }

        public class AdminUserDataTable : TypedTable
        {
            public AdminUserDataTable() : base("AdminUser")
            {
                UserIdColumn = Key("UserId");
                NameColumn = Add("Name", typeof(string), false, 50);
                UserLoginColumn = Add("UserLogin", typeof(string), false, 20);
                UserPasswordColumn = Add("UserPassword", typeof(string), false, 20);
                EmailColumn = Add("Email", typeof(string), true, 50);
                AccessLastDateColumn = Add("AccessLastDate", typeof(DateTime), false);
                AccessCountColumn = Add("AccessCount", typeof(int), false);
                StatusIdColumn = Add("StatusId", typeof(int), false);
            }

            public DataColumn UserIdColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
            public DataColumn UserLoginColumn { get; private set; }
            public DataColumn UserPasswordColumn { get; private set; }
            public DataColumn EmailColumn { get; private set; }
            public DataColumn AccessLastDateColumn { get; private set; }
            public DataColumn AccessCountColumn { get; private set; }
            public DataColumn StatusIdColumn { get; private set; }
        }

        public class AdminPermissionDataTable : TypedTable
        {
            public AdminPermissionDataTable() : base("AdminPermission")
            {
                PermissionIdColumn = Key("PermissionId");
                UserIdColumn = Add("UserId", typeof(int), false);
                PermissionTypeIdColumn = Add("PermissionTypeId", typeof(int), false);
                PageColumn = Add("Page", typeof(string), false, 50);
                ActionIdColumn = Add("ActionId", typeof(int), false);
            }

            public DataColumn PermissionIdColumn { get; private set; }
            public DataColumn UserIdColumn { get; private set; }
            public DataColumn PermissionTypeIdColumn { get; private set; }
            public DataColumn PageColumn { get; private set; }
            public DataColumn ActionIdColumn { get; private set; }
        }
    }
}

namespace Example
{
    /// <summary>
    /// Page actions of the example site.
    /// </summary>
    public class ProductActions
    {
        /// <summary>
        /// Appends text and the Name entry of page.fieldValueList to the label's current text, so
        /// each call adds to what earlier calls wrote instead of replacing it.
        /// </summary>
        public void ShowSelected(DynamicSite.DynamicPage page, System.Web.UI.WebControls.Label label, string text)
        {
            label.Text += text + page.fieldValueList["Name"];
        }
    }
}

namespace Example.ExampleDataSetTableAdapters
{
    /// <summary>
    /// Fills a typed table from PostgreSQL through the connection string that CSName names.
    /// </summary>
    public class TableAdapter<T> where T : DataTable, new()
    {
        /// <summary>
        /// Runs select with the given parameters and returns a new T holding the rows; T's
        /// constructor has already set the columns and primary key that the rows are loaded into.
        /// </summary>
        protected T Fill(string select, params NpgsqlParameter[] parameters)
        {
            // AppSettings["CSName"] names the entry in connectionStrings; if either setting is
            // missing there is no entry to read and this line throws.
            string connectionString = ConfigurationManager.ConnectionStrings[ConfigurationManager.AppSettings["CSName"]].ConnectionString;
            T table = new T();
            // The adapter builds its own connection from the string, and Fill opens that
            // connection and closes it again, so nothing stays open once the using block ends.
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(select, connectionString))
            {
                adapter.SelectCommand.Parameters.AddRange(parameters);
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// ORDER BY 1 sorts by the first column of the result, which with SELECT * is the table's
        /// first column in the database; subclasses override this to sort otherwise.
        /// </summary>
        protected virtual string OrderBy { get { return "1"; } }

        public T GetData()
        {
            // This instance is built only to read TableName, which each nested table's constructor
            // sets, while Fill makes its own instance for the rows. For CategoryTableAdapter the
            // statement reads SELECT * FROM Category ORDER BY Position, 1.
            T table = new T();
            return Fill("SELECT * FROM " + table.TableName + " ORDER BY " + OrderBy);
        }
    }

    public class CategoryTableAdapter : TableAdapter<ExampleDataSet.CategoryDataTable>
    {
        /// <summary>
        /// Position comes first and the first column breaks ties; rows with no Position sort after
        /// the others, as PostgreSQL puts NULLs last in an ascending sort.
        /// </summary>
        protected override string OrderBy { get { return "Position, 1"; } }
    }
    public class ProductTableAdapter : TableAdapter<ExampleDataSet.ProductDataTable>
    {
        public ExampleDataSet.ProductDataTable GetDataByCategory(int categoryId)
        {
            // The id is sent as a parameter rather than joined into the SQL text; Npgsql matches
            // the parameter named categoryId to the @categoryId marker.
            return Fill("SELECT * FROM Product WHERE CategoryId = @categoryId ORDER BY 1", new NpgsqlParameter("categoryId", categoryId));
        }
    }
    /// <summary>
    /// These two adapters only use GetData from the base class, so they read every row of their
    /// table.
    /// </summary>
    public class UploadFileTableAdapter : TableAdapter<ExampleDataSet.UploadFileDataTable> { }
    public class AdminUserTableAdapter : TableAdapter<ExampleDataSet.AdminUserDataTable> { }

    public class AdminPermissionTableAdapter : TableAdapter<ExampleDataSet.AdminPermissionDataTable>
    {
        /// <summary>
        /// An overload beside the inherited GetData(), which still reads every user's permissions;
        /// this one reads only the rows with the given UserId.
        /// </summary>
        public ExampleDataSet.AdminPermissionDataTable GetData(int userId)
        {
            return Fill("SELECT * FROM AdminPermission WHERE UserId = @userId ORDER BY 1", new NpgsqlParameter("userId", userId));
        }
    }
}
