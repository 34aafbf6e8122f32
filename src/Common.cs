/*
 * Shared static helpers for an ASP.NET WebForms admin site. They detect a file's MIME type from
 * its bytes, watermark images, clear or switch form controls, and build navigation links from XML
 * page definitions. They also create list controls wired to ObjectDataSource instances, read typed
 * DataSet tables by reflection into PageNode field lists, and escape strings and file names.
 * Several helpers read from HttpContext.Current and ConfigurationManager.AppSettings, so they only
 * work inside a web request on a configured site. AdminUserSession is a plain serializable record
 * of the signed-in admin user.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Xml;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;
using System.Web.Mail;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Configuration;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace DynamicSite
{
    /// <summary>
    /// Stateless helpers only; the public constructor does nothing and every useful member is
    /// static.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// Native urlmon call used by GetMimeFromBytes. No URL and no proposed type are passed, so
        /// the type is sniffed from the buffer alone. The returned HRESULT is not checked. Only the
        /// output string pointer is read, and its memory is released with CoTaskMem.
        /// </summary>
        [DllImport(@"urlmon.dll", CharSet = CharSet.Auto)]
        private static extern uint FindMimeFromData(IntPtr pBC,
            [MarshalAs(UnmanagedType.LPStr)] string pwzUrl,
            [MarshalAs(UnmanagedType.LPArray)] 
            byte[] pBuffer,
            uint cbSize,
            [MarshalAs(UnmanagedType.LPStr)] string pwzMimeProposed, 
            uint dwMimeFlags,
            out IntPtr ppwzMimeOut,  
            uint dwReserverd  
        );

        /// <summary>
        /// Upper bound on how many leading bytes are handed to FindMimeFromData; shorter arrays
        /// pass their full length.
        /// </summary>
        public static int MimeSampleSize = 256;
        /// <summary>
        /// Fallback result when no type can be determined or the native call fails.
        /// </summary>
        public static string DefaultMimeType = "application/octet-stream";


        public Common()
        {
        }

        /// <summary>
        /// Walks down to the innermost exception, so wrapped errors show the root message rather
        /// than the wrapper's text.
        /// </summary>
        public static string GetMessage(Exception ex)
        {
            while (ex.InnerException != null)
                ex = ex.InnerException;
            return string.Format("<li class=\"error\">{0}</li>", ex.Message);
        }

        public static string GetMessageSuccess(string message)
        {
            return string.Format("<li class=\"success\">{0}</li>", message);
        }

        public static string GetMessageError(string message)
        {
            return string.Format("<li class=\"error\">{0}</li>", message);
        }

        /// <summary>
        /// Only the first Math.Min(length, MimeSampleSize) bytes are sampled: 1000 bytes give 256,
        /// 100 bytes give 100. A null array throws inside the try and also yields DefaultMimeType.
        /// </summary>
        public static string GetMimeFromBytes(byte[] data)
        {
            IntPtr mimeType = IntPtr.Zero;
            try
            {
                FindMimeFromData(IntPtr.Zero, null, data, (uint)Math.Min(data.Length, MimeSampleSize), null, 0, out mimeType, 0);
                // The pointer is copied into a managed string first and freed right after, because
                // the native side owns the allocated buffer.
                string mime = Marshal.PtrToStringUni(mimeType);
                Marshal.FreeCoTaskMem(mimeType);

                return mime ?? DefaultMimeType;
            }
            catch
            {
                return DefaultMimeType;
            }
        }


        /// <summary>
        /// Overwrites the JPEG at CaminhoNomeArquivo with a copy stamped in its top-right corner.
        /// ArquivoMarca is an app-relative path resolved with Server.MapPath.
        /// </summary>
        public static void PutWaterMark(string CaminhoNomeArquivo, string ArquivoMarca)
        {
            // System.Drawing takes '\\' literally where it is not the separator.
            CaminhoNomeArquivo = CaminhoNomeArquivo.Replace('\\', Path.DirectorySeparatorChar);
            // The image is read from a copy of its bytes, so the file stays free to be overwritten.
            using (System.Drawing.Image Imagem = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(CaminhoNomeArquivo))))
            using (System.Drawing.Image Marca = System.Drawing.Image.FromFile(HttpContext.Current.Server.MapPath(ArquivoMarca)))
            {
                // Graphics for the target image; the watermark is drawn onto it after being
                // pre-faded on its own bitmap.
                Graphics graphImagem = Graphics.FromImage(Imagem);
                // Scratch bitmap the size of the watermark, holding the faded copy.
                Bitmap bmp = new Bitmap(Marca.Width, Marca.Height);
                Graphics graph = Graphics.FromImage(bmp);
                ColorMatrix cm = new ColorMatrix();
                // Matrix33 scales the alpha channel, so every watermark pixel is drawn at a
                // quarter of its opacity.
                cm.Matrix33 = 0.25f;
                ImageAttributes ia = new ImageAttributes();
                ia.SetColorMatrix(cm, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);


                // Draws the whole watermark into the scratch bitmap through the alpha matrix,
                // producing the translucent version.
                graph.DrawImage(Marca, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, System.Drawing.GraphicsUnit.Pixel, ia);

                graph.Dispose();
                // Positioned 5 pixels from the right edge and 5 from the top: an 800-pixel-wide
                // image with a 100-pixel mark puts it at x = 800 - 100 - 5 = 695.
                graphImagem.DrawImage(bmp, Imagem.Width - Marca.Width - 5, 5);
                graphImagem.Dispose();
                bmp.Dispose();
                ia.Dispose();
                // Saved as JPEG regardless of the source format, replacing the original file.
                Imagem.Save(CaminhoNomeArquivo, ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// Recursively clears a form. A control matched by one of the branches is reset and not
        /// descended into; only unmatched controls are recursed. An invisible TextBox matches no
        /// branch, so it is recursed rather than cleared.
        /// </summary>
        public static void ResetControls(Control control)
        {
            foreach (Control c in control.Controls)
            {

                // Hidden text boxes keep their values.
                if (c is TextBox && ((TextBox)c).Visible)
                    ((TextBox)c).Text = string.Empty;
                else if (c is ListControl)
                    ((ListControl)c).SelectedIndex = -1;
                else if (c is System.Web.UI.WebControls.Image)
                {
                    System.Web.UI.WebControls.Image img = (System.Web.UI.WebControls.Image)c;
                    img.ImageUrl = string.Empty;
                    img.Attributes["Name"] = string.Empty;
                }
                else if (c is Label)
                {
                    // The details title label is kept so the form heading survives a reset.
                    if (((Label)c).ID != "lblTituloDetalhes")
                    {
                        ((Label)c).Text = string.Empty;
                        ((Label)c).ToolTip = string.Empty;
                    }
                }
                else if (c is FileUpload)
                    ((FileUpload)c).Attributes["arquivoId"] = null;
                else if (c is FreeTextBoxControls.FreeTextBox)
                    ((FreeTextBoxControls.FreeTextBox)c).Text = string.Empty;
                else
                    ResetControls(c);
            }

        }

        /// <summary>
        /// Same walk as ResetControls, except list controls are not deselected. They fall to the
        /// last branch and are only recursed into.
        /// </summary>
        public static void ResetControlsNoCombos(Control control)
        {
            foreach (Control c in control.Controls)
            {
                if (c is TextBox && ((TextBox)c).Visible)
                    ((TextBox)c).Text = string.Empty;
                else if (c is System.Web.UI.WebControls.Image)
                {
                    System.Web.UI.WebControls.Image img = (System.Web.UI.WebControls.Image)c;
                    img.ImageUrl = string.Empty;
                    img.Attributes["Name"] = string.Empty;
                }
                else if (c is Label)
                {
                    if (((Label)c).ID != "lblTituloDetalhes")
                    {
                        ((Label)c).Text = string.Empty;
                        ((Label)c).ToolTip = string.Empty;
                    }
                }
                else if (c is FileUpload)
                    ((FileUpload)c).Attributes["arquivoId"] = null;
                else if (c is FreeTextBoxControls.FreeTextBox)
                    ((FreeTextBoxControls.FreeTextBox)c).Text = string.Empty;
                else
                    ResetControlsNoCombos(c);
            }

        }

        /// <summary>
        /// Insert mode: the first button carries "New" and stays active, while update and delete
        /// are disabled and hidden. Image paths come from AppSettings keys.
        /// </summary>
        public static void SetFormModeInsert(ImageButton btnCadastrar, ImageButton btnAtualizar, ImageButton btnExcluir)
        {
            btnCadastrar.CommandArgument = "New";
            btnCadastrar.ImageUrl = ConfigurationManager.AppSettings["btnInsert.Path"];
            btnCadastrar.Enabled = true;
            btnAtualizar.ImageUrl = ConfigurationManager.AppSettings["btnUpdate.Path"];
            btnAtualizar.Enabled = false;
            btnAtualizar.Visible = false;
            btnExcluir.ImageUrl = ConfigurationManager.AppSettings["btnDelete.Path"];
            btnExcluir.Enabled = false;
            btnExcluir.Visible = false;
        }

        /// <summary>
        /// Edit mode: the first button carries "Edit" and shows the btnNew image, while update and
        /// delete are enabled and shown.
        /// </summary>
        public static void SetFormModeUpdate(ImageButton btnCadastrar, ImageButton btnAtualizar, ImageButton btnExcluir)
        {
            btnCadastrar.CommandArgument = "Edit";
            btnCadastrar.ImageUrl = ConfigurationManager.AppSettings["btnNew.Path"];
            btnCadastrar.Enabled = true;
            btnAtualizar.ImageUrl = ConfigurationManager.AppSettings["btnUpdate.Path"];
            btnAtualizar.Enabled = true;
            btnAtualizar.Visible = true;
            btnExcluir.ImageUrl = ConfigurationManager.AppSettings["btnDelete.Path"];
            btnExcluir.Enabled = true;
            btnExcluir.Visible = true;
        }

        /// <summary>
        /// Builds the page list from every .xml file under the PageList.Path folder, including
        /// subfolders. Files that fail to load or parse are skipped by the empty catch.
        /// </summary>
        public static List<LoginSystem.SitePage> GetPages(bool CheckVisible)
        {
            // Ids come from file names only, so two files with the same name in different
            // subfolders give the same id.
            string[] files = Directory.GetFiles(HttpContext.Current.Server.MapPath(ConfigurationManager.AppSettings["PageList.Path"]), "*.xml", SearchOption.AllDirectories);
            List<LoginSystem.SitePage> pages = new List<LoginSystem.SitePage>();

            LoginSystem login = new LoginSystem();

            int x = 0;
            while (x < files.Length)
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(files[x]);
                    // Only documents whose root element is named "page" are used.
                    XmlNode page = doc.SelectSingleNode("page");
                    if (page != null)
                    {
                        bool addItem = true;
                        // "//" searches the whole document, so a fieldRequest element anywhere
                        // excludes the page.
                        if (page.SelectSingleNode("//fieldRequest") != null)
                            addItem = false;
                        else if ((page.Attributes["visible"] != null && page.Attributes["visible"].Value == "0") && (CheckVisible))
                            addItem = false;

                        if (addItem)
                        {
                            // The id is the file name without its folder and with ".xml" removed,
                            // so ".../news.xml" gives "news", whichever separator the system uses.
                            // The Replace removes every ".xml" occurrence, not just the suffix.
                            string id = Path.GetFileName(files[x]).Replace(".xml", "");
                            // Display name is subTitle when present and non-empty, otherwise the
                            // id.
                            string nome = (page.Attributes["subTitle"] != null && page.Attributes["subTitle"].Value.Length > 0 ? page.Attributes["subTitle"].Value : id);
                            string sufixUrl = page.Attributes["sufixUrl"] != null ? page.Attributes["sufixUrl"].Value : string.Empty;
                            string directUrl = page.Attributes["directUrl"] != null ? page.Attributes["directUrl"].Value : string.Empty;

                            pages.Add(new LoginSystem.SitePage(id, nome, sufixUrl, directUrl));
                        }

                    }
                }
                catch
                { }
                x++;
            }

            // Sorted by display name before returning.
            return pages.OrderBy(p => p.Name).ToList();
        }

        /// <summary>
        /// Appends one anchor per visible page to the label's existing text. A non-empty DirectUrl
        /// is used as the href as is.
        /// </summary>
        public static void AddPagesLink(Label lblPages, string path)
        {
            foreach (LoginSystem.SitePage p in GetPages(true))
            {
                if (p.DirectUrl != "" && p.DirectUrl != null)
                {
                    lblPages.Text += string.Format("<a href=\"{0}\" >{1}</a>",p.DirectUrl, p.Name);
                }
                else
                {
                    // Otherwise links to Default.aspx with the page id and the raw suffix
                    // appended: id "news" and suffix "&cat=2" give "Default.aspx?page=news&cat=2".
                    lblPages.Text += string.Format("<a href=\"{0}?page={1}{3}\" >{2}</a>", "Default.aspx", p.Id, p.Name, p.SufixUrl);
                }
            }
        }

        /// <summary>
        /// javascript is a format string whose {0} receives "?page=" plus the id: "open('{0}')"
        /// becomes "javascript:open('?page=news')".
        /// </summary>
        public static void AddPagesJavascriptLink(Label lblPages, string javascript)
        {
            foreach (LoginSystem.SitePage p in GetPages(true))
            {
                lblPages.Text += string.Format("<a href=\"javascript:{0}\" >{1}</a>", string.Format(javascript, "?page=" + p.Id), p.Name);
            }
        }


        /// <summary>
        /// Configures and adds a list control for a field. Filter controls get the "ddl" id prefix.
        /// Items come from a fixed ItemList when one is given, otherwise from a generated
        /// ObjectDataSource.
        /// </summary>
        public static void AddListControl(Control div, ListControl listControl, Field field, bool isFilter, bool isPostBack)
        {
            string prefix = isFilter ? "ddl" : "";

            listControl.ID = prefix + field.Name;
            listControl.DataTextField = field.dataSource.DataTextField;
            listControl.DataValueField = field.dataSource.DataValueField;
            listControl.AutoPostBack = field.AutoPostBack;
            // Nullable fields get a blank first item through listControl_DataBound after each
            // bind.
            if (field.AllowDBNull)
            {
                listControl.DataBound += new EventHandler(listControl_DataBound);
            }
            div.Controls.Add(listControl);

            if (field.dataSource.ItemList == null)
            {
                // The data source id is derived from the control id: field "Cidade" used as a
                // filter gives "ddlCidade" and "ddlCidadeDatasource".
                listControl.DataSourceID = listControl.ID + "Datasource";
                ObjectDataSource objDataSource = new ObjectDataSource();
                // The data source is added to the same container before DataBind, so the
                // DataSourceID can be found when binding.
                AddDataSource(div, listControl.DataSourceID, field.dataSource, objDataSource);

                // Explicit binding happens only on the first request; the "-" item with value "-1"
                // is appended after the bound items.
                if (!isPostBack)
                {
                    listControl.DataBind();
                    listControl.Items.Add(new ListItem("-", "-1"));
                }

            }
            else
            {
                foreach (ListItem li in field.dataSource.ItemList)
                {
                    listControl.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Inserts a blank item with value "-1" at the top unless the first item already has that
        /// value, so repeated binds add it only once. An empty list gets nothing. The cast means
        /// the sender must be a DropDownList.
        /// </summary>
        public static void listControl_DataBound(object sender, EventArgs e)
        {
            DropDownList ddl = (DropDownList)sender;
            if (ddl.Items.Count > 0)
            {
                if (ddl.Items[0].Value != "-1") ddl.Items.Insert(0, new ListItem(" ", "-1"));
            }

        }

        /// <summary>
        /// Lists files from the field's app-relative folder. FileExtension is a comma-separated
        /// list: "jpg,png" searches "*.jpg" and then "*.png", so files are grouped by extension in
        /// that order.
        /// </summary>
        public static void AddListFileControl(Control div, ListControl listControl, Field field)
        {
            listControl.ID = field.Name;
            div.Controls.Add(listControl);

            string path = "~/" + field.FilePath;
            string[] filterArray = field.FileExtension.Split(new char[] { ',' });


            DirectoryInfo dirInfo = new DirectoryInfo(HttpContext.Current.Server.MapPath(path));
            // Placeholder item with value "0" comes first and is selected at the end.
            listControl.Items.Add(new ListItem("-Selecione-", "0"));

            foreach (string f in filterArray)
            {
                FileInfo[] files = dirInfo.GetFiles("*." + f);
                foreach (FileInfo fi in files)
                {
                    listControl.Items.Add(new ListItem(fi.Name, fi.Name));
                }
            }

            listControl.Items[0].Selected = true;
        }

        /// <summary>
        /// Same as AddListFileControl, but lists the immediate subfolder names of the field's
        /// folder.
        /// </summary>
        public static void AddListFolderControl(Control div, ListControl listControl, Field field)
        {
            listControl.ID = field.Name;
            div.Controls.Add(listControl);

            string path = "~/" + field.FilePath;


            DirectoryInfo dirInfo = new DirectoryInfo(HttpContext.Current.Server.MapPath(path));
            listControl.Items.Add(new ListItem("-Selecione-", "0"));

            DirectoryInfo[] dirs = dirInfo.GetDirectories();
            foreach (DirectoryInfo dir in dirs)
            {
                listControl.Items.Add(new ListItem(dir.Name, dir.Name));
            }


            listControl.Items[0].Selected = true;
        }

        public static void AddDataSource(Control div, string id, DataSource dataSource, ObjectDataSource objDataSource)
        {
            objDataSource.ID = id;
            objDataSource.SelectMethod = dataSource.SelectMethod;
            objDataSource.TypeName = dataSource.TypeName;
            AddParametersOnObjDataSource(objDataSource, dataSource.ParameterList);
            div.Controls.Add(objDataSource);
        }

        /// <summary>
        /// Each parameter takes the first source that applies: a control id, then a session field,
        /// otherwise a query-string field named after the parameter.
        /// </summary>
        public static void AddParametersOnObjDataSource(ObjectDataSource objDataSource, List<DataSource.Parameter> ParameterList)
        {
            foreach (DataSource.Parameter p in ParameterList)
            {
                if (!string.IsNullOrEmpty(p.ControlId))
                {
                    ControlParameter param = new ControlParameter(p.Name, p.ControlId);
                    // Reads the referenced control's SelectedValue, so ControlId is expected to
                    // point at a list-style control.
                    param.PropertyName = "SelectedValue";
                    objDataSource.SelectParameters.Add(param);
                }
                else if (!string.IsNullOrEmpty(p.SessionField))
                {
                    SessionParameter param = new SessionParameter();
                    param.SessionField = p.SessionField;
                    // The parameter is named after the session key, not p.Name.
                    param.Name = p.SessionField;
                    objDataSource.SelectParameters.Add(param);
                }
                else
                {
                    QueryStringParameter param = new QueryStringParameter();
                    param.QueryStringField = p.Name;
                    param.Name = p.Name;
                    objDataSource.SelectParameters.Add(param);
                }
            }

        }

        /// <summary>
        /// Case-insensitive parse of an enum attribute. A missing attribute or unparsable text
        /// returns a boxed int 0, not a value of enumType.
        /// </summary>
        public static object GetEnumValue(XmlNode node, string attribute, Type enumType)
        {
            if (node.Attributes[attribute] == null)
                return 0;
            else
            {
                try
                {
                    return Enum.Parse(enumType, node.Attributes[attribute].Value, true);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Same parse and fallback to boxed int 0 for a plain string.
        /// </summary>
        public static object GetEnumValue(string value, Type enumType)
        {
            try
            {
                return Enum.Parse(enumType, value, true);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Executa a busca do método e da tabela de informações com Reflection e retorna o DataTable
        /// </summary>
        public static DataTable GetDataTable(object data, string tableName)
        {
            // Any failure, including a type name without "+", ends in the catch and returns null.
            try
            {
                string typeName = data.GetType().FullName;
                // Expects a nested type: "Ns.ClientesDS+ClientesRow" gives "Ns.ClientesDS,
                // <assembly full name>", the containing DataSet type.
                string dataSetClassName = typeName.Remove(typeName.IndexOf("+")) + ", " + data.GetType().Assembly.FullName;

                // A new, empty DataSet instance is created on every call, so the returned table
                // has the schema but no rows.
                DataSet dataSet = (DataSet)Activator.CreateInstance(Type.GetType(dataSetClassName));
                // tableName must match a public property of the DataSet type exactly.
                DataTable dataTable = (DataTable)dataSet.GetType().GetProperty(tableName).GetValue(dataSet, null);

                return dataTable;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Renders a control to HTML text; InnerWriter is the StringWriter over sb, so its ToString
        /// returns everything rendered.
        /// </summary>
        public static string GetRenderedControl(Control control)
        {
            StringBuilder sb = new StringBuilder();
            StringWriter stringWriter = new StringWriter(sb);
            HtmlTextWriter htmlTextWriter = new HtmlTextWriter(stringWriter);

            control.RenderControl(htmlTextWriter);

            return htmlTextWriter.InnerWriter.ToString();
        }


        /// <summary>
        /// Turns each column property of a typed DataTable into a Field.
        /// </summary>
        public static PageNode GetPageNode(DataTable dataTable, bool enableValidation)
        {
            PageNode pageNode = new PageNode();
            pageNode.FieldList = new List<Field>();
            // IndexOf > 0 keeps names that contain "Column" after the first character, such as
            // "NomeColumn", and drops a property named exactly "Column...".
            PropertyInfo[] propertyArray = dataTable.GetType().GetProperties().Where(a => a.Name.IndexOf("Column") > 0).ToArray();
            foreach (PropertyInfo propertyInfo in propertyArray)
            {
                Field f = new Field();

                DataColumn dataColumn = (DataColumn)propertyInfo.GetValue(dataTable, null);
                f.Name = dataColumn.ColumnName;
                f.DataType = dataColumn.DataType;
                f.MaxLength = dataColumn.MaxLength;
                f.AllowDBNull = dataColumn.AllowDBNull;
                f.Unique = dataColumn.Unique;

                f.bindInsertUpdate = true;
                f.ValidateFormat = f.ValidateMaxLength = f.ValidateNull = enableValidation;
                // When several columns are unique, the last one visited becomes the primary key.
                if (f.Unique)
                {
                    pageNode.PrimaryKeyField = dataColumn.ColumnName;
                    pageNode.PrimaryKeyType = f.DataType;
                }


                pageNode.FieldList.Add(f);
            }



            return pageNode;
        }

        /// <summary>
        /// Escapes a string for SQL text and LIKE patterns. Null or empty input is returned
        /// unchanged.
        /// </summary>
        public static string SafeSqlInjection(string pStrValue)
        {
            if (!String.IsNullOrEmpty(pStrValue))
            {
                // Everything from the first NUL character onward is dropped: "ab\0cd" becomes
                // "ab".
                if (pStrValue.IndexOf('\0') != -1)
                    pStrValue = pStrValue.Substring(0, pStrValue.IndexOf('\0'));
                pStrValue = pStrValue.Replace("'", "''");
                pStrValue = pStrValue.Replace("--", "");
                // "[" is escaped before "%" so that the "[" inserted by "[%]" is not escaped
                // again.
                pStrValue = pStrValue.Replace("[", "[[]");
                pStrValue = pStrValue.Replace("%", "[%]");

                // Each keyword includes its trailing space and is matched case-insensitively, so
                // "select" at the end of the string without a following space is left alone.
                string[] keywords = "xp_ ;update ;insert ;select ;drop ;alter ;create ;rename ;delete ;replace ".Split(';');
                int gap = 0;
                int start = 0;
                for (int s = 0; s < keywords.Length; s++)
                {
                    Regex r = new Regex(keywords[s], RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    MatchCollection m = r.Matches(pStrValue);
                    // Matches are found in the string before this keyword's replacements, so gap
                    // adds 5 for each earlier replacement to shift later indexes: two "drop "
                    // matches at 0 and 10 are rewritten at 4 and then 19.
                    gap = 0;
                    foreach (Match match in m)
                    {
                        GroupCollection groups = match.Groups;
                        start = groups[0].Index + keywords[s].Length + gap;
                        // Replaces that trailing space with "&nbsp;", 6 characters for 1, hence
                        // gap += 5. For example, "select a" becomes "select&nbsp;a".
                        pStrValue = Left(pStrValue, start - 1) + "&nbsp;" + Right(pStrValue, pStrValue.Length - start);
                        gap += 5;
                    }
                }
                return pStrValue;
            }
            else
            {
                return pStrValue;
            }
        }

        /// <summary>
        /// Left, Right and Mid wrap Substring, so out-of-range lengths or indexes throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string Left(string param, int length)
        {
            return param.Substring(0, length);
        }

        public static string Right(string param, int length)
        {
            // Returns the last length characters: Right("abcdef", 2) is "ef".
            return param.Substring(param.Length - length, length);
        }

        public static string Mid(string param, int startIndex, int length)
        {
            return param.Substring(startIndex, length);
        }

        public static string Mid(string param, int startIndex)
        {
            return param.Substring(startIndex);
        }

        /// <summary>
        /// Builds a file name by URL-encoding the trimmed name with the numbered code page. The "+"
        /// that UrlEncode uses for spaces becomes "_", and commas are removed.
        /// </summary>
        public static string FormataNomeArquivo(string pNomeOriginal, bool InserirHash)
        {

            // ã  á   á  à   ä   â  
            string vNomeRetorno = System.Web.HttpUtility.UrlEncode(pNomeOriginal.Trim(), System.Text.Encoding.GetEncoding(28597)).Replace("+", "_").Replace(",", "");

            if (InserirHash)
            {
                // The extension starts at the last dot; a name with no dot makes Substring(-1)
                // throw.
                string ext = vNomeRetorno.Substring(vNomeRetorno.LastIndexOf("."));
                // Eight uppercase hex characters from a new GUID, so repeated calls give different
                // names.
                string hash = System.Guid.NewGuid().ToString().ToUpper().Replace("-", "").Substring(0, 8);

                // Every occurrence of the extension text is replaced: "foto.jpg" becomes
                // "foto_1A2B3C4D.jpg".
                vNomeRetorno = vNomeRetorno.Replace(ext, string.Format("_{0}{1}", hash, ext));

            }

            return vNomeRetorno;
        }


    }

    /// <summary>
    /// Marked Serializable so instances can go through binary serialization; it holds only plain
    /// property-backed fields.
    /// </summary>
    [Serializable()]
    public class AdminUserSession
    {
        private int userId;
        public int UserId
        {
            get { return this.userId; }
            set { this.userId = value; }
        }

        private string name;
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        private string email;
        public string Email
        {
            get { return this.email; }
            set { this.email = value; }
        }

        private int accessCount;
        public int AccessCount
        {
            get { return this.accessCount; }
            set { this.accessCount = value; }
        }

        private DateTime accessLastDate;
        public DateTime AccessLastDate
        {
            get { return this.accessLastDate; }
            set { this.accessLastDate = value; }
        }


    }
}
