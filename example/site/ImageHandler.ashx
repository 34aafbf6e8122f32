<%@ WebHandler Language="C#" Class="ImageHandler" %>
using System;
using System.Data;
using System.Web;
using System.Xml;
using DynamicSite;

// Returns the bytes kept in a SaveOnDatabase field: ?id=<key>&Tipo=<data source id>&Campo=<field>.
public class ImageHandler : IHttpHandler
{
    public bool IsReusable { get { return true; } }

    public void ProcessRequest(HttpContext context)
    {
        XmlDocument setup = new XmlDocument();
        setup.Load(context.Server.MapPath(System.Configuration.ConfigurationManager.AppSettings["Setup.Path"]));
        XmlElement dataSources = (XmlElement)setup.SelectSingleNode("setup/dataSources");
        XmlElement dataSource = null;
        foreach (XmlElement node in dataSources.SelectNodes("dataSource"))
            if (node.GetAttribute("id") == context.Request["Tipo"]) dataSource = node;
        string typeName = string.Format(dataSources.GetAttribute("dataTableFormatString"), dataSource.GetAttribute("dataTable")) + ", " + dataSources.GetAttribute("assembly");
        DataTable table = (DataTable)Activator.CreateInstance(Type.GetType(typeName));
        DatabaseName database = (DatabaseName)Common.GetEnumValue(dataSources, "dataBase", typeof(DatabaseName));
        DataRow row = new CommandText(database).SelectById(table.TableName, Common.GetPageNode(table, false).PrimaryKeyField, int.Parse(context.Request["id"]));
        byte[] bytes = row == null ? null : row[context.Request["Campo"]] as byte[];
        if (bytes == null) { context.Response.StatusCode = 404; return; }
        context.Response.ContentType = Common.GetMimeFromBytes(bytes);
        context.Response.BinaryWrite(bytes);
    }
}
