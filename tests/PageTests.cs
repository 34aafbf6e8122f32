/*
 * Tests the generic data page end to end through the running site: its layout, definition caching,
 * selecting, inserting, updating and deleting records, validation, the delete cascade offer and
 * links from a row to a child page. NewProduct inserts a complete product through the form and
 * returns the logged-in Site, so each test works on its own record. WaitForRestart is needed
 * around Web.config edits, because the site restarts and every session ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace DynamicSite.Tests
{
    public class PageTests
    {
        /// <summary>
        /// Inserts a product the way a user does: the state first (its list posts back and
        /// brings its cities), then the form.
        /// </summary>
        static Site NewProduct(string name, string category = "1")
        {
            Site site = new Site();
            site.Login("Product");
            // The post names State as the event target, running its postback so the City list
            // holds that state's cities before the form is sent with Campinas.
            site.Post(Site.Values("State", "SP"), "State");
            site.Click("btnCadastrar", Site.Values("CategoryId", category, "Name", name, "Email", "a@b.com", "Kind", "Usado",
                "Active", "on", "Price", "12,50", "Notes", "nota", "Secret", "segredo", "Description", "<b>rico</b>",
                "City", "Campinas", "Town", "Centro", "Street", "Rua A", "ZipCode", "13000-000"));
            Assert.Contains("success: Inserido com sucesso!", site.Messages);
            return site;
        }

        [Fact]
        public void OpenPageShowsHeaderFilterPagedListFormAndButtons()
        {
            Site site = new Site();
            site.Login("Product");
            Assert.Contains("Loja Produtos", site.Text);
            Assert.Contains("id=\"ddlFilterField\"", site.Html);
            Assert.Matches("Nº Registros: \\d+", site.Text);
            Assert.NotNull(site.Row("Dom Casmurro"));
            // The list is paged, so Tropicália, further on, is only reachable through the Page$2
            // link.
            Assert.Null(site.Row("Tropicália"));
            Assert.Contains("Page$2", site.Html);
            Assert.Contains("Detalhes do item", site.Text);
            Assert.Contains("id=\"btnCadastrar\"", site.Html);
            // Update appears only once a row is selected.
            Assert.DoesNotContain("id=\"btnAtualizar\"", site.Html);

            // The page name leads to a file lookup, and ../Web names no page file, so the request
            // fails with a 500 and a FileNotFoundException.
            site.Get("?page=../Web");
            Assert.Equal(HttpStatusCode.InternalServerError, site.Response.StatusCode);
            Assert.Contains("FileNotFoundException", site.Html);
        }

        /// <summary>
        /// A changed Web.config restarts the site, which ends every session: waits for that.
        /// </summary>
        internal static void WaitForRestart(Site probe)
        {
            // Polls every half second, at most 120 times (a minute), until the Category page shows
            // the login box, then logs in again. After a minute it logs in anyway.
            for (int i = 0; i < 120 && !probe.Get("?page=Category").Contains("btnLogin"); i++)
                System.Threading.Thread.Sleep(500);
            probe.Login();
        }

        [Fact]
        public void CachedPageKeepsItsDefinitionAndStillWorks()
        {
            string probe = Path.Combine(Site.SitePath, "pages", "CacheProbe.xml");
            // A copy of Category, so this file can be changed without touching the real page.
            File.WriteAllText(probe, File.ReadAllText(Path.Combine(Site.SitePath, "pages", "Category.xml")));
            Site site = new Site();
            site.Login();
            try
            {
                Site.WithFile("Web.config", c => c.Replace("\"Cache.Enabled\" value=\"0\"", "\"Cache.Enabled\" value=\"1\""), () =>
                {
                    WaitForRestart(site);
                    // The first request caches the page definition. The text changed on disk
                    // afterwards must not show, so the title still reads Categorias.
                    site.Get("?page=CacheProbe");
                    File.WriteAllText(probe, File.ReadAllText(probe).Replace("Categorias", "Mudou"));
                    site.Get("?page=CacheProbe");
                    Assert.Contains("Loja Categorias", site.Text);
                    site.Select("Discos");
                    // The cached definition still drives row selection.
                    Assert.Equal("Discos", Site.Fields(site.Html)["Name"]);
                });
            }
            finally
            {
                File.Delete(probe);
                // Removes the copy and waits for the site to come back and log in again, so later
                // tests start with a working session.
                WaitForRestart(site);
            }
        }

        [Fact]
        public void SelectingARowFillsEveryFieldAndShowsUpdateAndDelete()
        {
            Site site = NewProduct("Selecionado");
            site.Select("Selecionado");
            Dictionary<string, string> form = Site.Fields(site.Html);
            Assert.Equal("1", form["CategoryId"]);
            Assert.Equal("a@b.com", form["Email"]);
            Assert.Equal("Usado", form["Kind"]);
            // A checked box posts "on".
            Assert.Equal("on", form["Active"]);
            Assert.Equal("nota", form["Notes"]);
            Assert.Equal("<b>rico</b>", form["Description"]);
            Assert.Equal("SP", form["State"]);
            Assert.Equal("Campinas", form["City"]);
            Assert.Equal("13000-000", form["ZipCode"]);
            Assert.Contains("id=\"btnAtualizar\"", site.Html);
            Assert.Contains("id=\"btnExcluir\"", site.Html);
            // The page's action runs on Selected with "this", a context control and a string.
            Assert.Contains("Selecionado: Selecionado", site.Text);
        }

        [Fact]
        public void SelectImageSelectsWhenRowSelectionIsOff()
        {
            // listSelectionOnRow 0 removes the row$ select postback, so a row is selected through
            // its image button instead.
            Site.WithFile("Setup.xml", s => s.Replace("<layout ", "<layout listSelectionOnRow=\"0\" "), () =>
            {
                Site site = new Site();
                site.Login("Category");
                Assert.DoesNotContain("row$0", site.Html);
                // ctl02 is the first data row's naming container, after the header row's ctl01,
                // and ctl00 is the select image in it; the first row is Discos.
                site.Click("gdvList$ctl02$ctl00");
                Assert.Equal("Discos", Site.Fields(site.Html)["Name"]);
                Assert.Contains("id=\"btnAtualizar\"", site.Html);
            });
        }

        [Fact]
        public void InsertStoresTheRecordWithItsDefaults()
        {
            Site site = NewProduct("Inserido");
            site.Select("Inserido");
            // CreatedAt wasn't sent but is filled with today's date, shown as dd/MM/yyyy; the
            // price is shown with two decimals.
            Assert.Contains(DateTime.Now.ToString("dd/MM/yyyy"), site.Row("Inserido"));
            Assert.Contains(">12,50<", site.Row("Inserido"));
            Assert.Equal("12,50", Site.Fields(site.Html)["Price"]);
            // CreatedAt isn't offered as an editable text box.
            Assert.DoesNotContain("name=\"CreatedAt\" type=\"text\"", site.Html);
            // In update mode the first button starts a new record.
            site.Click("btnCadastrar");
            Assert.Equal("", Site.Fields(site.Html)["Name"]);
            Assert.DoesNotContain("id=\"btnAtualizar\"", site.Html);
        }

        [Fact]
        public void InsertRefusesInvalidValuesAndStoresNothing()
        {
            Site site = new Site();
            site.Login("Category");
            // The count text is taken before the failed inserts and compared at the end to show
            // nothing was stored.
            string count = System.Text.RegularExpressions.Regex.Match(site.Text, "Nº Registros: \\d+").Value;
            site.Click("btnCadastrar", Site.Values("Name", ""));
            Assert.Contains("error: Nome: campo requerido", site.Messages);
            // 51 characters, one over the column's MaxLength of 50.
            site.Click("btnCadastrar", Site.Values("Name", new string('x', 51)));
            Assert.Contains("error: Nome: tamanho máximo de 50 caracteres", site.Messages);

            site.Get("?page=Product");
            site.Click("btnCadastrar", Site.Values("Name", "ok", "Email", "sem-arroba"));
            Assert.Contains("error: E-mail: formato inválido", site.Messages);
            // An empty Email passes, so the only error left is the non-numeric Price.
            site.Click("btnCadastrar", Site.Values("Name", "ok", "Email", "", "Price", "abc"));
            Assert.Contains("error: Preço: formato inválido", site.Messages);

            site.Get("?page=Category");
            Assert.Contains(count, site.Text);
        }

        [Fact]
        public void UpdateChangesTheSelectedRecord()
        {
            Site site = NewProduct("Antes");
            site.Select("Antes");
            // 99,5 is stored and shown back as 99,50.
            site.Click("btnAtualizar", Site.Values("Name", "Depois", "Price", "99,5"));
            Assert.Contains("success: Atualizado com sucesso!", site.Messages);
            site.Select("Depois");
            Assert.Equal("99,50", Site.Fields(site.Html)["Price"]);
        }

        [Fact]
        public void DeleteRemovesTheSelectedOrCheckedRecords()
        {
            Site site = NewProduct("Apagar");
            site.Select("Apagar");
            site.Click("btnExcluir");
            Assert.Contains("success: Excluido com sucesso!", site.Messages);
            // Select throws when no row has that name.
            Assert.Throws<Exception>(() => site.Select("Apagar"));

            // With 100 rows per page both new products sit on the shown page, where their check
            // boxes can be found.
            Site.WithFile("Setup.xml", c => c.Replace("listPageSize=\"2\"", "listPageSize=\"100\""), () =>
            {
                NewProduct("Marcado 1");
                site = NewProduct("Marcado 2");
                // Pressing delete with nothing checked is refused.
                site.Post(null, "btnExcluirSelecionados");
                Assert.Contains("error: Selecione na lista os itens a serem excluidos!", site.Messages);
                // Each row's check box name, of the form gdvList$ctlNN$chkList, is read from its
                // HTML so the post can tick it.
                string first = System.Text.RegularExpressions.Regex.Match(site.Row("Marcado 1"), "gdvList\\$ctl\\d+\\$chkList").Value;
                string second = System.Text.RegularExpressions.Regex.Match(site.Row("Marcado 2"), "gdvList\\$ctl\\d+\\$chkList").Value;
                site.Post(Site.Values(first, "on", second, "on"), "btnExcluirSelecionados");
                Assert.Contains("success: 2 registros foram excluidos com sucesso!", site.Messages);
            });
        }

        [Fact]
        public void DeletingAParentWithChildrenIsRefusedAndOffersTheCascade()
        {
            Site site = new Site();
            site.Login("Category");
            Assert.DoesNotContain("Prosseguir Exclusão", site.Text);
            site.Select("Discos");
            site.Click("btnExcluir");
            // Discos still has products, so the delete is refused and the cascade action appears.
            Assert.Contains("error: Não foi possível excluir, exitem registros relacionados.", site.Messages);
            Assert.Contains("Prosseguir Exclusão", site.Text);
        }

        [Fact]
        public void LinksCarryTheRowAndTheChildPageTakesTheParentKey()
        {
            Site site = new Site();
            site.Login("Category");
            site.Select("Filmes");
            string row = site.Row("Filmes");
            // Each row carries two links to the child page with the row's key and name; they
            // differ only in the parent=1 value.
            Assert.Contains("href=\"?page=ProductByCategory&amp;categoryId=3&amp;name=Filmes&amp;parent=1\"", row);
            Assert.Contains("href=\"?page=ProductByCategory&amp;categoryId=3&amp;name=Filmes\">Produtos<", row);

            site.Get("?page=ProductByCategory&categoryId=3&name=Filmes&parent=1", site.Address);
            Assert.Contains("Nº Registros: 0", site.Text);
            // The child page links back to its parent page under the parent's name.
            Assert.Contains("?page=Category\">Filmes</a>", site.Html);
            // CategoryId isn't in the form: the child page takes it from the categoryId in the
            // address, and the new product is counted under Filmes.
            Assert.DoesNotContain("name=\"CategoryId\"", site.Html);
            site.Click("btnCadastrar", Site.Values("Name", "Central do Brasil"));
            Assert.Contains("success: Inserido com sucesso!", site.Messages);
            Assert.Contains("Nº Registros: 1", site.Text);

            // Opened with no referrer, the child page still posts back and links to its urlReffer.
            Site direct = new Site();
            direct.Login("Category");
            direct.Get("?page=ProductByCategory&categoryId=3&name=Filmes&parent=1");
            // A plain postback, after a first request with no referrer, still keeps the back link.
            direct.Post();
            Assert.Contains("?page=Category\">Filmes</a>", direct.Html);

            // A linked value with an ampersand reaches the child page whole.
            CommandText database = new CommandText(DatabaseName.Oracle, DataTests.ConnectionString);
            // Position 4 puts the new category last, on the second list page, with two rows per
            // page.
            database.Insert("Category", "CategoryId", new Dictionary<string, object> { { "Name", "Arte & Design" }, { "Position", 4 } });
            try
            {
                site.Get("?page=Category");
                site.Post(null, "gdvList", "Page$2");
                // The name is URL-encoded in the link (& as %26, spaces as +), and the &
                // separators of the query are HTML-encoded as &amp;.
                Assert.Contains("name=Arte+%26+Design&amp;parent=1\">", site.Html);
                string link = WebUtility.HtmlDecode(Regex.Match(site.Html, "href=\"(\\?page=ProductByCategory[^\"]*name=Arte[^\"]*)\">Produtos<").Groups[1].Value);
                site.Get(link, site.Address);
                // Decoded, the link brings the whole name, ampersand included, to the child page's
                // back link.
                Assert.Contains("\">Arte & Design</a>", site.Html);
            }
            finally { database.ExecuteQuery("DELETE FROM Category WHERE Name = :Name", database.dynamicDB.GetParameter("Name", "Arte & Design")); }
        }
    }
}
