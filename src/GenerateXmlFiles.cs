/*
 * Writes a dynamic site's XML configuration, worked out from a DataSet's schema, into the folder
 * at path. Generate first writes one page file per table, then Setup.xml with one data source
 * entry per table. When addLoginSystem is set, it also adds admin data sources, writes
 * AdminUser.xml and AdminPermission.xml and tries to create the admin tables. Each document is
 * built as a string and parsed with LoadXml before it is saved, so malformed text fails before
 * that file is written.
 */
using System;
using System.Linq;
using System.Web;
using System.Xml;
using System.Data;
using System.Text;
using System.Web.UI.WebControls;


namespace DynamicSite
{
    public class GenerateXmlFiles
    {
        /// <summary>
        /// Optional; when set, {0} is replaced by each table's name to form that table's selectAll
        /// attribute in Setup.xml, and SelectByIdFormatString does the same for selectById.
        /// </summary>
        string _selectAllFormatString;

        public string SelectAllFormatString
        {
            get { return _selectAllFormatString; }
            set { _selectAllFormatString = value; }
        }
        string _selectByIdFormatString;

        public string SelectByIdFormatString
        {
            get { return _selectByIdFormatString; }
            set { _selectByIdFormatString = value; }
        }

        public GenerateXmlFiles()
        { 
        }

        public void Generate(DataSet dataSet, string path, string assemblyName, string dataBaseName, bool addLoginSystem)
        {
            // Converts the database name text with Common.GetEnumValue and delegates to the typed
            // overload.
            Generate(dataSet,path,assemblyName,(DatabaseName)Common.GetEnumValue(dataBaseName,typeof(DatabaseName)),addLoginSystem);
        }

