/*
 * Keeps the admin login state for an ASP.NET site and checks credentials and per-page permissions
 * against database tables whose names share a configured prefix. The logged-in user is stored in
 * session state as an XML string. The return URL is stored in session too, while the on/off flag
 * lives in HttpContext.Items. LogUser looks up the AdminUser row, saves the user in session,
 * updates the access counters and redirects to the stored URL. CheckPermission and
 * UserIsAuthenticated read that session user, but only when IsActive was set to true earlier in
 * the same request; otherwise both return true. The nested classes and list methods supply the ids
 * and labels that permission rows and grids use.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Configuration;

using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DynamicSite
{
    [Serializable]
    public class LoginSystem
    {
        /// <summary>
        /// Reads the appSetting "tablePrefix", falls back to "tableSuffix", then to ""; the result
        /// is put in front of every table name used here, so a value of "site_" turns "AdminUser"
        /// into "site_AdminUser".
        /// </summary>
        public string tablePrefix
        {
            get
            {
                string tablePrefix = ConfigurationManager.AppSettings["tablePrefix"];
                if (string.IsNullOrEmpty(tablePrefix))
                {
                    tablePrefix = ConfigurationManager.AppSettings["tableSuffix"];
                    if (string.IsNullOrEmpty(tablePrefix))
                        return ""; 
                    return tablePrefix;
                }
                return tablePrefix;
            }
        }

        //get AdminUser and if not logged keep the requested url
        public AdminUserSession AdminUserSession
        {
            // The getter has a side effect: when no user is in session it saves the current
            // absolute URL in UrlToLog, so that LogUser can redirect back to it after a successful
            // login.
            get
            {
                if (HttpContext.Current.Session["AdminUserId"] == null)
                {
                    this.UrlToLog = HttpContext.Current.Request.Url.AbsoluteUri;
                    return null;
                }

                // The stored XML is deserialized on every read, so changes to the returned object
                // are lost unless it is assigned back through the setter.
                return this.DesserializarSession(HttpContext.Current.Session["AdminUserId"].ToString());
            }
            set
            {
                // Assigning null removes the user; later reads return null, and
                // UserIsAuthenticated returns false while IsActive is true.
                if (value == null)
                    HttpContext.Current.Session["AdminUserId"] = null;
                else
                    HttpContext.Current.Session["AdminUserId"] = this.SerializarSession(value);
            }
        }

        // Define url request by user and after redirect for that page
        public string UrlToLog
        {
            get
            {
                // A missing key reads as "", so assigning null (as EndUserSession does) also reads
                // back as "".
                return HttpContext.Current.Session["UrlToLog"] == null ? "" : HttpContext.Current.Session["UrlToLog"].ToString();
            }
            set
            {                
                HttpContext.Current.Session["UrlToLog"] = value;
            }
        }

        // Define url request by user and after redirect for that page
        public string ExternalUrlToLog
        {
            get
            {
                // Like UrlToLog, an unset value reads as ""; LogUser uses this "" to choose
                // between the two URLs.
                return HttpContext.Current.Session["ExternalUrlToLog"] == null ? "" : HttpContext.Current.Session["ExternalUrlToLog"].ToString();
            }
            set
            {
                HttpContext.Current.Session["ExternalUrlToLog"] = value;
            }
        }

        /// <summary>
        /// Stored in HttpContext.Items, so it only lasts for the current request and has to be set
        /// on each request; when it is unset it reads as false, and then the authentication and
        /// permission checks let everything through.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return HttpContext.Current.Items["AdminUserActive"] != null && (bool)HttpContext.Current.Items["AdminUserActive"];
            }
            set
            {
                HttpContext.Current.Items["AdminUserActive"] = value;
            }
        }

        bool captcha;
        public bool Captcha
        {
            get { return captcha; }
            set { captcha = value; }
        }

        /// <summary>
        /// These numbers are the ActionId values stored in permission rows; Todas (1) on a row
        /// matches any action in CheckPermission.
        /// </summary>
        public enum eAction
        {
            Todas = 1,
            Visualizar = 2,
            Inserir = 3,
            Atualizar = 4,
            Excluir = 5
        }

        /// <summary>
        /// Id is the page key that is compared with the request's "page" value and with a
        /// permission row's Page; the constructors store their table argument in Id.
        /// </summary>
        public class SitePage
        {
            string id;
            public string Id
            {
                get { return id; }
                set { id = value; }
            }

            string name;
            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            string sufixUrl;
            public string SufixUrl
            {
                get { return sufixUrl; }
                set { sufixUrl = value; }
            }

            string directUrl;
            public string DirectUrl
            {
                get { return directUrl; }
                set { directUrl = value; }
            }

            public SitePage(string table, string name)
            {
                this.Id = table;
                this.Name = name;
            }

            public SitePage(string table, string name, string sufixUrl)
            {
                this.Id = table;
                this.Name = name;
                this.SufixUrl = sufixUrl;
            }

            public SitePage(string table, string name, string sufixUrl, string directUrl)
            {
                this.Id = table;
                this.Name = name;
                this.SufixUrl = sufixUrl;
                this.DirectUrl = directUrl;
            }
        }

        public class PermissionType
        {
            int id;
            public int Id
            {
                get { return id; }
                set { id = value; }
            }

            string name;
            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public PermissionType(int id, string name)
            {
                this.Id = id;
                this.Name = name;
            }
        }

        public class Action
        {
            int id;
            public int Id
            {
                get { return id; }
                set { id = value; }
            }

            string name;
            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public Action(int id, string name)
            {
                this.Id = id;
                this.Name = name;
            }
        }

        public class Status
        {
            int id;
            public int Id
            {
                get { return id; }
                set { id = value; }
            }

            string name;
            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public Status(int id, string name)
            {
                this.Id = id;
                this.Name = name;
            }
        }

        /// <summary>
        /// Holds one permission row: PermissionType 1 allows and 2 denies (see
        /// GetPermissionTypeList), and Page "1" stands for every page.
        /// </summary>
        public class Permission
        {
            int permissionType;
            public int PermissionType
            {
                get { return permissionType; }
                set { permissionType = value; }
            }

            string page;
            public string Page
            {
                get { return page; }
                set { page = value; }
            }

            int action;
            public int Action
            {
                get { return action; }
                set { action = value; }
            }

            public Permission(int permissionType, string page, int action)
            {
                this.PermissionType = permissionType;
                this.Page = page;
                this.Action = action;
            }
        }

        /// <summary>
        /// Puts an entry with Id "1" at the front, so the every-page choice comes first;
        /// CheckPermission treats Page "1" as matching every page.
        /// </summary>
        public List<SitePage> GetPageList()
        {
            List<SitePage> pageList = Common.GetPages(false);
            pageList.Insert(0, new LoginSystem.SitePage("1", "Todas"));
            return pageList;
        }

        /// <summary>
        /// Each Id is cast from eAction, so the labels stay in step with the values that
        /// CheckPermission tests.
        /// </summary>
        public List<Action> GetActionList()
        {
            return new List<Action>()
                {
                    new Action((int)eAction.Todas, "Todas"),
                    new Action((int)eAction.Visualizar, "Visualizar"),
                    new Action((int)eAction.Inserir, "Inserir"),
                    new Action((int)eAction.Atualizar, "Atualizar"),
                    new Action((int)eAction.Excluir, "Excluir")
                };
        }

        public List<PermissionType> GetPermissionTypeList()
        {
            return new List<PermissionType>()
                {
                    new PermissionType(1, "Permitir"),
                    new PermissionType(2, "Proibir")
                };
        }

        public List<Status> GetStatusList()
        {
            return new List<Status>()
                {
                    new Status(1, "Ativo"),
                    new Status(2, "Inativo")
                };
        }

        /// <summary>
        /// The three int arguments are column indexes into the grid, not ids. In each row, raw ids
        /// are replaced with labels: cells "2", "1", "3" become "Proibir", "Todas", "Inserir".
        /// </summary>
        public void SetDisplay(GridView gdvList, int permissionType, int page, int action)
        {
            for (int i = 0; i <= gdvList.Rows.Count - 1; i++)
            {
                GridViewRow row = gdvList.Rows[i];
                // The cell must hold an integer that is in the type list; otherwise Int32.Parse
                // throws, or FirstOrDefault returns null and reading .Name throws.
                row.Cells[permissionType].Text = GetPermissionTypeList().Where(a => a.Id == Int32.Parse(row.Cells[permissionType].Text)).FirstOrDefault().Name;
                // Unlike the other two columns, a page id that is not found keeps its original
                // text, and GetPageList is fetched again for every row.
                row.Cells[page].Text = GetPageList().Where(a => a.Id == row.Cells[page].Text).Select(a => a.Name).FirstOrDefault() ?? row.Cells[page].Text;
                row.Cells[action].Text = GetActionList().Where(a => a.Id == Int32.Parse(row.Cells[action].Text)).FirstOrDefault().Name;
            }
        }

        /// <summary>
        /// Deny rows are tested before allow rows, so a deny always wins. Example: rows Allow("1",
        /// Todas) and Deny("news", Excluir) with page=news give false for Excluir, because the
        /// check in the Excluir case finds the deny. The same rows give true for Atualizar, because
        /// Todas satisfies the allow check.
        /// </summary>
        public bool CheckPermission(PageNode pageNode, eAction action)
        {
            if (IsActive == false)
                return true;

            // The HttpRequest indexer looks the key up in the query string, the form, cookies and
            // server variables.
            string page = HttpContext.Current.Request["page"];
            // Needs a logged-in user: when AdminUserSession is null, reading UserId throws
            // NullReferenceException.
            List<Permission> pl = GetUserPermissionList(pageNode, "SELECT * FROM " + tablePrefix + "ADMINPERMISSION WHERE USERID = " + this.AdminUserSession.UserId);
            // A deny on every page for Todas or Visualizar blocks every action, not only viewing.
            if (pl.Where(a => a.PermissionType == 2 && a.Page == "1" && (a.Action == (int)eAction.Todas || a.Action == (int)eAction.Visualizar)).Count() > 0) return false;
            if (pl.Where(a => a.PermissionType == 2 && a.Page == page && (a.Action == (int)eAction.Todas || a.Action == (int)eAction.Visualizar)).Count() > 0) return false;
            // The user needs at least one allow row for this page or for all pages, whatever its
            // action, before any action is allowed.
            if (pl.Where(a => a.PermissionType == 1 && (a.Page == "1" || a.Page == page)).Count() == 0) return false;
            // Visualizar and Todas have no case of their own, so they succeed once the general
            // checks above pass.
            switch (action)
            {
                case eAction.Inserir:
                    if (pl.Where(a => a.PermissionType == 2 && a.Page == "1" && a.Action == (int)eAction.Inserir).Count() > 0) return false;
                    if (pl.Where(a => a.PermissionType == 2 && a.Page == page && a.Action == (int)eAction.Inserir).Count() > 0) return false;
                    if (pl.Where(a => a.PermissionType == 1 && (a.Page == "1" || a.Page == page) && (a.Action == (int)eAction.Inserir || a.Action == (int)eAction.Todas)).Count() == 0) return false;
                    break;
                case eAction.Atualizar:
                    if (pl.Where(a => a.PermissionType == 2 && a.Page == "1" && a.Action == (int)eAction.Atualizar).Count() > 0) return false;
                    if (pl.Where(a => a.PermissionType == 2 && a.Page == page && a.Action == (int)eAction.Atualizar).Count() > 0) return false;
                    if (pl.Where(a => a.PermissionType == 1 && (a.Page == "1" || a.Page == page) && (a.Action == (int)eAction.Atualizar || a.Action == (int)eAction.Todas)).Count() == 0) return false;
                    break;
                case eAction.Excluir:
                    if (pl.Where(a => a.PermissionType == 2 && a.Page == "1" && a.Action == (int)eAction.Excluir).Count() > 0) return false;
                    if (pl.Where(a => a.PermissionType == 2 && a.Page == page && a.Action == (int)eAction.Excluir).Count() > 0) return false;
                    if (pl.Where(a => a.PermissionType == 1 && (a.Page == "1" || a.Page == page) && (a.Action == (int)eAction.Excluir || a.Action == (int)eAction.Todas)).Count() == 0) return false;
                    break;                
            }
            return true;
        }

        /// <summary>
        /// Runs the given SQL against pageNode.Database and expects the columns PermissionTypeId,
        /// Page and ActionId in every row; no rows gives an empty list, which makes CheckPermission
        /// return false.
        /// </summary>
        public List<Permission> GetUserPermissionList(PageNode pageNode, string select)
        {
            var table = new CommandText(pageNode.Database).GetDataTable(select);
            var permissionList = new List<Permission>();
            foreach (System.Data.DataRow row in table.Rows)
            {
                permissionList.Add(
                    new Permission(Convert.ToInt32(row["PermissionTypeId"]),
                          row["Page"].ToString(),
                          Convert.ToInt32(row["ActionId"]))
                    );
            }
            return permissionList;

        }

        //creating tables in database
        public void CreateAdminUserTables(DatabaseName dataBaseName)
        {
            new CommandText(dataBaseName).CreateAdminUserTables();
        }

        //check if user is loging for database
        public bool LogUser(string login, string password, DatabaseName dataBaseName)
        {
            // Login and password go through Common.SafeSqlInjection before they are formatted into
            // the query; only the first matching row is used.
            CommandText cmd = new CommandText(dataBaseName);
            login = Common.SafeSqlInjection(login);
            password = Common.SafeSqlInjection(password);
            var AdminUser = cmd.GetDataTable(string.Format("select * from " + tablePrefix + "AdminUser where UserLogin='{0}' and UserPassword='{1}'", login, password));

            if (AdminUser.Rows.Count > 0)
            {
                AdminUserSession aus = new AdminUserSession();
                aus.UserId = Convert.ToInt32(AdminUser.Rows[0]["UserId"]);
                aus.Name = AdminUser.Rows[0]["Name"].ToString();
                aus.Email = AdminUser.Rows[0]["Email"].ToString();
                // The count stored in session already includes this login, and the same value is
                // written back to the table below.
                aus.AccessCount = Convert.ToInt32(AdminUser.Rows[0]["AccessCount"]) + 1;
                // The session keeps the previous login date read from the row, while the table
                // gets the current time; a null column makes this cast throw.
                aus.AccessLastDate = (DateTime)AdminUser.Rows[0]["AccessLastDate"];
                this.AdminUserSession = aus;

                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("AccessCount", aus.AccessCount);
                // Going through a string with the current culture drops the fractional seconds
                // from the stored time.
                dic.Add("AccessLastDate", Convert.ToDateTime(DateTime.Now.ToString()));
                cmd.Update(tablePrefix + "AdminUser", dic, "UserId", aus.UserId);

                // Response.Redirect(url) ends the response, so after a match control does not
                // reach the final return; a false result therefore means no row matched.
                if (ExternalUrlToLog.Equals(string.Empty)) HttpContext.Current.Response.Redirect(UrlToLog);
                else HttpContext.Current.Response.Redirect(ExternalUrlToLog);
            }
            return false;
        }

        //return true if the user is logged
        public bool UserIsAuthenticated()
        {
            // Reading AdminUserSession while logged out also saves the current URL as the return
            // target.
            if (IsActive == false)
                return true;

            return this.AdminUserSession != null;
        }

        //logout
        public void EndUserSession()
        {
            // The user and the return URL are cleared before the redirect because the redirect
            // ends the response; the page then reloads without a session user.
            this.AdminUserSession = null;            
            UrlToLog = null;
            HttpContext.Current.Response.Redirect(HttpContext.Current.Request.Url.AbsoluteUri);
        }

        /// <summary>
        /// A serializer for AdminUserSession reads XML written by SerializarSession; a parse
        /// failure is rethrown after both readers are closed.
        /// </summary>
        private AdminUserSession DesserializarSession(string xml)
        {
            AdminUserSession obj = new AdminUserSession();
            StringReader stringReader = new StringReader(xml);
            XmlSerializer serializador = new XmlSerializer(obj.GetType());

            XmlReader xmlReader = new XmlTextReader(stringReader);
            try
            {
                obj = (AdminUserSession)serializador.Deserialize(xmlReader);
            }
            catch { throw; }
            finally
            {
                xmlReader.Close();
                stringReader.Close();
                stringReader.Dispose();
            }
            return obj;
        }

        //serializa um objeto
        private string SerializarSession(object obj)
        {
            XmlDocument xml = new XmlDocument();
            XmlSerializer serializador = new XmlSerializer(obj.GetType());
            MemoryStream memStream = new MemoryStream();
            try
            {
                serializador.Serialize(memStream, obj);
                memStream.Position = 0;
                xml.Load(memStream);

                return xml.InnerXml;
            }
            catch { throw; }
            finally
            {
                memStream.Close();
                memStream.Dispose();
            }
        }


    }
}
