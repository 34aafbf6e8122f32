using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DynamicSite.Tests
{
    /// <summary>
    /// A browser for the example site: gets a page, keeps its cookies and posts the form back with
    /// its hidden fields, inputs and the chosen event target.
    /// </summary>
    public class Site
    {
        public const string Url = "http://127.0.0.1:8080/Default.aspx";
        readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
        public string Html { get; private set; }
        public string Address { get; private set; }
        public HttpResponseMessage Response { get; private set; }

        public string Get(string query, string referrer = null)
        {
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, Url + query);
            if (referrer != null) request.Headers.Referrer = new System.Uri(referrer);
            return Send(request);
        }

        /// <summary>
        /// Posts the form back; each file is sent as (input name, file name, bytes).
        /// </summary>
        public string Post(Dictionary<string, string> values = null, string target = "", string argument = "", params (string input, string name, byte[] bytes)[] files)
        {
            Dictionary<string, string> form = Fields(Html);
            form["__EVENTTARGET"] = target;
            form["__EVENTARGUMENT"] = argument;
            if (values != null) foreach (var pair in values) form[pair.Key] = pair.Value;
            MultipartFormDataContent content = new MultipartFormDataContent();
            foreach (var pair in form) content.Add(new StringContent(pair.Value), pair.Key);
            foreach (var file in files)
            {
                ByteArrayContent part = new ByteArrayContent(file.bytes);
                string extension = System.IO.Path.GetExtension(file.name);
                part.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(extension == ".png" ? "image/png" : extension == ".jpg" ? "image/jpeg" : "text/plain");
                content.Add(part, file.input, file.name);
            }
            return Send(new HttpRequestMessage(HttpMethod.Post, Address) { Content = content });
        }

        /// <summary>
        /// Form values from name, value pairs.
        /// </summary>
        public static Dictionary<string, string> Values(params string[] pairs)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) values[pairs[i]] = pairs[i + 1];
            return values;
        }

        public string Login(string page = "Category", string user = "admin", string password = "admin")
        {
            Get("?page=" + page);
            return Post(Values("btnLogin", "Login", "txtLoginUser", user, "txtPassword", password));
        }

        /// <summary>
        /// Clicks an image button, posting its coordinates with the form.
        /// </summary>
        public string Click(string button, Dictionary<string, string> values = null, params (string input, string name, byte[] bytes)[] files)
        {
            Dictionary<string, string> form = values == null ? new Dictionary<string, string>() : new Dictionary<string, string>(values);
            form[button + ".x"] = form[button + ".y"] = "1";
            return Post(form, "", "", files);
        }

        /// <summary>
        /// Uses the filter bar: chooses the field (its list posts back), then the operator and the
        /// value, and presses the button.
        /// </summary>
        public string Filter(string field, string op, string value, string button = "Filtrar")
        {
            if (Fields(Html)["ddlFilterField"] != field) Post(Values("ddlFilterField", field), "ddlFilterField");
            string bar = Html.Substring(Html.IndexOf("class=\"divFilter\""));
            bar = bar.Substring(0, bar.IndexOf("</div>"));
            Dictionary<string, string> values = new Dictionary<string, string>();
            Match input = Regex.Match(bar, "<select name=\"([^\"]*)\" class=\"ddlFilterOperator\"");
            if (input.Success && op != null) values[input.Groups[1].Value] = op;
            input = Regex.Match(bar, "<input type=\"text\"[^>]* name=\"([^\"]*)\"|<input id=\"[^\"]*\" type=\"checkbox\" name=\"([^\"]*)\"|<select name=\"([^\"]*)\" class=\"ddlFilterValue\"");
            if (input.Success && value != null) values[input.Groups[1].Value + input.Groups[2].Value + input.Groups[3].Value] = value;
            values[Regex.Match(bar, "<input type=\"submit\" name=\"([^\"]*)\" value=\"" + button + "\"").Groups[1].Value] = button;
            return Post(values);
        }

        /// <summary>
        /// Pages through the list until a row shows the text, then clicks that row.
        /// </summary>
        public string Select(string text)
        {
            for (int page = 1; page < 30; page++)
            {
                Post(null, "gdvList", "Page$" + page);
                string row = Row(text);
                if (row != null) return Post(null, "gdvList", Regex.Match(row, "row\\$\\d+").Value);
            }
            throw new System.Exception(text + " is not listed");
        }

        /// <summary>
        /// The list row of the current page that shows the text.
        /// </summary>
        public string Row(string text)
        {
            foreach (Match row in Regex.Matches(Html, "<tr[^>]*>.*?</tr>", RegexOptions.Singleline))
                if (row.Value.Contains(">" + WebUtility.HtmlEncode(text) + "<")) return row.Value;
            return null;
        }

        /// <summary>
        /// The feedback messages shown, as "error: text" or "success: text".
        /// </summary>
        public List<string> Messages
        {
            get
            {
                List<string> messages = new List<string>();
                foreach (Match message in Regex.Matches(Html, "<li class=\"(\\w+)\">(.*?)</li>"))
                    messages.Add(message.Groups[1].Value + ": " + WebUtility.HtmlDecode(message.Groups[2].Value));
                return messages;
            }
        }

        /// <summary>
        /// Changes a file of the example site for the length of one test and puts it back.
        /// </summary>
        public static void WithFile(string name, System.Func<string, string> change, System.Action body)
        {
            string path = System.IO.Path.Combine(SitePath, name);
            string original = System.IO.File.ReadAllText(path);
            System.IO.File.WriteAllText(path, change(original));
            try { body(); }
            finally { System.IO.File.WriteAllText(path, original); }
        }

        /// <summary>
        /// Runs a library call inside the site: a handler of one test, removed once it answers.
        /// </summary>
        public static HttpResponseMessage Probe(string name, string body)
        {
            string path = System.IO.Path.Combine(SitePath, name + ".ashx");
            System.IO.File.WriteAllText(path, "<%@ WebHandler Language=\"C#\" Class=\"" + name + "\" %>\npublic class " + name
                + " : System.Web.IHttpHandler { public bool IsReusable { get { return false; } }\n"
                + "public void ProcessRequest(System.Web.HttpContext context) { " + body + " } }");
            try { return new HttpClient().GetAsync("http://127.0.0.1:8080/" + name + ".ashx").Result; }
            finally { System.IO.File.Delete(path); }
        }

        public static readonly string SitePath = System.IO.Path.GetFullPath(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "../../../../example/site"));

        public string Send(HttpRequestMessage request)
        {
            Response = client.SendAsync(request).Result;
            Address = Response.RequestMessage.RequestUri.ToString();
            Html = Response.Content.ReadAsStringAsync().Result;
            return Html;
        }

        /// <summary>
        /// The values the browser would post: hidden, text and password inputs, checked boxes and
        /// radios, the selected option of each list, and text areas. Buttons are left out.
        /// </summary>
        public static Dictionary<string, string> Fields(string html)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(html, "<input[^>]*>"))
            {
                string name = Attribute(input.Value, "name"), type = Attribute(input.Value, "type") ?? "text";
                if (name == null || type == "submit" || type == "image" || type == "file") continue;
                if ((type == "checkbox" || type == "radio") && !input.Value.Contains("checked")) continue;
                form[name] = Attribute(input.Value, "value") ?? (type == "checkbox" ? "on" : "");
            }
            foreach (Match select in Regex.Matches(html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                Match option = Regex.Match(select.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                if (!option.Success) option = Regex.Match(select.Groups[2].Value, "<option value=\"([^\"]*)\"");
                if (option.Success) form[WebUtility.HtmlDecode(select.Groups[1].Value)] = WebUtility.HtmlDecode(option.Groups[1].Value);
            }
            foreach (Match area in Regex.Matches(html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
                form[WebUtility.HtmlDecode(area.Groups[1].Value)] = WebUtility.HtmlDecode(area.Groups[2].Value).TrimStart('\n', '\r', '\t');
            return form;
        }

        public static string Attribute(string tag, string name)
        {
            Match match = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : null;
        }

        /// <summary>
        /// The page's text without scripts and tags, for reading what a user sees.
        /// </summary>
        public string Text
        {
            get
            {
                string text = Regex.Replace(Html, "<script.*?</script>", " ", RegexOptions.Singleline);
                return Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]+>", " ")), "\\s+", " ");
            }
        }
    }
}