        public void Generate(DataSet dataSet, string path, string assemblyName, DatabaseName dataBaseName, bool addLoginSystem)
        {
           
            //--------------- Criar paginas
            StringBuilder strXmlPage;
            XmlDocument xmlPage;

            foreach (DataTable dataTable in dataSet.Tables)
            {
                //pagina de controle de usuarios
                if ((dataTable.TableName.ToLower() == "adminuser") || (dataTable.TableName.ToLower() == "adminpermission"))
                    continue;

                strXmlPage = new StringBuilder();

                // The null argument formats as an empty title, and the table name fills both
                // subTitle and dataSource; table Cliente gives title="" subTitle="Cliente"
                // dataSource="Cliente".
                strXmlPage.Append(string.Format("<page title=\"{0}\" subTitle=\"{1}\" dataSource=\"{1}\" >",null,dataTable.TableName));
                strXmlPage.Append("<fields>");
                int columnCount = 1;

                foreach (DataColumn dataColumn in dataTable.Columns)
                {
                    // Unique columns get form=0, others form=1; list=1 only for the second and
                    // third columns, so Id, Nome, Email, Fone get list flags 0, 1, 1, 0. Names go
                    // in without escaping, so they must be valid attribute text for LoadXml.
                    strXmlPage.Append(string.Format("<field name=\"{0}\" header=\"{0}\" form=\"{1}\" list=\"{2}\" />",
                        dataColumn.ColumnName,
                        dataColumn.Unique?0:1,
                        (columnCount < 2 || columnCount > 3)?0:1));

                    columnCount++;
                }
                strXmlPage.Append("</fields>");
                strXmlPage.Append("</page>");

                xmlPage = new XmlDocument();
                xmlPage.LoadXml(strXmlPage.ToString());
                // The file name comes from the DataTable's string form, which is its TableName
                // when no DisplayExpression is set.
                xmlPage.Save(path + "//" + dataTable + ".xml");
           
            }

            //--------------- Criar paginas

            //--------------- Criar arquivo de setup
            strXmlPage = new StringBuilder();

            strXmlPage.Append("<setup>");
            // {2} receives the literal text {0}, leaving a table placeholder in the written
            // strings; assembly App and DataSet DsMain give typeNameFormatString
            // App.DsMainTableAdapters.{0}TableAdapter and dataTableFormatString
            // App.DsMain+{0}DataTable.
            strXmlPage.Append(string.Format("<dataSources dataBase=\"{0}\" typeNameFormatString=\"{3}.{1}TableAdapters.{2}TableAdapter\" dataTableFormatString=\"{3}.{1}+{2}DataTable\" assembly=\"{3}\"  selectAll=\"GetData\" selectById=\"GetDataById\" >",
                    dataBaseName,
                    dataSet.DataSetName,
                    "{0}",
                    assemblyName));
            
            foreach (DataTable dataTable in dataSet.Tables)
            {
                // Empty when the property is null, so the attribute is left out; with Get{0}All
                // and table Cliente it yields selectAll="GetClienteAll".
                string selectAll = SelectAllFormatString != null ? string.Format("selectAll=\""+ SelectAllFormatString +"\"", dataTable.TableName) : "";
                string selectById = SelectByIdFormatString != null ? string.Format("selectById=\"" + SelectByIdFormatString + "\"", dataTable.TableName) : "";

                // The first column becomes the value field, and the second becomes the text field,
                // or the first again for a one-column table; a table with no columns makes
                // Columns[0] throw.
                string[] fieldsDataSource = new string[] { dataTable.Columns[0].ColumnName, dataTable.Columns.Count > 1 ? dataTable.Columns[1].ColumnName : dataTable.Columns[0].ColumnName };

                // The table name serves as id, typeName and dataTable alike.
                strXmlPage.Append(string.Format("<dataSource id=\"{0}\" typeName=\"{0}\" dataTable=\"{0}\" dataValueField=\"{1}\" dataTextField=\"{2}\" {3} {4} />",
                        dataTable.TableName,
                        fieldsDataSource[0],
                        fieldsDataSource[1],
                        selectAll,
                        selectById));
            }
            // adminUser and adminPermission set no format string of their own, while the four list
            // entries set typeNameFormatString and assembly to DynamicSite.Admin and each names
            // its own select method.
            if (addLoginSystem)
            {
                strXmlPage.Append("<dataSource id=\"adminUser\" typeName=\"AdminUser\" dataTable=\"AdminUser\" dataValueField=\"userId\" dataTextField=\"userId\"  />");
                strXmlPage.Append("<dataSource id=\"adminPermission\" parameter=\"userId\" typeName=\"AdminPermission\" dataTable=\"AdminPermission\" dataValueField=\"permissionId\" dataTextField=\"page\" />");

                strXmlPage.Append("<dataSource id=\"adminStatus\" typeName=\"Admin\" selectAll=\"GetStatusList\"  dataValueField=\"Id\" dataTextField=\"Name\"  typeNameFormatString=\"DynamicSite.{0}\" assembly=\"DynamicSite\" />");
                strXmlPage.Append("<dataSource id=\"adminAction\" typeName=\"Admin\" selectAll=\"GetActionList\"  dataValueField=\"Id\" dataTextField=\"Name\"  typeNameFormatString=\"DynamicSite.{0}\" assembly=\"DynamicSite\" />");
                strXmlPage.Append("<dataSource id=\"adminPermissionType\" typeName=\"Admin\" selectAll=\"GetPermissionTypeList\"  dataValueField=\"Id\" dataTextField=\"Name\"  typeNameFormatString=\"DynamicSite.{0}\" assembly=\"DynamicSite\" />");
                strXmlPage.Append("<dataSource id=\"adminPage\" typeName=\"Admin\" selectAll=\"GetPageList\"  dataValueField=\"id\" dataTextField=\"Name\"  typeNameFormatString=\"DynamicSite.{0}\" assembly=\"DynamicSite\" />");
            }

            strXmlPage.Append("</dataSources>");
            strXmlPage.Append("<layout />");
            // captcha is always written as 0, and active is 1 or 0 to match addLoginSystem.
            strXmlPage.Append(string.Format("<loginSystem captcha=\"0\" active=\"{0}\" />",addLoginSystem?1:0));
            strXmlPage.Append("</setup>");

            xmlPage = new XmlDocument();
            xmlPage.LoadXml(strXmlPage.ToString());
            // Setup.xml is saved before the admin pages, so it exists even if a later step throws.
            xmlPage.Save(path + "//Setup.xml");
            //--------------- Criar arquivo de setup

            //--------------- Criar modulo de controle de usuários

            if (addLoginSystem)
            {
                //--------------- Criar modulo de controle de usuários

                //pagina de controle de usuario
                strXmlPage = new StringBuilder();

                // The StatusId dropdown uses the adminStatus source declared in Setup.xml, and the
                // fieldLink template's {0} and {1} pair in order with linkFields UserId and Name.
                strXmlPage.Append("<page title=\"\" subTitle=\"Usuários\" dataSource=\"adminUser\" >");
                strXmlPage.Append("<fields>");
                strXmlPage.Append("<field name=\"UserId\" header=\"UserId\" form=\"0\" list=\"0\"/>");
                strXmlPage.Append("<field name=\"Name\" header=\"Nome\" form=\"1\" list=\"1\"/>");
                strXmlPage.Append("<field name=\"UserLogin\" header=\"Login\" form=\"1\" list=\"0\"/>");
                strXmlPage.Append("<field name=\"UserPassword\" header=\"Senha\" form=\"1\" list=\"0\"/>");
                strXmlPage.Append("<field name=\"Email\" header=\"E-mail\" validation=\"email\" form=\"1\" list=\"1\"/>");
                strXmlPage.Append("<field name=\"AccessCount\" header=\"Access Count\" defaultValue=\"0\"  form=\"1\" list=\"1\"/>");
                strXmlPage.Append("<field name=\"AccessLastDate\" header=\"Last Access\" defaultValue=\"date\"  form=\"1\" list=\"1\"/>");
                strXmlPage.Append("<field name=\"StatusId\" header=\"Status\" control=\"DropDownList\" dataSource=\"adminStatus\"  form=\"1\" list=\"0\"/>");
                strXmlPage.Append("<fieldLink name=\"Gerenciar\" header=\"Permissões\" link=\"?page=AdminPermission|UserId={0}|name={1}\" linkFields=\"UserId,Name\" />");
                strXmlPage.Append("</fields>");
                strXmlPage.Append("</page>");

                xmlPage = new XmlDocument();
                xmlPage.LoadXml(strXmlPage.ToString());
                xmlPage.Save(path + "//AdminUser.xml");

                //pagina de permissoes de usuario
                strXmlPage = new StringBuilder();

                strXmlPage.Append("<page title=\"\" subTitle=\"Permissões de Usuário\" dataSource=\"adminPermission\" >");
                strXmlPage.Append("<fields>");
                strXmlPage.Append("<field name=\"PermissionId\" header=\"Permissão\" form=\"0\" list=\"0\"/>");
                strXmlPage.Append("<field name=\"UserId\" header=\"UserId\" requestFields=\"userId,name\" urlReffer=\"?page=adminUser\" form=\"1\" list=\"0\"/>");
                // These dropdown fields use the adminPermissionType, adminPage and adminAction
                // sources declared in Setup.xml.
                strXmlPage.Append("<field name=\"PermissionTypeId\" header=\"Tipo de permissão\" control=\"DropDownList\" dataSource=\"adminPermissionType\" form=\"1\" list=\"1\"/>");
                strXmlPage.Append("<field name=\"Page\" header=\"Página\" control=\"DropDownList\" dataSource=\"adminPage\" form=\"1\" list=\"1\"/>");
                strXmlPage.Append("<field name=\"ActionId\" header=\"Ação\" control=\"DropDownList\" dataSource=\"adminAction\" form=\"1\" list=\"1\"/>");
                strXmlPage.Append("</fields>");
                strXmlPage.Append("<actions>");
                    // Names DynamicSite.Admin.SetDisplay for the ListDataBound event, with the
                    // gdvList control and the integers 1, 2 and 3 as parameters.
                    strXmlPage.Append("<action type=\"DynamicSite.Admin, DynamicSite\" method=\"SetDisplay\" event=\"ListDataBound\">");
                        strXmlPage.Append("<parameters>");
                            strXmlPage.Append("<parameter value=\"gdvList\" type=\"ContextControl\" />");
                            strXmlPage.Append("<parameter value=\"1\" type=\"System.Int32\" />");
                            strXmlPage.Append("<parameter value=\"2\" type=\"System.Int32\" />");
                            strXmlPage.Append("<parameter value=\"3\" type=\"System.Int32\" />");
                        strXmlPage.Append("</parameters>");
                    strXmlPage.Append("</action>");
                strXmlPage.Append("</actions>");
                strXmlPage.Append("</page>");

                xmlPage = new XmlDocument();
                xmlPage.LoadXml(strXmlPage.ToString());
                xmlPage.Save(path + "//AdminPermission.xml");


                //Create tables AdminUser and AdminPermission
                try
                {
                    // Any exception from table creation is swallowed, so Generate returns normally
                    // with every XML file already saved.
                    LoginSystem ls = new LoginSystem();
                    ls.CreateAdminUserTables(dataBaseName);
                }
                catch { }
                //Create tables AdminUser and AdminPermission
            }
            //--------------- Criar modulo de controle de usuários
        }
    }
}
