/*
 * Covers the login box, the optional captcha, per-user permissions and the page menu, all through
 * the running site. Database() opens the test database directly, to read access counters and to
 * add or remove permission rows the pages can't create. AddUser builds a user with a random suffix
 * through the AdminUser page and then adds permissions through that user's AdminPermission page.
 * Tests that need a restricted user therefore don't share one, and the users aren't removed
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace DynamicSite.Tests
{
    public class LoginTests
    {
        static CommandText Database()
        {
            // Queries through this object use Oracle-style :Name parameters, as in the DELETE
            // statements below.
            return new CommandText(DatabaseName.Oracle, DataTests.ConnectionString);
        }

        [Fact]
        public void LoginBoxGuardsEveryPageAndLogsTheUserInAndOut()
        {
            Site site = new Site();
            // With no session, any page answers with the login box and no list.
            site.Get("?page=Product");
            Assert.Contains("id=\"btnLogin\"", site.Html);
            Assert.DoesNotContain("gdvList", site.Html);
            site.Post(Site.Values("btnLogin", "Login", "txtLoginUser", "admin", "txtPassword", "errada"));
            Assert.Contains("Usuário ou senha inválida!", site.Text);

            // The counter is read before logging in so the increase of exactly one can be checked.
            int count = Convert.ToInt32(Database().SelectById("AdminUser", "UserId", 1)["AccessCount"]);
            site.Post(Site.Values("btnLogin", "Login", "txtLoginUser", "admin", "txtPassword", "admin"));
            // After a good login the user stays on the page first asked for.
            Assert.EndsWith("?page=Product", site.Address);
            Assert.Contains("Loja Produtos", site.Text);
            System.Data.DataRow user = Database().SelectById("AdminUser", "UserId", 1);
            Assert.Equal(count + 1, Convert.ToInt32(user["AccessCount"]));
            // The last access time is set at login, so it lies within the last minute.
            Assert.True(DateTime.Now - (DateTime)user["AccessLastDate"] < TimeSpan.FromMinutes(1));

            // Posting with lnkLogout as the event target ends the session; the next page asks for
            // a login again.
            site.Post(null, "lnkLogout");
            Assert.Contains("id=\"btnLogin\"", site.Html);
            site.Get("?page=Category");
            Assert.Contains("id=\"btnLogin\"", site.Html);
        }

        /// <summary>
        /// Reads the captcha stand-in's image: each character is matched against the glyphs drawn
        /// the way the stand-in draws them, in its own cell.
        /// </summary>
        static string ReadCaptcha(string html)
        {
            // The image arrives inline in the page as a base64 PNG data URI.
            byte[] png = Convert.FromBase64String(Regex.Match(html, "data:image/png;base64,([^\"]+)").Groups[1].Value);
            using (Bitmap image = new Bitmap(new MemoryStream(png)))
            using (Font font = new Font(FontFamily.GenericSansSerif, image.Height / 2, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                // The image is split into five equal cells, one per character, and the font height
                // is half the image height.
                float cell = image.Width / 5f;
                string code = "";
                for (int i = 0; i < 5; i++)
                    code += "ABCDEFGHJKLMNPQRSTUVWXYZ23456789".OrderBy(c =>
                    {
                        using (Bitmap glyph = new Bitmap(image.Width, image.Height))
                        using (Graphics graphics = Graphics.FromImage(glyph))
                        {
                            graphics.Clear(Color.White);
                            graphics.DrawString(c.ToString(), font, Brushes.Black, i * cell + cell / 5, image.Height / 4);
                            int difference = 0;
                            for (int x = (int)(i * cell); x < (int)((i + 1) * cell); x++)
                                for (int y = 0; y < image.Height; y++)
                                    if ((image.GetPixel(x, y).R < 128) != (glyph.GetPixel(x, y).R < 128)) difference++;
                            return difference;
                        }
                    }).First();
                return code;
            }
        }

        [Fact]
        public void CaptchaRefusesAWrongCodeAndLetsTheRightOneIn()
        {
            Site.WithFile("Setup.xml", s => s.Replace("captcha=\"0\"", "captcha=\"1\""), () =>
            {
                Site site = new Site();
                site.Get("?page=Category");
                Assert.Contains("id=\"txtDigitoVerificacao\"", site.Html);
                // No '?' is among the captcha's characters, so this code is always wrong.
                site.Post(Site.Values("btnLogin", "Login", "txtLoginUser", "admin", "txtPassword", "admin", "txtDigitoVerificacao", "?????"));
                Assert.Contains("Verificador inválido!", site.Text);

                // The code is read from the page returned by the refused attempt.
                string code = ReadCaptcha(site.Html);
                System.Threading.Thread.Sleep(5500);
                site.Post(Site.Values("btnLogin", "Login", "txtLoginUser", "admin", "txtPassword", "admin", "txtDigitoVerificacao", code));
                Assert.Contains("Loja Categorias", site.Text);
            });
        }

        /// <summary>
        /// Adds a user on the AdminUser page and, through its "Gerenciar" link, the given
        /// permissions on the AdminPermission page, as (type, page, action).
        /// </summary>
        static string AddUser(string login, params string[] permissions)
        {
            // A random five-digit suffix keeps the login unique between runs, since users aren't
            // deleted.
            login += new Random().Next(10000, 99999);
            Site admin = new Site();
            admin.Login("AdminUser");
            Assert.Contains("<option value=\"1\">Ativo</option>", admin.Html);
            // The first attempt has an email without @ and is refused. The second sends only the
            // corrected Email, so the other values must survive from the refused post.
            admin.Click("btnCadastrar", Site.Values("Name", login, "UserLogin", login, "UserPassword", "senha", "Email", "sem-arroba", "StatusId", "1"));
            Assert.Contains("error: E-mail: formato inválido", admin.Messages);
            admin.Click("btnCadastrar", Site.Values("Email", login + "@example.com"));
            Assert.Contains("success: Inserido com sucesso!", admin.Messages);
            admin.Select(login);
            // The user's row links to its AdminPermission page; HtmlDecode turns the &amp; of the
            // href into &.
            string manage = System.Net.WebUtility.HtmlDecode(Regex.Match(admin.Row(login), "href=\"(\\?page=AdminPermission[^\"]*)\">Gerenciar").Groups[1].Value);
            admin.Get(manage, admin.Address);
            Assert.Contains("Nº Registros: 0", admin.Text);
            // Permissions come three values at a time: type, page, action.
            for (int i = 0; i < permissions.Length; i += 3)
            {
                admin.Click("btnCadastrar", Site.Values("PermissionTypeId", permissions[i], "Page", permissions[i + 1], "ActionId", permissions[i + 2]));
                Assert.Contains("success: Inserido com sucesso!", admin.Messages);
            }
            return login;
        }

        [Fact]
        public void PermissionsGateViewInsertUpdateAndDelete()
        {
            // Type 1 on Category with action 2 lets the user view the page, but insert, update and
            // delete are each refused, and other pages aren't visible at all.
            string login = AddUser("leitora", "1", "Category", "2");
            Site site = new Site();
            site.Login("Category", login, "senha");
            Assert.Contains("Loja Categorias", site.Text);
            site.Click("btnCadastrar", Site.Values("Name", "Nova"));
            Assert.Contains("error: Voce não tem permissão para inserir dados nesta página!", site.Messages);
            site.Select("Discos");
            site.Click("btnAtualizar");
            Assert.Contains("error: Voce não tem permissão para atualizar dados nesta página!", site.Messages);
            site.Click("btnExcluir");
            Assert.Contains("error: Voce não tem permissão para excluir dados nesta página!", site.Messages);
            site.Get("?page=Product");
            Assert.Contains("Voce não tem permissão para visualizar esta página!", site.Text);
            Assert.DoesNotContain("gdvList", site.Html);
        }

        [Fact]
        public void TodasCoversEveryPageAndProibirDeniesOne()
        {
            // Type 1 with page 1 and action 1, which the permission list shows as Todas Todas,
            // opens every page for every action; type 2 on Report then closes that one page.
            string login = AddUser("gerente", "1", "1", "1", "2", "Report", "1");
            Site admin = new Site();
            admin.Login("AdminUser");
            admin.Get("?page=AdminPermission&UserId=1&name=Administrador", admin.Address);
            Assert.Contains("Permitir Todas Todas", admin.Text);
            // A permission for a page no longer in the list shows the page as it was stored.
            Database().Insert("AdminPermission", "PermissionId", new Dictionary<string, object> { { "UserId", 1 }, { "PermissionTypeId", 2 }, { "Page", "Removida" }, { "ActionId", 5 } });
            try
            {
                admin.Get("?page=AdminPermission&UserId=1&name=Administrador", admin.Address);
                Assert.Contains("Proibir Removida Excluir", admin.Text);
            }
            finally { Database().ExecuteQuery("DELETE FROM AdminPermission WHERE Page = :Page", Database().dynamicDB.GetParameter("Page", "Removida")); }

            Site site = new Site();
            site.Login("Product", login, "senha");
            // Inserting on Product works under the Todas grant.
            site.Click("btnCadastrar", Site.Values("Name", "Do gerente", "Kind", "Novo"));
            Assert.Contains("success: Inserido com sucesso!", site.Messages);
            site.Get("?page=Report");
            Assert.Contains("Voce não tem permissão para visualizar esta página!", site.Text);
        }

        [Fact]
        public void MenuListsThePagesBySubTitle()
        {
            string pages = Path.Combine(Site.SitePath, "pages");
            // Three temporary pages test the menu: visible 0 hides one, sufixUrl is appended to a
            // page's own link and directUrl replaces the link. The finally block deletes them.
            File.WriteAllText(Path.Combine(pages, "MenuHidden.xml"), "<page subTitle=\"Escondida\" dataSource=\"Category\" visible=\"0\" />");
            File.WriteAllText(Path.Combine(pages, "MenuSufix.xml"), "<page subTitle=\"Arquivo\" dataSource=\"Category\" sufixUrl=\"&amp;ano=2026\" />");
            File.WriteAllText(Path.Combine(pages, "MenuDirect.xml"), "<page subTitle=\"Blog\" dataSource=\"Category\" directUrl=\"http://blog.example.com/\" />");
            try
            {
                Site site = new Site();
                site.Login();
                string menu = Regex.Match(site.Html, "<span id=\"lblPages\">(.*?)</span>").Groups[1].Value;
                // Links come sorted by subTitle, so Arquivo and Blog come before Categorias; the
                // &amp; of sufixUrl is written as a bare &.
                Assert.StartsWith("<a href=\"Default.aspx?page=MenuSufix&ano=2026\" >Arquivo</a><a href=\"http://blog.example.com/\" >Blog</a>"
                    + "<a href=\"Default.aspx?page=Category\" >Categorias</a>", menu);
                Assert.DoesNotContain("Escondida", menu);
                Assert.DoesNotContain("ProductByCategory", menu);

                // AddPagesJavascriptLink puts each page's ?page=Name query into the pattern's {0}
                // and wraps the result in a javascript: href.
                string links = Site.Probe("MenuProbe", "var label = new System.Web.UI.WebControls.Label();"
                    + " DynamicSite.Common.AddPagesJavascriptLink(label, \"abrir('{0}')\"); context.Response.Write(label.Text);").Content.ReadAsStringAsync().Result;
                Assert.Contains("<a href=\"javascript:abrir('?page=Category')\" >Categorias</a>", links);

                // The permission page lists hidden pages too, after Todas.
                site.Get("?page=AdminPermission&UserId=1&name=Administrador", site.Address);
                // The permission page's page list begins with Todas, value 1, followed by the
                // pages by subTitle, hidden ones included.
                Assert.Contains("<option value=\"1\">Todas</option>\r\n\t\t<option value=\"MenuSufix\">Arquivo</option>", site.Html);
                Assert.Contains("<option value=\"MenuHidden\">Escondida</option>", site.Html);
            }
            finally
            {
                foreach (string name in new[] { "MenuHidden", "MenuSufix", "MenuDirect" }) File.Delete(Path.Combine(pages, name + ".xml"));
            }
        }
    }
}
