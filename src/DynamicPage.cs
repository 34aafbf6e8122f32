/*
 * Builds a data-management web page at run time from two XML files: a setup file that names data
 * sources, login, layout and upload options, and a page file that lists fields, links, actions and
 * display options. ReadXmlFile turns both into PageNode, Field, FieldLink and PageAction objects,
 * and BuildPage renders them into nested divs holding a filter, a paged GridView, an edit form and
 * action buttons. Button and grid events validate, insert, update, select or delete through the
 * Command object, keyed by the grid's selected primary key. Around each step, configured actions
 * are invoked by reflection for the matching eEvent. The parsed definition can be cached per page
 * name and reused by later requests.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.Reflection;
using System.Data;
using System.IO;
using System.Text;
using System.Configuration;
using System.Web.UI.WebControls.WebParts;
using FreeTextBoxControls;
#endregion

namespace DynamicSite
{
    /// <summary>
    /// A host calls one InitEvent overload first, which parses the XML and builds the control tree,
    /// and then LoadEvent, which forwards to Page_Load and relies on the state InitEvent left
    /// behind, such as abortExecution.
    /// </summary>
    public class DynamicPage : System.Web.UI.Page
    {

        #region fields
        /// <summary>
        /// Runs validation, saves, selects and deletes for the handlers below; Page_Load gives it
        /// lblFeedBack so its messages appear in the same label as the page's own.
        /// </summary>
        public Command command = new Command();

        /// <summary>
        /// AddGridView replaces this with a MyGridView when rows are selected by clicking, so
        /// anything attached to the grid must be attached after AddGridView runs.
        /// </summary>
        public GridView gdvList = new System.Web.UI.WebControls.GridView();
        public Label lblFeedBack = new Label();
        public Label lblFilterMessage = new Label();
        /// <summary>
        /// Host container passed to InitEvent; every generated section, the login form and the
        /// SiteForm markup go inside it, and ContextControl action parameters are looked up in it.
        /// </summary>
        public HtmlGenericControl divMain;
        public HtmlGenericControl divHeader;
        public HtmlGenericControl divFilter;
        public HtmlGenericControl divContent;
        public HtmlGenericControl divList;
        public HtmlGenericControl divForm;
        /// <summary>
        /// Holds the buttons and lblFeedBack; in Report mode BuildPage swaps in a new div with ID
        /// "acoes" that holds only the Excel button.
        /// </summary>
        public HtmlGenericControl divActions;
        public HtmlGenericControl divLinkParameter;
        public HtmlGenericControl divFieldLeft;
        /// <summary>
        /// Stays hidden until a single delete throws; it is placed on the page only when the
        /// layout's RenderOrder includes DeleteCascade.
        /// </summary>
        public HtmlGenericControl divDeleteCascade;
        /// <summary>
        /// The content panel that DivContent creates when Ajax is on; AddExcelButton and DivActions
        /// add full-postback triggers to it, so DivContent must run before them.
        /// </summary>
        public UpdatePanel updatePanel;
        public ImageButton btnInsert = new ImageButton();
        public ImageButton btnUpdate = new ImageButton();
        public ImageButton btnDelete = new ImageButton();
        public ImageButton btnExcelExport = new ImageButton();

        /// <summary>
        /// Instance of the main data source's DataTable type, created by reflection; its Column
        /// properties supply field metadata and it is passed on for cascade deletes.
        /// </summary>
        public object data;
        /// <summary>
        /// Page-wide settings read from both XML files; on a cache hit GetCache replaces this
        /// instance with the cached one.
        /// </summary>
        public PageNode pageNode = new PageNode();
        private System.Collections.Generic.List<Field> fieldList = new System.Collections.Generic.List<Field>();
        private System.Collections.Generic.List<FieldLink> fieldLinkList = new System.Collections.Generic.List<FieldLink>();
        /// <summary>
        /// Set when the page or a field declares requestFields; DivHeader then shows a back link. A
        /// field declaration replaces whatever was set before it.
        /// </summary>
        private FieldRequest fieldRequest = null;
        private System.Collections.Generic.List<PageAction> pageActionList = new System.Collections.Generic.List<PageAction>();
        private Layout layout = new Layout();
        LoginSystem loginSystem = new LoginSystem();
        /// <summary>
        /// Objects that actions name through contextObject; an entry must be added under that key
        /// before the event fires, or the dictionary lookup throws.
        /// </summary>
        public Dictionary<string, object> contextObjectList = new Dictionary<string, object>();

        /// <summary>
        /// Set when the login form, a denied view or the ordination screen replaces the page, so
        /// Page_Load does nothing. Being public, actions given "this" can also set it to skip
        /// Insert, Update or Delete, while the matching -ed event still fires.
        /// </summary>
        public bool abortExecution = false;
        private Label lblAffectedRows;

        /// <summary>
        /// Parsed from the id query value by InitEvent, staying 0 when missing or not a number, and
        /// overwritten by Insert with the value SaveExecute returns.
        /// </summary>
        public int idObject;
        /// <summary>
        /// Field name to value map rebuilt for each insert, update and select; actions can read or
        /// change it between the -ing and -ed events.
        /// </summary>
        public Dictionary<string, object> fieldValueList;
        /// <summary>
        /// Filled by command.GetValueList with the keys of the checked grid rows for the bulk
        /// delete.
        /// </summary>
        public List<object> valueList = new List<object>();

        public DataSource mainDataSource;
        /// <summary>
        /// Registered under the ID gdvListaDataSource by Common.AddDataSource; its FilterExpression
        /// is taken from Session["filter"].
        /// </summary>
        public ObjectDataSource gdvListDataSource = new ObjectDataSource();
        private Filter filter;
        private FieldAddress fieldAddress;
        /// <summary>
        /// When true, objDataSource_Selected puts the form back into insert mode each time the list
        /// is reloaded.
        /// </summary>
        public bool filterApplied = false;
        /// <summary>
        /// Set by AddForm for Image and File controls. Files are not sent by asynchronous
        /// UpdatePanel postbacks, so DivActions then makes insert and update full postbacks, and
        /// btnUpdate_Click reloads the row afterwards.
        /// </summary>
        bool hasFileUpload = false;
        /// <summary>
        /// Passed by ref into SaveValidade and SaveExecute, which may write into it.
        /// </summary>
        string errorSaveImage = string.Empty;
        /// <summary>
        /// True only when the Cache.Enabled app setting is exactly "1"; GetCache reads the cache
        /// only in that case.
        /// </summary>
        public bool chacheEnabled;
        /// <summary>
        /// Page name from the query string; it locates the page XML and forms the cache key. It
        /// stays null when InitEvent receives an explicit path.
        /// </summary>
        private string page;
        private string xmlFullPath;
        private string OledbProvider = string.Empty;
        /// <summary>
        /// Column rows returned by OledbUtils when fieldDefinition is OledbSchema; each field finds
        /// its metadata here by column_name.
        /// </summary>
        private DataTable ColumnSchema = new DataTable();
        /// <summary>
        /// Per-request copy of the SiteForm layout in which AddFormSite replaces the field
        /// placeholders.
        /// </summary>
        private string htmlLayout;
        #endregion

        #region event

        /// <summary>
        /// Loads a page definition from the given file instead of the query string; page stays
        /// null, so ReadXmlFile skips the cache lookup and turns the login system off.
        /// </summary>
        public void InitEvent(HtmlGenericControl divMain, string xmlPath)
        {
            xmlFullPath = xmlPath;
            ReadXmlFile(divMain);
        }

        /// <summary>
        /// Reads the page name and record id from the query string, each passed through
        /// Common.SafeSqlInjection, then parses and builds the page.
        /// </summary>
        public void InitEvent(HtmlGenericControl divMain)
        {
            page = Common.SafeSqlInjection(Request["page"]);
            int.TryParse(Common.SafeSqlInjection(Request["id"]), out idObject);
            ReadXmlFile(divMain);
        }



        /// <summary>
        /// Reads the setup XML first (data-source defaults, login, layout, file uploads), then the
        /// page XML, filling pageNode, fieldList, fieldLinkList and pageActionList, and ends by
        /// building the page and caching the definition. The setup file is loaded on every call,
        /// even when the cache is used afterwards.
        /// </summary>
        private void ReadXmlFile(HtmlGenericControl divMain)
        {
            this.divMain = divMain;
            chacheEnabled = System.Configuration.ConfigurationManager.AppSettings["Cache.Enabled"] == "1";
            XmlDocument xmlSetup = new XmlDocument();
            // Setup.Path is an app-relative path mapped to disk; the setup file must contain
            // setup/dataSources, since several of its attributes are read below without a null
            // check.
            xmlSetup.Load(Server.MapPath(System.Configuration.ConfigurationManager.AppSettings["Setup.Path"]));
            XmlNode dataSource = xmlSetup.SelectSingleNode("setup/dataSources");
            DatabaseName dataBase = (DatabaseName)Common.GetEnumValue(dataSource, "dataBase", typeof(DatabaseName));
            XmlNode loginSystemNode = xmlSetup.SelectSingleNode("setup/loginSystem");
            // Without a loginSystem node the page is open, with no login and no captcha; when the
            // node exists, both its active and captcha attributes must be present.
            if (loginSystemNode == null)
            {
                loginSystem.IsActive = false;
                loginSystem.Captcha = false;
            }
            else
            {
                loginSystem.IsActive = loginSystemNode.Attributes["active"].Value == "1";
                loginSystem.Captcha = loginSystemNode.Attributes["captcha"].Value == "1";
            }
            // Only the first request of a session stores a PageNode here; later requests leave
            // that earlier object in place.
            if (Session["pageNode"] == null) Session["pageNode"] = pageNode;
            // The defaults match the GetData and GetDataBy method names generated for typed
            // DataSet table adapters, with the App_Code assembly and Text command type.
            pageNode.SelectAll = dataSource.Attributes["selectAll"] != null ? dataSource.Attributes["selectAll"].Value : "GetData";
            pageNode.SelectById = dataSource.Attributes["selectById"] != null ? dataSource.Attributes["selectById"].Value : "GetDataBy";
            pageNode.Database = dataBase;
            pageNode.Assembly = dataSource.Attributes["assembly"] != null ? dataSource.Attributes["assembly"].Value : "App_Code";
            pageNode.CommandType = dataSource.Attributes["commandType"] != null ? dataSource.Attributes["commandType"].Value : "Text";
            pageNode.FileUploadNode = new FileUploadNode();
            // Uploads are saved and renamed unless a fileUpload node read further down switches
            // either off.
            pageNode.FileUploadNode.Save = pageNode.FileUploadNode.Rename = true;
            if (dataSource.Attributes["ExcelUrl"] != null)
                pageNode.ExcelUrl = dataSource.Attributes["ExcelUrl"].Value;

            // Setup-level cascade default; a page attribute read later can override it.
            if (dataSource.Attributes["deleteCascade"] != null)
                pageNode.DeleteCascade = dataSource.Attributes["deleteCascade"].Value == "1";
            else
                pageNode.DeleteCascade = false;

            // Without a fieldDefinition attribute, fields take their type, length and nullability
            // from typed DataSet columns.
            if (dataSource.Attributes["fieldDefinition"] == null)
                pageNode.FieldDefinition = FieldDefinition.TypedDataSet;
            else
                pageNode.FieldDefinition = (FieldDefinition)Common.GetEnumValue(dataSource, "fieldDefinition", typeof(FieldDefinition));

            // Three entry cases: a page name (reuse the cache or resolve the XML path), neither
            // name nor path (only the login check), or an explicit path (load it with login turned
            // off).
            if (page != null)
            {
                // On a cache hit the page is built from the cached definition and SetCache is not
                // reached.
                if (GetCache())
                {
                    BuildPage();
                    return;
                }
                else
                {
                    // GetPagePath throws FileNotFoundException when the name resolves outside the
                    // pages folder, which stops the build here.
                    xmlFullPath = GetPagePath(page);
                }
            }
            else if (xmlFullPath == null)
            {
                // With nothing to load, the call only shows the login form when the user is not
                // signed in.
                UserIsAuthenticated();
                return;
            }
            else
            {
                loginSystem.IsActive = false;
            }
            XmlDocument xmlPage = new XmlDocument();
            xmlPage.Load(xmlFullPath);
            // Layout flags are true when the attribute is missing or "1" and false for any other
            // value; listPageSize defaults to 8 rows per grid page.
            XmlNode layout = xmlSetup.SelectSingleNode("setup/layout");
            if (layout != null)
            {
                // Each comma-separated name must match a public Div method, for example
                // "Header,Content,List" calls DivHeader, DivContent and DivList in that order.
                this.layout.RenderOrder = layout.Attributes["renderOrder"] == null ? null : layout.Attributes["renderOrder"].Value.Split(',');
                this.layout.ListSelectionOnRow = (layout.Attributes["listSelectionOnRow"] == null || layout.Attributes["listSelectionOnRow"].Value == "1");
                this.layout.ExcelExport = (layout.Attributes["excelExport"] == null || layout.Attributes["excelExport"].Value == "1");
                this.layout.AjaxEnabled = (layout.Attributes["ajaxEnabled"] == null || layout.Attributes["ajaxEnabled"].Value == "1");
                this.layout.ListPageSize = layout.Attributes["listPageSize"] == null ? 8 : int.Parse(layout.Attributes["listPageSize"].Value);
            }
            else
            {
                this.layout.ListPageSize = 8;
                this.layout.ListSelectionOnRow = this.layout.AjaxEnabled = this.layout.ExcelExport = true;
            }
            XmlNode pageXml = xmlPage.SelectSingleNode("page");
            this.pageNode.Title = pageXml.Attributes["title"] != null ? pageXml.Attributes["title"].Value : null;
            this.pageNode.SubTitle = pageXml.Attributes["subTitle"] != null ? pageXml.Attributes["subTitle"].Value : null;
            // The dataSource attribute is required and must match the id of a setup dataSource
            // node.
            this.pageNode.DataSource = pageXml.Attributes["dataSource"].Value;
            this.pageNode.ShowFilter = (pageXml.Attributes["showFilter"] == null || pageXml.Attributes["showFilter"].Value == "1");
            this.pageNode.ShowActions = (pageXml.Attributes["showActions"] == null || pageXml.Attributes["showActions"].Value == "1");
            this.pageNode.ShowForm = (pageXml.Attributes["showForm"] == null || pageXml.Attributes["showForm"].Value == "1");
            // A page listPageSize overrides the layout value; with layout 8 and page 20 the grid
            // shows 20 rows.
            this.pageNode.ListPageSize = pageXml.Attributes["listPageSize"] == null ? this.layout.ListPageSize : int.Parse(pageXml.Attributes["listPageSize"].Value);
            this.pageNode.DisplayMode = (DisplayMode)Common.GetEnumValue(pageXml, "displayMode", typeof(DisplayMode));
            this.pageNode.FilterType = (FilterType)Common.GetEnumValue(pageXml, "filterType", typeof(FilterType));
            // A page's deleteCascade overrides the one in Setup.
            if (pageXml.Attributes["deleteCascade"] != null)
                this.pageNode.DeleteCascade = pageXml.Attributes["deleteCascade"].Value == "1";

            // The XPath searches the whole page document; the inner markup, with {FieldName}
            // placeholders, is what SiteForm mode fills in.
            XmlNode pageLayout = xmlPage.SelectSingleNode("//layout");
            if (pageLayout != null)
            {
                this.pageNode.HTMLLayout = pageLayout.InnerXml;
            }
            XmlNode ordination = xmlPage.SelectSingleNode("//ordination");
            if (ordination != null)
            {
                // An orderField makes DivActions offer the ordination link; displayFields defaults
                // to an empty string.
                this.pageNode.OrdinationField = ordination.Attributes["orderField"] == null ? null : ordination.Attributes["orderField"].Value;
                this.pageNode.OrdinationFieldDisplay = ordination.Attributes["displayFields"] == null ? "" : ordination.Attributes["displayFields"].Value;
            }
            XmlNode fieldRequestNode = pageXml.SelectSingleNode("//fieldRequest");
            if (fieldRequestNode != null)
            {
                // Both attributes are required, and requestFields needs at least two names because
                // DivHeader reads the second one as the query key for the back-link text.
                this.fieldRequest = new FieldRequest();
                this.fieldRequest.RequestFields = fieldRequestNode.Attributes["requestFields"].Value.Split(',');
                this.fieldRequest.UrlReffer = fieldRequestNode.Attributes["urlReffer"].Value;
            }
            // Setup-level upload options: rename and save stay on unless set to something other
            // than "1", useRelativePath is on only with "1", and the column names default to Id,
            // Name, Hash and Format.
            XmlNode fileUploadNode = xmlSetup.SelectSingleNode("//fileUpload");
            if (fileUploadNode != null)
            {
                this.pageNode.FileUploadNode.Rename = fileUploadNode.Attributes["rename"] == null || fileUploadNode.Attributes["rename"].Value == "1";
                this.pageNode.FileUploadNode.Save = fileUploadNode.Attributes["save"] == null || fileUploadNode.Attributes["save"].Value == "1";
                this.pageNode.FileUploadNode.TableName = fileUploadNode.Attributes["tableName"] == null ? null : fileUploadNode.Attributes["tableName"].Value;
                this.pageNode.FileUploadNode.Id = fileUploadNode.Attributes["fieldId"] == null ? "Id" : fileUploadNode.Attributes["fieldId"].Value;
                this.pageNode.FileUploadNode.Name = fileUploadNode.Attributes["fieldName"] == null ? "Name" : fileUploadNode.Attributes["fieldName"].Value;
                this.pageNode.FileUploadNode.Hash = fileUploadNode.Attributes["fieldHash"] == null ? "Hash" : fileUploadNode.Attributes["fieldHash"].Value;
                this.pageNode.FileUploadNode.Format = fileUploadNode.Attributes["fieldContentType"] == null ? "Format" : fileUploadNode.Attributes["fieldContentType"].Value;
                this.pageNode.FileUploadNode.UseRelativePath = fileUploadNode.Attributes["useRelativePath"] != null && fileUploadNode.Attributes["useRelativePath"].Value == "1";
            }
            // Format strings wrap the dataTable and typeName values; with "Ds+{0}DataTable" and
            // dataTable "Products" the type name becomes "Ds+ProductsDataTable". The default "{0}"
            // leaves names unchanged.
            string dataTableFormatString = dataSource.Attributes["dataTableFormatString"] != null ? dataSource.Attributes["dataTableFormatString"].Value : "{0}";
            string typeNameFormatString = dataSource.Attributes["typeNameFormatString"] != null ? dataSource.Attributes["typeNameFormatString"].Value : "{0}";
            // Besides returning the source, GetDataSource overwrites pageNode.CSName, so each
            // later call for a field data source replaces it again.
            mainDataSource = GetDataSource(pageNode.DataSource, xmlSetup, dataTableFormatString, typeNameFormatString);
            // Builds an assembly-qualified type name such as "Ds+ProductsDataTable, App_Code" and
            // creates an instance with its parameterless constructor.
            data = Activator.CreateInstance(Type.GetType(mainDataSource.DataTable + ", " + mainDataSource.Assembly));
            PropertyInfo[] listColumn = null;
            if (pageNode.FieldDefinition == FieldDefinition.TypedDataSet)
            {
                // The table name comes from the page's table attribute or else from the DataTable
                // instance's TableName property.
                this.pageNode.TableName = pageXml.Attributes["table"] != null ? pageXml.Attributes["table"].Value : data.GetType().GetProperty("TableName").GetValue(data, null).ToString();
                // Keeps only properties whose name contains "Column" after the first character,
                // such as "PriceColumn"; fields are matched against these below.
                listColumn = data.GetType().GetProperties().Where(a => a.Name.IndexOf("Column") > 0).ToArray();
            }
            else if (pageNode.FieldDefinition == FieldDefinition.OledbSchema)
            {
                // The table name falls back to the page name, and the column schema is read
                // through OledbUtils.
                this.pageNode.TableName = pageXml.Attributes["table"] != null ? pageXml.Attributes["table"].Value : page;
                ColumnSchema = OledbUtils.GetColumns(this.pageNode);
            }
            foreach (XmlNode fieldNode in xmlPage.SelectNodes("page/fields/field"))
            {

                Field field = new Field();
                // header and name are required on every field; nameOnList, the column shown in the
                // grid, defaults to name.
                field.Header = fieldNode.Attributes["header"].Value;
                field.Name = fieldNode.Attributes["name"].Value;
                field.NameOnList = fieldNode.Attributes["nameOnList"] == null ? field.Name : fieldNode.Attributes["nameOnList"].Value;
                // A field with a dataSource but no explicit control becomes a DropDownList.
                if (fieldNode.Attributes["dataSource"] != null && fieldNode.Attributes["control"] == null)
                {
                    field.control = eControl.DropDownList;
                }
                else
                {
                    field.control = (eControl)Common.GetEnumValue(fieldNode, "control", typeof(eControl));
                }
                // Fields are hidden from the grid unless list is "1", and shown in the form unless
                // form is set to another value.
                field.List = fieldNode.Attributes["list"] != null ? fieldNode.Attributes["list"].Value == "1" : false;
                field.Form = fieldNode.Attributes["form"] != null ? fieldNode.Attributes["form"].Value == "1" : true;
                field.ImagePath = fieldNode.Attributes["imagePath"] == null ? "" : fieldNode.Attributes["imagePath"].Value;

                //WaterMarker
                if (fieldNode.Attributes["ImageWaterMarker"] != null)
                {
                    field.ImageWaterMarker = fieldNode.Attributes["ImageWaterMarker"].Value;
                }
                else
                {
                    field.ImageWaterMarker = String.Empty;
                }

                // SaveOnDatabase is on only when the attribute is exactly "1".
                if (fieldNode.Attributes["SaveOnDatabase"] != null)
                    field.SaveOnDatabase = fieldNode.Attributes["SaveOnDatabase"].Value.Equals("1");
                else
                    field.SaveOnDatabase = false;

                field.FilePath = fieldNode.Attributes["filePath"] == null ? "" : fieldNode.Attributes["filePath"].Value;
                field.FileExtension = fieldNode.Attributes["fileExtension"] == null ? "" : fieldNode.Attributes["fileExtension"].Value;
                // Extra image sizes apply only to image fields; ImageListPath "Thumb,Large" makes
                // the loop read attributes imageThumbSize and imageLargeSize, skipping names with
                // no such attribute.
                if (!String.IsNullOrEmpty(field.ImagePath))
                {
                    field.ImageListPath = fieldNode.Attributes["ImageListPath"] == null ? "" : fieldNode.Attributes["ImageListPath"].Value;
                    if (!String.IsNullOrEmpty(field.ImageListPath))
                    {
                        field.ImageListSize = new List<ImageSize>();
                        string[] imagesSizes = field.ImageListPath.Split(',');
                        string templateImageSize = "image{0}Size";
                        foreach (string Image in imagesSizes)
                        {
                            string NameImageSize = string.Format(templateImageSize, Image);
                            if (fieldNode.Attributes[NameImageSize] != null)
                            {
                                field.ImageListSize.Add(new ImageSize
                                {
                                    Name = NameImageSize,
                                    Value = fieldNode.Attributes[NameImageSize].Value
                                });
                            }

                        }

                    }



                }

                // Sizes are "width|height" strings; "0|0" means not set, and AddForm renders a 0
                // part as an empty attribute.
                field.ImageMiniSize = fieldNode.Attributes["imageMiniSize"] == null ? "0|0" : fieldNode.Attributes["imageMiniSize"].Value;
                field.ImageBigSize = fieldNode.Attributes["imageBigSize"] == null ? "0|0" : fieldNode.Attributes["imageBigSize"].Value;
                field.ImagePreviewSize = fieldNode.Attributes["imagePreviewSize"] == null ? "0|0" : fieldNode.Attributes["imagePreviewSize"].Value;
                field.ImageExtraSize = fieldNode.Attributes["imageExtraSize"] == null ? "0|0" : fieldNode.Attributes["imageExtraSize"].Value;
                field.DefaultValue = fieldNode.Attributes["defaultValue"] == null ? null : fieldNode.Attributes["defaultValue"].Value;
                field.DefaultValueMode = fieldNode.Attributes["defaultValueMode"] == null ? "" : fieldNode.Attributes["defaultValueMode"].Value;
                field.DefaultValueType = fieldNode.Attributes["defaultValueType"] == null ? null : fieldNode.Attributes["defaultValueType"].Value;
                field.AutoPostBack = (fieldNode.Attributes["autoPostBack"] != null && fieldNode.Attributes["autoPostBack"].Value == "1");
                field.validation = (eValidation)Common.GetEnumValue(fieldNode, "validation", typeof(eValidation));
                // Filtering and the three validations are on unless the attribute is set to
                // something other than "1".
                field.Filter = (fieldNode.Attributes["filter"] == null || fieldNode.Attributes["filter"].Value == "1");
                field.ValidateFormat = (fieldNode.Attributes["validateFormat"] == null || fieldNode.Attributes["validateFormat"].Value == "1");
                field.ValidateNull = (fieldNode.Attributes["validateNull"] == null || fieldNode.Attributes["validateNull"].Value == "1");
                field.ValidateMaxLength = (fieldNode.Attributes["validateMaxLength"] == null || fieldNode.Attributes["validateMaxLength"].Value == "1");
                field.CssClass = fieldNode.Attributes["cssClass"] == null ? "" : fieldNode.Attributes["cssClass"].Value;
                // Fields bind for both select and insert/update by default.
                field.bindInsertUpdate = field.bindSelect = true;
                if (fieldNode.Attributes["width"] != null)
                {
                    field.width = Int32.Parse(fieldNode.Attributes["width"].Value);
                }
                if (fieldNode.Attributes["height"] != null)
                {
                    field.height = Int32.Parse(fieldNode.Attributes["height"].Value);
                }
                // Only bind="0" changes anything here, turning both flags off; bindSelect and
                // bindInsertUpdate can then switch either one back individually.
                if (fieldNode.Attributes["bind"] != null && fieldNode.Attributes["bind"].Value == "0")
                {
                    field.bindInsertUpdate = field.bindSelect = fieldNode.Attributes["bind"].Value == "1";
                }
                if (fieldNode.Attributes["bindSelect"] != null)
                {
                    field.bindSelect = fieldNode.Attributes["bindSelect"].Value == "1";
                }
                if (fieldNode.Attributes["bindInsertUpdate"] != null)
                {
                    field.bindInsertUpdate = fieldNode.Attributes["bindInsertUpdate"].Value == "1";
                }
                if (fieldNode.Attributes["title"] != null)
                {
                    field.Title = fieldNode.Attributes["title"].Value;
                    // A title adds a heading before the field in AddForm; its class defaults to
                    // fieldTitle and its tag to div.
                    field.TitleClass = fieldNode.Attributes["titleClass"] == null ? "fieldTitle" : fieldNode.Attributes["titleClass"].Value;
                    field.TitleTag = fieldNode.Attributes["titleTag"] == null ? "div" : fieldNode.Attributes["titleTag"].Value;
                }
                // Without fieldType, metadata comes from the data source; with fieldType the field
                // is unbound and its metadata comes from attributes.
                if (fieldNode.Attributes["fieldType"] == null)
                {
                    if (pageNode.FieldDefinition == FieldDefinition.TypedDataSet)
                    {
                        // Case-insensitive lookup, so field "price" matches property
                        // "PriceColumn"; every such field needs a matching Column property, since
                        // its value is cast to DataColumn.
                        var pi = listColumn.Where(a => a.Name.ToLower() == (field.Name + "Column").ToLower()).FirstOrDefault();
                        DataColumn col = (DataColumn)pi.GetValue(data, null);
                        field.DataType = col.DataType;
                        field.MaxLength = col.MaxLength;
                        field.AllowDBNull = col.AllowDBNull;
                        field.Unique = col.Unique;
                        // A unique column becomes the primary key used for grid keys, selects and
                        // deletes; if several columns are unique, the last one read wins.
                        if (field.Unique)
                        {
                            this.pageNode.PrimaryKeyField = field.Name;
                            this.pageNode.PrimaryKeyType = field.DataType;
                        }
                    }
                    else if (pageNode.FieldDefinition == FieldDefinition.OledbSchema)
                    {
                        // Fields not found in the schema keep their default metadata.
                        DataRow[] rows = ColumnSchema.Select(string.Format("column_name = '{0}'", field.Name));
                        if (rows.Length > 0)
                        {
                            field.DataType = OledbUtils.GetType(Convert.ToInt32(rows[0]["DATA_TYPE"]));
                            field.MaxLength = OledbUtils.GetMaxLength(rows[0]);
                            field.AllowDBNull = OledbUtils.GetIsNull(rows[0]);
                            // A field becomes the key only if pageNode.PrimaryKeyField already
                            // holds its name; this method does not set that value in the
                            // OledbSchema case.
                            if (field.Name == this.pageNode.PrimaryKeyField)
                            {
                                field.Unique = true;
                                this.pageNode.PrimaryKeyType = field.DataType;
                            }
                        }
                    }


                }
                else
                {
                    // Explicit fieldType fields never bind, overriding any bind attributes read
                    // above; maxLength defaults to -1 and nulls are allowed unless allowDBNull is
                    // another value.
                    field.bindSelect = field.bindInsertUpdate = false;
                    field.FieldType = fieldNode.Attributes["fieldType"].Value;
                    field.DataType = fieldNode.Attributes["dataType"] == null ? null : Type.GetType(fieldNode.Attributes["dataType"].Value);
                    field.MaxLength = fieldNode.Attributes["maxLength"] == null ? -1 : int.Parse(fieldNode.Attributes["maxLength"].Value);
                    field.AllowDBNull = fieldNode.Attributes["allowDBNull"] == null || fieldNode.Attributes["allowDBNull"].Value == "1";
                }
                if (fieldNode.Attributes["link"] != null)
                {
                    // A link requires linkFields, the comma-separated columns that fill the link's
                    // format placeholders in the grid.
                    field.Link = fieldNode.Attributes["link"].Value;
                    field.LinkFields = fieldNode.Attributes["linkFields"].Value.Split(',');
                }
                if (fieldNode.Attributes["requestFields"] != null)
                {
                    // A field with requestFields replaces any page-level fieldRequest, so the last
                    // such field decides the back link.
                    fieldRequest = new FieldRequest();
                    fieldRequest.RequestFields = field.RequestFields = fieldNode.Attributes["requestFields"].Value.Split(',');
                    field.UrlReffer = fieldRequest.UrlReffer = fieldNode.Attributes["urlReffer"] != null ? fieldNode.Attributes["urlReffer"].Value : "";
                }
                if (fieldNode.Attributes["dataSource"] != null)
                {
                    field.dataSource = GetDataSource(fieldNode.Attributes["dataSource"].Value, xmlSetup, dataTableFormatString, typeNameFormatString);
                }
                fieldList.Add(field);
            }
            // fieldLink nodes become template columns in the grid; header, name, link and
            // linkFields are all required.
            XmlNodeList fieldLinkNodeList = xmlPage.SelectNodes("page/fields/fieldLink");
            foreach (XmlNode fieldLinkNode in fieldLinkNodeList)
            {
                FieldLink field = new FieldLink();
                field.Header = fieldLinkNode.Attributes["header"].Value;
                field.Name = fieldLinkNode.Attributes["name"].Value;
                field.Link = fieldLinkNode.Attributes["link"].Value;
                field.LinkFields = fieldLinkNode.Attributes["linkFields"].Value.Split(',');
                fieldLinkList.Add(field);
            }
            // The XPath finds action nodes anywhere in the page file; method is required, and type
            // is needed unless a contextObject is named.
            XmlNodeList actionNodeList = xmlPage.SelectNodes("//action");
            foreach (XmlNode actionNode in actionNodeList)
            {
                PageAction pageAction = new PageAction();
                pageAction.EventList = new List<eEvent>();
                pageAction.Type = actionNode.Attributes["type"] != null ? actionNode.Attributes["type"].Value : null;
                pageAction.Method = actionNode.Attributes["method"].Value;
                pageAction.ContextObject = actionNode.Attributes["contextObject"] != null ? actionNode.Attributes["contextObject"].Value : null;
                if (actionNode.Attributes["event"] != null)
                {
                    // Events come from a comma list, e.g. event="Inserting, Updating" gives two
                    // entries after trimming, or else from child event nodes.
                    string[] eventNames = actionNode.Attributes["event"].Value.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string eventName in eventNames)
                    {
                        pageAction.EventList.Add((eEvent)Common.GetEnumValue(eventName.Trim(), typeof(eEvent)));
                    }
                }
                else
                {
                    foreach (XmlNode eventNode in actionNode.SelectNodes(".//event"))
                    {
                        pageAction.EventList.Add((eEvent)Common.GetEnumValue(eventNode, "name", typeof(eEvent)));
                    }
                }
                // One parameter comes from the parameter/parameterType attributes; otherwise from
                // child parameter nodes whose value attribute is required. The list is never null.
                pageAction.Parameters = new List<PageAction.ActionParameter>();
                if (actionNode.Attributes["parameter"] != null)
                    pageAction.Parameters.Add(new PageAction.ActionParameter(
                        actionNode.Attributes["parameter"].Value,
                        actionNode.Attributes["parameterType"] != null ? actionNode.Attributes["parameterType"].Value : ""
                        ));
                else
                {
                    XmlNodeList nodeList = actionNode.SelectNodes(".//parameter");
                    foreach (XmlNode parameterNode in nodeList)
                    {
                        pageAction.Parameters.Add(new PageAction.ActionParameter(
                            parameterNode.Attributes["value"].Value,
                            parameterNode.Attributes["type"] != null ? parameterNode.Attributes["type"].Value : ""
                            ));
                    }
                }
                this.pageActionList.Add(pageAction);
            }
            // The field list is shared with pageNode before building so code that only receives
            // pageNode can see the fields.
            this.pageNode.FieldList = fieldList;
            BuildPage();

            // SetCache runs after every full parse, whether or not caching is enabled.
            SetCache();
        }

        /// <summary>
        /// Resolves a page name through the Pages.Path format and rejects names that land outside
        /// its folder. With "~/Pages/{0}.xml", "orders" maps to .../Pages/orders.xml, while
        /// "../web" resolves outside .../Pages and throws FileNotFoundException.
        /// </summary>
        private string GetPagePath(string pageName)
        {
            string format = System.Configuration.ConfigurationManager.AppSettings["Pages.Path"];
            string fullPath = Path.GetFullPath(Server.MapPath(string.Format(format, pageName)));
            int index = format.IndexOf("{0}");
            // The text before {0} locates the root; appending "x" makes GetDirectoryName return
            // the folder itself even when the prefix ends with a slash.
            string prefix = index < 0 ? format : format.Substring(0, index);
            string pagesRoot = Path.GetDirectoryName(Path.GetFullPath(Server.MapPath(prefix + "x")));
            // The trailing separator keeps a sibling folder like PagesOld from passing a check
            // against Pages.
            if (!fullPath.StartsWith(pagesRoot.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                throw new FileNotFoundException("Página não encontrada.", pageName);
            return fullPath;
        }

        /// <summary>
        /// Turns a setup dataSource node into a DataSource: either a fixed item list or a type and
        /// select method with optional parameters. The node with the given id must exist.
        /// </summary>
        private DataSource GetDataSource(string id, XmlDocument xmlSetup, string dataTableFormatString, string typeNameFormatString)
        {
            XmlNode dataSourceNode = xmlSetup.SelectSingleNode(string.Format("setup/dataSources/dataSource[@id='{0}']", id));
            DataSource dataSource = new DataSource();
            XmlNodeList itemList = dataSourceNode.SelectNodes("items/item");
            // Inline items make a fixed list; dataTextField and dataValueField are still required.
            if (itemList.Count > 0)
            {
                dataSource.DataTextField = dataSourceNode.Attributes["dataTextField"].Value;
                dataSource.DataValueField = dataSourceNode.Attributes["dataValueField"].Value;
                dataSource.ItemList = new ListItemCollection();
                foreach (XmlNode itemNode in itemList)
                {
                    dataSource.ItemList.Add(new ListItem(itemNode.Attributes["text"].Value, itemNode.Attributes["value"].Value));
                }
            }
            else
            {
                // A data source can override the format strings passed in, for itself only.
                dataTableFormatString = dataSourceNode.Attributes["dataTableFormatString"] == null ? dataTableFormatString : dataSourceNode.Attributes["dataTableFormatString"].Value;
                typeNameFormatString = dataSourceNode.Attributes["typeNameFormatString"] == null ? typeNameFormatString : dataSourceNode.Attributes["typeNameFormatString"].Value;
                dataSource.DataTable = dataSourceNode.Attributes["dataTable"] != null ? string.Format(dataTableFormatString, dataSourceNode.Attributes["dataTable"].Value) : "";
                dataSource.TypeName = string.Format(typeNameFormatString, dataSourceNode.Attributes["typeName"].Value);
                // The select method falls back to the setup-wide selectAll name, GetData by
                // default.
                dataSource.SelectMethod = dataSourceNode.Attributes["selectAll"] == null ? pageNode.SelectAll : dataSourceNode.Attributes["selectAll"].Value;
                dataSource.DataTextField = dataSourceNode.Attributes["dataTextField"].Value;
                dataSource.DataValueField = dataSourceNode.Attributes["dataValueField"].Value;
                dataSource.Assembly = dataSourceNode.Attributes["assembly"] == null ? pageNode.Assembly : dataSourceNode.Attributes["assembly"].Value;
                // The connection string comes from the named csName, or from the entry named by
                // the CSName app setting; either name must exist in connectionStrings.
                pageNode.CSName = dataSourceNode.Attributes["csName"] == null ? ConfigurationManager.ConnectionStrings[ConfigurationManager.AppSettings["CSName"]].ConnectionString : ConfigurationManager.ConnectionStrings[dataSourceNode.Attributes["csName"].Value].ConnectionString;

                if (dataSourceNode.Attributes["RelationTable"] != null)
                    dataSource.RelationTable = dataSourceNode.Attributes["RelationTable"].Value;
                else
                    dataSource.RelationTable = string.Empty;

                if (dataSourceNode.Attributes["ForeignKeyRelation"] != null)
                    dataSource.ForeignKeyRelation = dataSourceNode.Attributes["ForeignKeyRelation"].Value;
                else
                    dataSource.ForeignKeyRelation = string.Empty;


                // A single parameter comes from attributes; otherwise each parameters/parameter
                // child adds one, with controlId and sessionField optional.
                dataSource.ParameterList = new List<DataSource.Parameter>();
                if (dataSourceNode.Attributes["parameter"] != null)
                {
                    dataSource.ParameterList.Add(new DataSource.Parameter(
                        dataSourceNode.Attributes["parameter"].Value,
                        dataSourceNode.Attributes["controlId"] == null ? null : dataSourceNode.Attributes["controlId"].Value,
                        dataSourceNode.Attributes["sessionField"] == null ? null : dataSourceNode.Attributes["sessionField"].Value));
                }
                else if (dataSourceNode.SelectSingleNode("parameters") != null)
                {
                    XmlNodeList nodeList = dataSourceNode.SelectNodes("parameters/parameter");
                    foreach (XmlNode parameterNode in nodeList)
                    {
                        dataSource.ParameterList.Add(new DataSource.Parameter(
                            parameterNode.Attributes["name"].Value,
                            parameterNode.Attributes["controlId"] == null ? null : parameterNode.Attributes["controlId"].Value,
                            parameterNode.Attributes["sessionField"] == null ? null : parameterNode.Attributes["sessionField"].Value));
                    }
                }
            }
            return dataSource;
        }

        /// <summary>
        /// When the login system reports no signed-in user, a Login control is built into divMain,
        /// made the form's default button target, and abortExecution stops the rest of the page.
        /// </summary>
        public bool UserIsAuthenticated()
        {
            if (!loginSystem.UserIsAuthenticated())
            {
                Login login = new Login(divMain, this.pageNode.Database, this.loginSystem.Captcha);
                Form.DefaultButton = login.btnLogin.UniqueID;
                this.abortExecution = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Renders the page: login and view-permission checks first, then fresh section containers,
        /// then one of four layouts (Report, SiteForm, default order or RenderOrder), ending with
        /// the InitEnd actions.
        /// </summary>
        public void BuildPage()
        {
            // The table name becomes the main div's CSS class, so styles can target each page.
            divMain.Attributes["class"] = pageNode.TableName;
            if (!UserIsAuthenticated())
            {

                return;
            }
            // Without view permission, only a denial message is rendered and later events are
            // skipped.
            if (!loginSystem.CheckPermission(pageNode, LoginSystem.eAction.Visualizar))
            {
                lblFeedBack.Text = Common.GetMessageError("Voce não tem permissão para visualizar esta página!");
                HtmlGenericControl divDenied = new HtmlGenericControl("div");
                divDenied.Attributes["class"] = "viewDenied";
                divDenied.Controls.Add(lblFeedBack);
                divMain.Controls.Add(divDenied);
                abortExecution = true;
                return;
            }
            lblFeedBack.ID = "lblFeedBack";
            // The list filter is cleared on each first load, so a new visit starts unfiltered.
            if (Session["filter"] == null || !IsPostBack)
                Session["filter"] = "";
            divHeader = new HtmlGenericControl("div");
            divFilter = new HtmlGenericControl("div");
            divContent = new HtmlGenericControl("div");
            divList = new HtmlGenericControl("div");
            divForm = new HtmlGenericControl("div");
            divActions = new HtmlGenericControl("div");
            divLinkParameter = new HtmlGenericControl("div");
            divDeleteCascade = new HtmlGenericControl("div");

            divHeader.Attributes["class"] = "divHeader";
            divFilter.Attributes["class"] = "divFilter";
            divContent.Attributes["class"] = "divContent";
            divList.Attributes["class"] = "divList";
            divForm.Attributes["class"] = "divForm";
            divActions.Attributes["class"] = "divActions";
            divLinkParameter.Attributes["class"] = "divLinkParameter";
            divDeleteCascade.Attributes["class"] = "divDeleteCascade";

            // type=Ordination, added by the link in DivActions, hands the page to the Ordination
            // screen instead.
            string requestType = Common.SafeSqlInjection(Request["type"]);
            if (!string.IsNullOrEmpty(requestType))
            {
                if (requestType == "Ordination")
                {
                    new Ordination(this);
                    abortExecution = true;
                    return;
                }
            }
            if (pageNode.DisplayMode == DisplayMode.Report)
            {
                // Report mode is read-only: no row selection, form or edit buttons, only the list
                // and an Excel export.
                layout.ListSelectionOnRow = false;
                DivHeader();
                DivFilter();
                DivContent();
                DivList();
                divActions = new HtmlGenericControl("div");
                divActions.ID = "acoes";
                divContent.Controls.Add(divActions);
                AddExcelButton(divActions);
            }
            else if (pageNode.DisplayMode == DisplayMode.SiteForm)
            {
                // SiteForm mode renders the page layout's HTML with the field placeholders filled
                // in.
                AddFormSite();
                LiteralControl litForm = new LiteralControl(htmlLayout);
                divMain.Controls.Add(litForm);
            }
            else if (layout.RenderOrder == null)
            {
                // Default order; DivForm runs before DivActions because AddForm sets
                // hasFileUpload, which DivActions reads.
                DivHeader();
                DivFilter();
                DivContent();
                DivList();
                if (pageNode.ShowForm) DivForm();
                if (pageNode.ShowForm && pageNode.ShowActions) DivActions();
            }
            else
            {
                foreach (string div in layout.RenderOrder)
                {
                    // Each name is trimmed and prefixed with "Div", then invoked by reflection; an
                    // unknown name makes GetMethod return null and the Invoke throws.
                    GetType().GetMethod("Div" + div.Trim()).Invoke(this, null);
                }
            }
            // Actions bound to InitEnd run after all sections exist, so they can find and change
            // controls.
            PageSpecifcActions(eEvent.InitEnd);
        }

        /// <summary>
        /// Adds the title and subtitle when set, then, if the page was opened from a parent list, a
        /// back link to it.
        /// </summary>
        public void DivHeader()
        {
            if (!string.IsNullOrEmpty(pageNode.Title))
            {
                Label lblTitulo = new Label();
                lblTitulo.Text = pageNode.Title;
                lblTitulo.ID = "lblTitulo";
                lblTitulo.CssClass = "titulo";
                divHeader.Controls.Add(lblTitulo);
            }
            if (!string.IsNullOrEmpty(pageNode.SubTitle))
            {
                Label lblSubTitulo = new Label();
                lblSubTitulo.Text = pageNode.SubTitle;
                lblSubTitulo.ID = "lblSubTitulo";
                lblSubTitulo.CssClass = "subTitulo";
                divHeader.Controls.Add(lblSubTitulo);
            }
            divMain.Controls.Add(divHeader);
            if (fieldRequest != null)
            {
                HyperLink linkParameter = new HyperLink();
                linkParameter.ID = "linkParameter";
                linkParameter.CssClass = "linkParameter";
                // The second request field names the query value shown as the link text.
                linkParameter.Text = Common.SafeSqlInjection(Request[fieldRequest.RequestFields[1]]);

                // On postback the stored parent URL per table is reused, falling back to the
                // configured urlReffer.
                if (IsPostBack)
                    linkParameter.NavigateUrl = Convert.ToString(Session[pageNode.TableName + "UrlReffer"] ?? fieldRequest.UrlReffer);
                else
                {
                    // On a first load without the parent flag, the stored parent URL is kept;
                    // otherwise the referrer is captured again.
                    if ((Session[pageNode.TableName + "UrlReffer"] != null) && (Common.SafeSqlInjection(Request["parent"]) == null))
                        linkParameter.NavigateUrl = Session[pageNode.TableName + "UrlReffer"].ToString();
                    else
                    {
                        if (Request.UrlReferrer != null)
                        {
                            string UrlReffer = Request.UrlReferrer.ToString();
                            // The part from "&parent=" on is cut off, e.g.
                            // "List.aspx?page=a&parent=1" is stored as "List.aspx?page=a".
                            if (UrlReffer.IndexOf("&parent=") > 0)
                                Session[pageNode.TableName + "UrlReffer"] = UrlReffer.Remove(UrlReffer.IndexOf("&parent="));
                            else
                                Session[pageNode.TableName + "UrlReffer"] = UrlReffer;
                            linkParameter.NavigateUrl = Session[pageNode.TableName + "UrlReffer"].ToString();
                        }
                        else
                            linkParameter.NavigateUrl = fieldRequest.UrlReffer;
                    }
                }

                divLinkParameter.Controls.Add(linkParameter);
                divMain.Controls.Add(divLinkParameter);
            }
        }

        /// <summary>
        /// Creates the filter section only when showFilter is on; with Ajax the filter gets its own
        /// UpdatePanel, separate from the content panel field.
        /// </summary>
        public void DivFilter()
        {
            if (pageNode.ShowFilter)
            {
                if (layout.AjaxEnabled)
                {
                    UpdatePanel updatePanel = new UpdatePanel();
                    divMain.Controls.Add(updatePanel);
                    updatePanel.ContentTemplateContainer.Controls.Add(divFilter);
                }
                else
                {
                    divMain.Controls.Add(divFilter);
                }
                // Filter receives the whole page and builds its controls from there.
                filter = new Filter(this);
            }
        }

        /// <summary>
        /// Attaches the content div, inside the updatePanel field when Ajax is on; later sections
        /// add into divContent.
        /// </summary>
        public void DivContent()
        {
            if (layout.AjaxEnabled)
            {
                updatePanel = new UpdatePanel();
                divMain.Controls.Add(updatePanel);
                updatePanel.ContentTemplateContainer.Controls.Add(divContent);
            }
            else
            {
                divMain.Controls.Add(divContent);
            }
        }

        /// <summary>
        /// Adds the list heading with a row-count label that objDataSource_Selected fills, the
        /// grid, and outside Report mode a bulk-delete link.
        /// </summary>
        public void DivList()
        {
            HtmlGenericControl divListTitle = new HtmlGenericControl("div");
            divListTitle.Attributes["class"] = "divListTitle";
            divContent.Controls.Add(divListTitle);

            Label lblTituloLista = new Label();
            lblTituloLista.Text = "Selecione um item na lista para gerenciar";
            lblTituloLista.CssClass = "left";
            lblTituloLista.ID = "lblTituloLista";
            divListTitle.Controls.Add(lblTituloLista);

            lblAffectedRows = new Label();
            lblAffectedRows.ID = "lblAffectedRows";
            lblAffectedRows.CssClass = "right";
            divListTitle.Controls.Add(lblAffectedRows);

            divContent.Controls.Add(divList);
            AddGridView();
            if (pageNode.DisplayMode != DisplayMode.Report)
            {
                // Deletes every checked row after a browser confirm; see btnDeleteList_Click.
                LinkButton btnExcluirSelecionados = new LinkButton();
                btnExcluirSelecionados.Text = "Excluir selecionados";
                btnExcluirSelecionados.ID = "btnExcluirSelecionados";
                btnExcluirSelecionados.OnClientClick = "return confirm('Confirma exclusão?')";
                btnExcluirSelecionados.Click += new EventHandler(btnDeleteList_Click);
                divList.Controls.Add(btnExcluirSelecionados);
            }
        }

        /// <summary>
        /// Adds the form heading and container, then fills it through AddForm.
        /// </summary>
        public void DivForm()
        {
            HtmlGenericControl divFormTitle = new HtmlGenericControl("div");
            divFormTitle.Attributes["class"] = "divFormTitle";

            Label lblFormTitle = new Label();
            lblFormTitle.Text = "Detalhes do item";
            lblFormTitle.ID = "lblFormTitle";
            lblFormTitle.CssClass = "left";
            divFormTitle.Controls.Add(lblFormTitle);
            divContent.Controls.Add(divFormTitle);

            divContent.Controls.Add(divForm);
            AddForm();
        }

        /// <summary>
        /// Adds insert, update and delete buttons, the optional Excel and ordination links, the
        /// feedback label and a loader.
        /// </summary>
        public void DivActions()
        {
            divContent.Controls.Add(divActions);

            btnInsert.ImageUrl = System.Configuration.ConfigurationManager.AppSettings["btnInsert.Path"];
            // These IDs are referenced again by the postback triggers below.
            btnInsert.ID = "btnCadastrar";
            btnInsert.Click += new System.Web.UI.ImageClickEventHandler(btnInsert_Click);
            divActions.Controls.Add(btnInsert);

            btnUpdate.ImageUrl = System.Configuration.ConfigurationManager.AppSettings["btnUpdate.Path"];
            btnUpdate.ID = "btnAtualizar";
            btnUpdate.Click += new System.Web.UI.ImageClickEventHandler(btnUpdate_Click);
            divActions.Controls.Add(btnUpdate);

            btnDelete.ImageUrl = System.Configuration.ConfigurationManager.AppSettings["btnDelete.Path"];
            btnDelete.ID = "btnExcluir";
            btnDelete.OnClientClick = "return confirm('Confirma exclusão?')";
            btnDelete.Click += new System.Web.UI.ImageClickEventHandler(btnDelete_Click);
            divActions.Controls.Add(btnDelete);

            if (layout.ExcelExport) AddExcelButton(divActions);
            if (this.pageNode.OrdinationField != null)
            {
                var btnOrdination = new HyperLink();

                btnOrdination.Text = "Ordernar Registros";
                btnOrdination.ID = "btnOrdination";
                // Appends "&type=Ordination" to the current URL, which already carries the page
                // query value.
                btnOrdination.NavigateUrl = Request.Url.ToString() + "&type=Ordination";
                divActions.Controls.Add(btnOrdination);
            }
            // lblFeedBack moves into the actions div so messages show beside the buttons.
            lblFeedBack.ID = "lblFeedBack";
            divActions.Controls.Add(lblFeedBack);
            if (layout.AjaxEnabled) AddUpdateProgress(divActions);
            // File uploads need full postbacks, so insert and update bypass the UpdatePanel when
            // the form has Image or File fields.
            if (hasFileUpload && layout.AjaxEnabled)
            {
                PostBackTrigger triggerInsert = new PostBackTrigger();
                triggerInsert.ControlID = "btnCadastrar";
                updatePanel.Triggers.Add(triggerInsert);

                PostBackTrigger triggerUpdate = new PostBackTrigger();
                triggerUpdate.ControlID = "btnAtualizar";
                updatePanel.Triggers.Add(triggerUpdate);
            }
        }

        /// <summary>
        /// Prepares the hidden cascade prompt; btnDelete_Click shows it when a delete throws, and
        /// its link deletes the selected row with its related records.
        /// </summary>
        public void DivDeleteCascade()
        {
            divDeleteCascade.Visible = false;
            Literal litMsgDelete = new Literal();
            litMsgDelete.Text = "Não foi possível excluir, exitem registros relacionados. ";

            LinkButton btnDeleteCascade = new LinkButton();
            btnDeleteCascade.Text = "Prosseguir Exclusão";
            btnDeleteCascade.OnClientClick = "return confirm('Voce confirma este procedimento?')";
            btnDeleteCascade.Click += new EventHandler(btnDeleteCascade_Click);
            divDeleteCascade.Controls.Add(litMsgDelete);
            divDeleteCascade.Controls.Add(btnDeleteCascade);

            this.divContent.Controls.Add(divDeleteCascade);
        }

        /// <summary>
        /// Configures the paged, sortable grid keyed on the primary key, adds selection, data, link
        /// and template columns, then binds it to the ObjectDataSource with the session filter.
        /// </summary>
        public void AddGridView()
        {
            if (layout.ListSelectionOnRow)
                gdvList = new MyGridView();
            List<string> keys = new List<string>();

            // The primary key is the only data key, so SelectedValue is the key that select,
            // update and delete use.
            keys.Add(pageNode.PrimaryKeyField);
            gdvList.DataKeyNames = keys.ToArray();
            gdvList.ID = "gdvList";
            gdvList.AllowSorting = true;
            gdvList.PageSize = pageNode.ListPageSize;
            gdvList.AllowPaging = true;
            gdvList.EmptyDataText = "Nenhum registro foi encontrado";
            gdvList.SelectedIndexChanged += new EventHandler(gdvList_SelectedIndexChanged);
            gdvList.DataBound += new EventHandler(gdvList_DataBound);
            gdvList.AutoGenerateColumns = false;
            gdvList.RowStyle.CssClass = "Normal";
            gdvList.HeaderStyle.CssClass = "Header";
            gdvList.AlternatingRowStyle.CssClass = "Alternate";
            gdvList.PagerStyle.CssClass = "Footer";
            gdvList.SelectedRowStyle.CssClass = "Selected";
            TemplateField templateField;
            // Outside Report mode, a checkbox column feeds the bulk delete, and selection happens
            // either by clicking a row or through a select column.
            if (pageNode.DisplayMode != DisplayMode.Report)
            {
                templateField = new TemplateField();
                templateField.ItemStyle.CssClass = "select";
                templateField.HeaderStyle.CssClass = "select";
                templateField.HeaderTemplate = new TemplateCheckBox(true);
                templateField.ItemTemplate = new TemplateCheckBox(false);
                gdvList.Columns.Add(templateField);
                if (layout.ListSelectionOnRow)
                    gdvList.RowCreated += new GridViewRowEventHandler(gdvList_RowCreated);
                else
                {
                    templateField = new TemplateField();
                    templateField.ItemStyle.CssClass = "select";
                    templateField.HeaderStyle.CssClass = "select";
                    templateField.ItemTemplate = new TemplateSelect();
                    gdvList.Columns.Add(templateField);
                }
            }
            // Only fields with list on get columns, in the order they appear in the page file.
            foreach (Field field in fieldList.Where(a => a.List))
            {
                if (field.Link != null)
                {
                    HyperLinkField hlField = new UrlEncodedHyperLinkField();
                    hlField.DataNavigateUrlFields = field.LinkFields;
                    // "|" stands for "&" in the XML; "Child.aspx?page=c|id={0}" becomes
                    // "Child.aspx?page=c&id={0}&parent=1", and the parent flag lets the child
                    // page's DivHeader capture the back URL.
                    hlField.DataNavigateUrlFormatString = field.Link.Replace("|", "&") + "&parent=1";
                    hlField.DataTextField = field.Name;
                    hlField.HeaderText = field.Header;
                    gdvList.Columns.Add(hlField);
                }
                else
                {
                    BoundField boundField = new BoundField();
                    // Bound columns read nameOnList, so the grid can show a different column than
                    // the form edits.
                    boundField.DataField = field.NameOnList;
                    boundField.HeaderText = field.Header;
                    boundField.ItemStyle.CssClass = "dataField";
                    gdvList.Columns.Add(boundField);
                }
            }
            foreach (FieldLink field in fieldLinkList)
            {
                templateField = new TemplateField();
                templateField.ItemStyle.CssClass = "fieldLink";
                templateField.HeaderTemplate = new TemplateLink(true, field);
                templateField.ItemTemplate = new TemplateLink(false, field);
                gdvList.Columns.Add(templateField);
            }
            // The grid refers to the data source by ID; Common.AddDataSource creates it with that
            // same ID.
            gdvList.DataSourceID = "gdvListaDataSource";
            divList.Controls.Add(gdvList);
            Common.AddDataSource(divList, "gdvListaDataSource", mainDataSource, gdvListDataSource);
            gdvListDataSource.Selected += new ObjectDataSourceStatusEventHandler(objDataSource_Selected);
            // Session["filter"] holds a DataView-style filter; an empty string shows all rows.
            gdvListDataSource.FilterExpression = Session["filter"].ToString();
        }

        /// <summary>
        /// Builds one labelled block per form field, choosing the control by field type, with
        /// control IDs derived from field names so command code and actions can find them.
        /// </summary>
        public void AddForm()
        {
            var fieldForm = fieldList.Where(a => a.Form).ToList();
            divFieldLeft = new HtmlGenericControl("div");
            divFieldLeft.Attributes["class"] = "left";
            divForm.Controls.Add(divFieldLeft);
            // All address controls share one FieldAddress so they can be bound together at the
            // end.
            fieldAddress = new FieldAddress(lblFeedBack);
            foreach (Field field in fieldForm)
            {
                if (!String.IsNullOrEmpty(field.Title))
                {
                    HtmlGenericControl divFieldTitle = new HtmlGenericControl(field.TitleTag);
                    divFieldTitle.Attributes["class"] = field.TitleClass;
                    divFieldTitle.InnerText = field.Title;
                    divFieldLeft.Controls.Add(divFieldTitle);
                }
                HtmlGenericControl divField = new HtmlGenericControl("div");
                HtmlGenericControl divFieldHeader = new HtmlGenericControl("div");
                HtmlGenericControl divFieldValue = new HtmlGenericControl("div");
                // The value div gets a predictable ID from IdPrefix.DivFieldValue plus the field
                // name.
                divFieldValue.ID = IdPrefix.DivFieldValue + field.Name;
                divField.Controls.Add(divFieldHeader);
                divField.Controls.Add(divFieldValue);
                divFieldLeft.Controls.Add(divField);
                divField.Attributes["class"] = "field";
                divFieldHeader.Attributes["class"] = "header";
                divFieldValue.Attributes["class"] = "value";
                divFieldHeader.InnerText = field.Header;
                switch (field.control)
                {
                    case eControl.TextBox:
                        TextBox textBox = new TextBox();
                        divFieldValue.Controls.Add(textBox);
                        textBox.ID = field.Name;
                        // A default of "date" fills in the current date and time; any other
                        // default is used as is.
                        if (!String.IsNullOrEmpty(field.DefaultValue))
                        {
                            if (field.DefaultValue.ToLower() == "date")
                                textBox.Text = DateTime.Now.ToString();
                            else
                            {
                                textBox.Text = field.DefaultValue;
                            }
                        }
                        // A value passed in the query string fills the box and hides it with its
                        // header; a field with a default is hidden the same way.
                        if (field.RequestFields != null)
                        {
                            textBox.Text = Common.SafeSqlInjection(Request[field.RequestFields[0]]);
                            divFieldHeader.Visible = textBox.Visible = false;
                        }
                        else if (!String.IsNullOrEmpty(field.DefaultValue))
                        {
                            textBox.Visible = divFieldHeader.Visible = false;
                        }
                        break;
                    case eControl.TextEditor:
                        FreeTextBox textEditor = new FreeTextBox();
                        textEditor.ID = field.Name;
                        if (field.width > 0)
                            textEditor.Width = field.width;
                        if (field.height > 0)
                            textEditor.Height = field.height;
                        divFieldValue.Controls.Add(textEditor);
                        break;
                    case eControl.Image:
                        // Image fields show the current image plus a FileUpload, and force full
                        // postbacks through hasFileUpload.
                        hasFileUpload = true;
                        Image image = new Image();
                        image.ID = "img" + field.Name;
                        // When a mini size is set, the preview path points to the mini subfolder.
                        if (field.ImageMiniSize != "0|0")
                            image.Attributes["Path"] = field.ImagePath + "/mini/";
                        else
                            image.Attributes["Path"] = field.ImagePath;



                        image.Attributes["class"] = "imageMini";
                        // Each "w|h" size becomes two attributes, with 0 rendered as empty:
                        // "120|0" gives miniW="120" and miniH="".
                        var miniSizeString = field.ImageMiniSize.Split('|');
                        image.Attributes["miniW"] = miniSizeString[0] == "0" ? "" : miniSizeString[0];
                        image.Attributes["miniH"] = miniSizeString[1] == "0" ? "" : miniSizeString[1];
                        var bigSizeString = field.ImageBigSize.Split('|');
                        image.Attributes["bigW"] = bigSizeString[0] == "0" ? "" : bigSizeString[0];
                        image.Attributes["bigH"] = bigSizeString[1] == "0" ? "" : bigSizeString[1];
                        var previewSizeString = field.ImagePreviewSize.Split('|');
                        image.Attributes["previewW"] = previewSizeString[0] == "0" ? "" : previewSizeString[0];
                        image.Attributes["previewH"] = previewSizeString[1] == "0" ? "" : previewSizeString[1];
                        var extraSizeString = field.ImageExtraSize.Split('|');
                        image.Attributes["extraW"] = extraSizeString[0] == "0" ? "" : extraSizeString[0];
                        image.Attributes["extraH"] = extraSizeString[1] == "0" ? "" : extraSizeString[1];
                        // Extra sizes become lowercase attributes: with ImageListPath "Thumb" and
                        // imageThumbSize "200|100", the image gets thumbW="200" and thumbH="100",
                        // unless those attributes already exist.
                        if (field.ImageListSize != null)
                        {
                            String[] arrayListSize = field.ImageListPath.Split(',');
                            foreach (String ArraySize in arrayListSize)
                            {
                                var pathImage = ArraySize.ToLower();
                                image.Attributes.Add("ImageListPath", field.ImageListPath);
                                var currentSize = field.ImageListSize.FirstOrDefault(ims => ims.Name.ToLower().Contains("image" + pathImage.ToLower() + "size"));
                                if (currentSize != null)
                                {
                                    string[] auxSizeString = currentSize.Value.Split('|');

                                    if (image.Attributes[pathImage + "H"] == null)
                                    {
                                        image.Attributes.Add(pathImage + "H", auxSizeString[1]);
                                    }
                                    if (image.Attributes[pathImage + "W"] == null)
                                    {
                                        image.Attributes.Add(pathImage + "W", auxSizeString[0]);
                                    }
                                }

                            }
                        }

                        divFieldValue.Controls.Add(image);

                        // The upload control takes the field name as ID, while the image uses the
                        // "img" prefix.
                        FileUpload fpImage = new FileUpload();
                        fpImage.ID = field.Name;
                        divFieldValue.Controls.Add(fpImage);
                        break;
                    case eControl.File:
                        hasFileUpload = true;
                        // File fields show a link to the current file, opened in a new window,
                        // with the upload next to it.
                        HyperLink linkFile = new HyperLink();
                        linkFile.ID = "hl" + field.Name;
                        linkFile.CssClass = "fileDisplay";
                        linkFile.Target = "_blank";
                        linkFile.Text = "";
                        linkFile.NavigateUrl = "";
                        divFieldValue.Controls.Add(linkFile);

                        FileUpload fpFile = new FileUpload();
                        fpFile.ID = field.Name;
                        divFieldValue.Controls.Add(fpFile);
                        break;
                    case eControl.DropDownList:
                        DropDownList ddl = new DropDownList();
                        // Both list controls are filled by Common.AddListControl from the field's
                        // data source, given the postback state.
                        Common.AddListControl(divFieldValue, ddl, field, false, IsPostBack);
                        break;
                    case eControl.RadioButtonList:
                        RadioButtonList rbl = new RadioButtonList();
                        Common.AddListControl(divFieldValue, rbl, field, false, IsPostBack);
                        break;
                    case eControl.CheckBox:
                        CheckBox chk = new CheckBox();
                        chk.ID = field.Name;
                        // The checkbox starts checked only when the default value is "1".
                        if (field.DefaultValue == "1")
                            chk.Checked = true;
                        divFieldValue.Controls.Add(chk);
                        break;
                    case eControl.TextArea:
                        TextBox txt = new TextBox();
                        txt.ID = field.Name;
                        txt.TextMode = TextBoxMode.MultiLine;
                        txt.Rows = 4;
                        divFieldValue.Controls.Add(txt);
                        break;
                    case eControl.AddressState:
                        // Address fields are built by FieldAddress, which reports through
                        // lblFeedBack.
                        fieldAddress.GetState(divFieldValue, field);
                        break;
                    case eControl.AddressCity:
                        fieldAddress.GetCity(divFieldValue, field);
                        break;
                    case eControl.AddressTown:
                        fieldAddress.GetTown(divFieldValue, field);
                        break;
                    case eControl.AddressStreet:
                        fieldAddress.GetStreet(divFieldValue, field);
                        break;
                    case eControl.AddressZipCode:
                        fieldAddress.GetZipCode(divFieldValue, field);
                        break;
                    case eControl.FileList:
                        DropDownList ddlFileList = new DropDownList();
                        Common.AddListFileControl(divFieldValue, ddlFileList, field);
                        break;
                    case eControl.FolderList:
                        DropDownList ddlFolderList = new DropDownList();
                        Common.AddListFolderControl(divFieldValue, ddlFolderList, field);
                        break;
                    case eControl.Password:
                        TextBox txtPassword = new TextBox();
                        txtPassword.ID = field.Name;
                        txtPassword.TextMode = TextBoxMode.Password;
                        divFieldValue.Controls.Add(txtPassword);
                        break;
                }
            }
            // Runs after the loop so all address controls exist before binding.
            fieldAddress.SetDataBind();
        }

        /// <summary>
        /// Builds SiteForm inputs: each TextBox is rendered to HTML that replaces its {FieldName}
        /// placeholder in htmlLayout; other control types replace their placeholder with nothing.
        /// </summary>
        public void AddFormSite()
        {
            var fieldForm = fieldList.Where(a => a.Form).ToList();
            fieldAddress = new FieldAddress(lblFeedBack);
            // The inputs go into a copy of the layout, so the page definition, which the cache
            // shares between requests, keeps its placeholders.
            htmlLayout = pageNode.HTMLLayout;
            foreach (Field field in fieldForm)
            {
                StringBuilder stringBuilder = new StringBuilder();
                StringWriter sw = new StringWriter(stringBuilder);
                HtmlTextWriter htmlWriter = new HtmlTextWriter(sw);
                switch (field.control)
                {
                    case eControl.TextBox:
                        TextBox textBox = new TextBox();
                        textBox.ID = field.Name;
                        textBox.CssClass = field.CssClass;
                        if (field.RequestFields != null)
                        {
                            textBox.Text = Common.SafeSqlInjection(Request[field.RequestFields[0]]);
                            textBox.Visible = false;
                        }
                        else if (!String.IsNullOrEmpty(field.DefaultValue))
                        {
                            textBox.Visible = false;
                        }
                        // The box is rendered to markup and also added to divMain, so it is still
                        // part of the page's control tree.
                        textBox.RenderControl(htmlWriter);
                        this.divMain.Controls.Add(textBox);
                        break;
                }
                // A field named Email replaces every "{Email}" in the layout with the rendered
                // input.
                htmlLayout = htmlLayout.Replace("{" + field.Name + "}", htmlWriter.InnerWriter.ToString());
            }
            fieldAddress.SetDataBind();
        }

        /// <summary>
        /// Adds the Excel export button; with Ajax it gets a full-postback trigger on the content
        /// panel, so DivContent must have run first.
        /// </summary>
        private void AddExcelButton(HtmlGenericControl div)
        {
            btnExcelExport.ImageUrl = System.Configuration.ConfigurationManager.AppSettings["btnExcelExport.Path"];
            btnExcelExport.ID = "btnExcelExport";
            btnExcelExport.CssClass = "btnExcelExport";
            btnExcelExport.Width = btnExcelExport.Height = 20;
            btnExcelExport.Click += new ImageClickEventHandler(btnExcelExport_Click);
            div.Controls.Add(btnExcelExport);

            if (layout.AjaxEnabled)
            {
                PostBackTrigger trigger = new PostBackTrigger();
                trigger.ControlID = "btnExcelExport";
                updatePanel.Triggers.Add(trigger);
            }
        }

        /// <summary>
        /// Adds a loader shown after 500 ms of an asynchronous postback; its ID is "loader"
        /// followed by the container's ID.
        /// </summary>
        private void AddUpdateProgress(HtmlContainerControl div)
        {
            UpdateProgress updateProgress = new UpdateProgress();
            updateProgress.ID = "loader" + div.ID;
            updateProgress.DisplayAfter = 500;
            updateProgress.ProgressTemplate = new TemplateProgress();
            div.Controls.Add(updateProgress);
        }
        #endregion

        #region method

        /// <summary>
        /// Public entry for the host's load step; it forwards to Page_Load.
        /// </summary>
        public void LoadEvent(object sender, EventArgs e)
        {
            Page_Load(sender, e);
        }
        /// <summary>
        /// Does nothing after an abort; otherwise clears messages, connects the command's feedback
        /// label, and on a first load sets insert mode and runs PageLoad actions.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (abortExecution) return;
            lblFeedBack.Text = string.Empty;
            lblFilterMessage.Text = string.Empty;
            command.lblFeedBack = lblFeedBack;
            if (!IsPostBack)
            {
                Common.SetFormModeInsert(btnInsert, btnUpdate, btnDelete);
                PageSpecifcActions(eEvent.PageLoad);
            }
        }

        /// <summary>
        /// Makes data rows clickable: hover classes on the row, and a postback with the argument
        /// "row$" plus the row index on cells without child controls.
        /// </summary>
        protected void gdvList_RowCreated(object sender, GridViewRowEventArgs e)
        {
            GridViewRow row = e.Row;
            // Header, footer and pager rows have index -1 and are skipped.
            if (row.RowIndex == -1) return;
            row.Attributes["onMouseOver"] = "if(this.className != 'Selected') this.className = 'Over'";
            // DataControlRowState.Normal prints as "Normal", the same class the row style uses, so
            // leaving a row restores its style.
            row.Attributes["onMouseOut"] = "if(this.className != 'Selected') this.className = '" + DataControlRowState.Normal + "'";
            for (int i = 0; i < row.Cells.Count; i++)
            {
                // Cells holding controls, such as the checkbox, get no click handler, so ticking a
                // box does not select the row.
                if (row.Cells[i].Controls.Count == 0)
                    row.Cells[i].Attributes["onClick"] = ClientScript.GetPostBackEventReference(gdvList, "row$" + row.RowIndex);
            }
        }

        /// <summary>
        /// Lets actions bound to ListDataBound adjust the grid after each binding.
        /// </summary>
        protected void gdvList_DataBound(object sender, EventArgs e)
        {
            PageSpecifcActions(eEvent.ListDataBound);
        }

        /// <summary>
        /// Switches the buttons to update mode and loads the selected row into the form; errors go
        /// to the feedback label.
        /// </summary>
        protected void gdvList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Common.SetFormModeUpdate(btnInsert, btnUpdate, btnDelete);
                SelectById();
            }
            catch (Exception Ex)
            {
                lblFeedBack.Text = Common.GetMessage(Ex);
            }
        }


        /// <summary>
        /// Works in two steps: when CommandArgument is "New" it validates, inserts, rebinds the
        /// list and clears the form; otherwise it only switches the form to insert mode.
        /// </summary>
        protected void btnInsert_Click(object sender, ImageClickEventArgs e)
        {
            try
            {
                if (!loginSystem.CheckPermission(pageNode, LoginSystem.eAction.Inserir))
                {
                    lblFeedBack.Text = Common.GetMessageError("Voce não tem permissão para inserir dados nesta página!");
                    return;
                }
                if (btnInsert.CommandArgument == "New")
                {
                    // SaveValidade receives the new dictionary and the form container before
                    // Inserting actions run, so those actions see whatever it placed there.
                    fieldValueList = new Dictionary<string, object>();
                    command.SaveValidade(pageNode, divMain, fieldValueList, null, ref errorSaveImage);
                    PageSpecifcActions(eEvent.Inserting);
                    // An Inserting action that sets abortExecution skips the insert, but Inserted
                    // still runs.
                    if (!abortExecution)
                        Insert();
                    PageSpecifcActions(eEvent.Inserted);
                    gdvList.DataBind();
                    Common.ResetControlsNoCombos(divForm);
                }
                else
                {
                    // Actions can fill defaults around the switch through NewBegin and NewEnd.
                    PageSpecifcActions(eEvent.NewBegin);
                    SetInsertMode();
                    PageSpecifcActions(eEvent.NewEnd);
                }
            }
            catch (Exception Ex)
            {
                lblFeedBack.Text = Common.GetMessage(Ex);
            }
        }
        /// <summary>
        /// Validates and saves the selected row, keyed by the grid's SelectedValue, with Updating
        /// and Updated actions around the save.
        /// </summary>
        protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
        {
            try
            {
                if (!loginSystem.CheckPermission(pageNode, LoginSystem.eAction.Atualizar))
                {
                    lblFeedBack.Text = Common.GetMessageError("Voce não tem permissão para atualizar dados nesta página!");
                    return;
                }
                fieldValueList = new Dictionary<string, object>();
                command.SaveValidade(pageNode, divMain, fieldValueList, gdvList.SelectedValue, ref errorSaveImage);
                PageSpecifcActions(eEvent.Updating);
                if (!abortExecution) Update();
                PageSpecifcActions(eEvent.Updated);
                gdvList.DataBind();
                // After an upload the row is read again so the form shows the stored file or
                // image.
                if (hasFileUpload)
                    SelectById();
            }
            catch (Exception Ex)
            {
                lblFeedBack.Text = Common.GetMessage(Ex);
            }
        }

        /// <summary>
        /// Deletes the selected row, cascading when configured; when the delete throws, the cascade
        /// prompt becomes visible.
        /// </summary>
        protected void btnDelete_Click(object sender, ImageClickEventArgs e)
        {
            try
            {
                if (!loginSystem.CheckPermission(pageNode, LoginSystem.eAction.Excluir))
                {
                    lblFeedBack.Text = Common.GetMessageError("Voce não tem permissão para excluir dados nesta página!");
                    return;
                }
                PageSpecifcActions(eEvent.Deleting);
                if (!abortExecution) Delete(gdvList.SelectedValue);
                PageSpecifcActions(eEvent.Deleted);
                gdvList.DataBind();
                SetInsertMode();
            }
            catch (Exception Ex)
            {
                divDeleteCascade.Visible = true;
                lblFeedBack.Text = Common.GetMessage(Ex);
            }
        }
        /// <summary>
        /// Deletes every checked row one by one and reports how many went: 1 gives the singular
        /// message, 3 the plural one, and 0 throws a message asking for a selection.
        /// </summary>
        protected void btnDeleteList_Click(object sender, EventArgs e)
        {
            try
            {
                if (!loginSystem.CheckPermission(pageNode, LoginSystem.eAction.Excluir))
                {
                    lblFeedBack.Text = Common.GetMessageError("Voce não tem permissão para excluir dados nesta página!");
                    return;
                }
                // Deleting actions run once for the whole batch, after valueList is filled, so
                // they can inspect or change it.
                command.GetValueList(gdvList, valueList);
                PageSpecifcActions(eEvent.Deleting);
                if (!abortExecution)
                {
                    int i = 0;
                    foreach (object value in valueList)
                    {
                        Delete(value);
                        i++;
                    }
                    if (i == 0) throw new Exception("Selecione na lista os itens a serem excluidos!");
                    if (i == 1) lblFeedBack.Text = Common.GetMessageSuccess(i + " registro foi excluido com sucesso!");
                    else lblFeedBack.Text = Common.GetMessageSuccess(i + " registros foram excluidos com sucesso!");
                }
                PageSpecifcActions(eEvent.Deleted);
                gdvList.DataBind();
                SetInsertMode();
            }
            catch (Exception Ex)
            {
                lblFeedBack.Text = Common.GetMessage(Ex);
            }
        }
        /// <summary>
        /// Deletes the selected row together with its related rows, using the DataTable instance to
        /// find relations.
        /// </summary>
        protected void btnDeleteCascade_Click(object sender, EventArgs e)
        {
            try
            {
                command.DeleteCascade(this, Common.GetDataTable(data, pageNode.TableName), gdvList.SelectedValue);
            }
            catch (Exception Ex)
            {
                lblFeedBack.Text = Common.GetMessage(Ex);
            }
        }

        /// <summary>
        /// Exports the list's data source as a spreadsheet named after the table; the button's
        /// postback trigger makes it a full postback.
        /// </summary>
        protected void btnExcelExport_Click(object sender, ImageClickEventArgs e)
        {
            try
            {
                ExcelExport.Export(gdvListDataSource, pageNode.TableName);
            }
            catch (Exception Ex)
            {
                lblFeedBack.Text = Common.GetMessage(Ex);
            }
        }

        /// <summary>
        /// Shows how many returned rows match the session filter; if the result is not a DataTable
        /// or the filter is invalid, the label shows "0".
        /// </summary>
        protected void objDataSource_Selected(object sender, ObjectDataSourceStatusEventArgs e)
        {
            try
            {
                // The grid's FilterExpression does not change the returned table, so the same
                // filter is applied again here to count rows.
                lblAffectedRows.Text = string.Format("Nº Registros: <b>{0}</b>", ((DataTable)e.ReturnValue).Select(Session["filter"].ToString()).Count());
            }
            catch
            {
                lblAffectedRows.Text = "0";
            }

            if (filterApplied)
            {
                SetInsertMode();
            }

        }

        /// <summary>
        /// Resets buttons to insert mode, clears the form and removes the grid selection.
        /// </summary>
        private void SetInsertMode()
        {
            Common.SetFormModeInsert(btnInsert, btnUpdate, btnDelete);
            Common.ResetControls(divForm);
            gdvList.SelectedIndex = -1;
        }


        /// <summary>
        /// Reads the selected row by primary key, builds the field value map, and lets Selecting
        /// actions change it before command.SelectById applies it to the form.
        /// </summary>
        public void SelectById()
        {
            DataRow row = new CommandText(pageNode.Database, pageNode.CSName).SelectById(pageNode.TableName, pageNode.PrimaryKeyField, gdvList.SelectedValue);
            fieldValueList = new Dictionary<string, object>();
            // Every bound field must exist as a column in the row, or the indexer throws.
            foreach (Field field in fieldList.Where(a => a.bindSelect))
            {
                fieldValueList.Add(field.Name, row[field.Name]);
            }
            // Unbound fields still get an entry, set to DBNull, so every field name is present in
            // the map.
            foreach (Field field in fieldList.Where(a => !a.bindSelect).ToList())
            {
                fieldValueList.Add(field.Name, DBNull.Value);
            }
            PageSpecifcActions(eEvent.Selecting);
            command.SelectById(pageNode, divMain, fieldValueList);
            PageSpecifcActions(eEvent.Selected);
        }

        /// <summary>
        /// The key returned by SaveExecute is kept in idObject, so Inserted actions can read it.
        /// </summary>
        public void Insert()
        {
            idObject = command.SaveExecute(pageNode, fieldValueList, null, ref errorSaveImage);
        }
        public void Update()
        {
            command.SaveExecute(pageNode, fieldValueList, gdvList.SelectedValue, ref errorSaveImage);
        }
        /// <summary>
        /// Uses the cascading delete when the page's deleteCascade is on, otherwise a plain delete.
        /// </summary>
        public void Delete(object id)
        {
            if (!pageNode.DeleteCascade)
                command.Delete(this, id);
            else
                command.DeleteCascade(this, Common.GetDataTable(data, pageNode.TableName), id);
        }

        /// <summary>
        /// Invokes every action bound to the event: builds arguments from parameter definitions,
        /// takes the target from contextObjectList or creates an instance of the action's type, and
        /// calls the named method. Exceptions go to the calling handler, which shows them.
        /// </summary>
        private void PageSpecifcActions(eEvent eventName)
        {
            object[] parameterValueArray;
            List<object> parameterValueList;
            object parameterValue;
            try
            {
                foreach (PageAction pageAction in pageActionList)
                {
                    // One action can be bound to several events and fires for each one it lists.
                    if (pageAction.EventList.Where(a => a == eventName).Count() > 0)
                    {
                        parameterValueArray = null;
                        // Parameters is never null after parsing; an empty list leaves the
                        // argument array null, which Invoke accepts for a parameterless method.
                        if (pageAction.Parameters != null)
                        {
                            parameterValueList = new List<object>();
                            // Each parameter is the page itself, a control found in divMain, a
                            // public property or field of this page, or a literal converted to the
                            // type named by the parameter's type.
                            foreach (PageAction.ActionParameter actionParameter in pageAction.Parameters)
                            {
                                if (actionParameter.Value == "this") // refere se aos parametros das funcoes
                                    parameterValueList.Add(this);
                                else if (actionParameter.Type.Equals("ContextControl", StringComparison.CurrentCultureIgnoreCase))
                                    parameterValueList.Add(divMain.FindControl(actionParameter.Value));
                                else if (actionParameter.Type.Equals("ContextProperty", StringComparison.CurrentCultureIgnoreCase))
                                    parameterValueList.Add(this.GetType().GetProperty(actionParameter.Value).GetValue(this, null));
                                else if (actionParameter.Type.Equals("ContextField", StringComparison.CurrentCultureIgnoreCase))
                                    parameterValueList.Add(this.GetType().GetField(actionParameter.Value).GetValue(this));
                                else
                                    parameterValueList.Add(Convert.ChangeType(actionParameter.Value, Type.GetType(actionParameter.Type)));
                                // The array is rebuilt after every parameter, so it ends up
                                // holding all of them in order.
                                parameterValueArray = parameterValueList.ToArray();
                            }
                        }
                        // pegar o objeto de contexto que pode ser passado sem que haja a necessidade de criar uma instancia inicial 
                        parameterValue = pageAction.ContextObject == null ? Activator.CreateInstance(Type.GetType(pageAction.Type)) : contextObjectList[pageAction.ContextObject];
                        // The method is looked up by name only, and its signature must match the
                        // arguments built above.
                        parameterValue.GetType().GetMethod(pageAction.Method).Invoke(parameterValue, parameterValueArray);
                    }
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Stores the parsed definition under "currentPage" plus the page name. The cached objects
        /// are the same instances this request used, so later requests share them and must not
        /// change them per request.
        /// </summary>
        private void SetCache()
        {
            CurrentPage currentPage = new CurrentPage();
            currentPage.pageNode = pageNode;
            currentPage.fieldList = fieldList;
            currentPage.fieldLinkList = fieldLinkList;
            currentPage.fieldRequest = fieldRequest;
            currentPage.pageActionList = pageActionList;
            currentPage.layout = layout;
            currentPage.lblFeedBack = lblFeedBack;
            currentPage.data = data;
            currentPage.gdvListaDataSource = mainDataSource;
            Cache["currentPage" + page] = currentPage;
        }

        /// <summary>
        /// Restores the parsed definition from the cache when caching is on; returns false on a
        /// miss so ReadXmlFile parses the XML instead.
        /// </summary>
        private bool GetCache()
        {
            if (chacheEnabled && Cache["currentPage" + page] != null)
            {
                CurrentPage currentPage = (CurrentPage)Cache["currentPage" + page];
                pageNode = currentPage.pageNode;
                fieldList = currentPage.fieldList;
                fieldLinkList = currentPage.fieldLinkList;
                fieldRequest = currentPage.fieldRequest;
                pageActionList = currentPage.pageActionList;
                layout = currentPage.layout;
                data = currentPage.data;
                mainDataSource = currentPage.gdvListaDataSource;
                return true;
            }
            return false;
        }
        #endregion

    }
}
