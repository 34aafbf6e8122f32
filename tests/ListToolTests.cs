/*
 * Drives the running site's list tools through the Site helper: the filter with its operators and
 * type checks, CSV and XLS export, the reorder page, the report and site form pages, the
 * configurable render order and ASP.NET AJAX partial postbacks. Tests that need another
 * configuration change Setup.xml or a page XML only inside Site.WithFile. The reorder test writes
 * positions to the database, so its finally block moves the categories back to the order 2,1,3
 * that the other tests expect.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace DynamicSite.Tests
{
    public class ListToolTests
    {
        [Fact]
        public void FilterNarrowsTheListByTextOperators()
        {
            Site site = new Site();
            site.Login("Product");
            // Operators are the labels shown in the filter list: "contenha" matches the text
            // anywhere in the field, "comece com" only at its start.
            site.Filter("Name", "contenha", "Sec");
            Assert.Contains("Nº Registros: 1", site.Text);
            Assert.NotNull(site.Row("Vidas Secas"));
            site.Filter("Name", "comece com", "Dom");
            Assert.NotNull(site.Row("Dom Casmurro"));
            Assert.Null(site.Row("Vidas Secas"));
            site.Filter("Name", "=", "Tropicália");
            Assert.NotNull(site.Row("Tropicália"));
            // The negated operators drop matching rows: "not like" removes every name containing
            // Dom, "<>" only the exact value.
            site.Filter("Name", "not like", "Dom");
            Assert.Null(site.Row("Dom Casmurro"));
            site.Filter("Name", "<>", "Dom Casmurro");
            Assert.Null(site.Row("Dom Casmurro"));
            // An empty value is refused with a message instead of running the filter.
            site.Filter("Name", "contenha", "");
            Assert.Contains("error: Nenhum valor foi digitado na busca.", site.Messages);
            site.Filter("Name", null, null, "Todos");
            Assert.NotNull(site.Row("Dom Casmurro"));
        }

        [Fact]
        public void FilterChecksNumbersAndDatesAndOffersTheFieldsValueControl()
        {
            Site site = new Site();
            site.Login("Category");
            // The value is checked against the column type before filtering: Position is an
            // integer column, and Price below is a decimal one.
            site.Filter("Position", ">", "abc");
            Assert.Contains("error: Digite um número inteiro.", site.Messages);

            site.Get("?page=Product");
            site.Filter("Price", ">", "abc");
            Assert.Contains("error: Digite um número inteiro ou decimal.", site.Messages);
            // Decimals use a comma separator: 30,5 is thirty and a half, which keeps Dom Casmurro
            // and drops Vidas Secas.
            site.Filter("Price", ">", "30,5");
            Assert.NotNull(site.Row("Dom Casmurro"));
            Assert.Null(site.Row("Vidas Secas"));
            // Month 31 doesn't exist, so the date is refused with the dd/mm/aaaa hint.
            site.Filter("CreatedAt", ">", "31/31/2026");
            Assert.Contains("error: Digite uma data no formato dd/mm/aaaa.", site.Messages);
            // Dates are read day first: 1 March and 1 February, not 3 January and 2 January.
            site.Filter("CreatedAt", "<", "01/03/2026");
            Assert.Contains("Nº Registros: 2", site.Text);
            Assert.NotNull(site.Row("Dom Casmurro"));
            Assert.NotNull(site.Row("Vidas Secas"));
            site.Filter("CreatedAt", ">", "01/02/2026");
            Assert.Null(site.Row("Dom Casmurro"));
            Assert.NotNull(site.Row("Vidas Secas"));

            // A boolean field is filtered with a check box, a field with a data source by its list.
            site.Filter("Active", "=", "on");
            // Searching only from divFilter onward keeps the form's own Active check box out of
            // the match.
            Assert.Matches("<input id=\"[^\"]*\" type=\"checkbox\"[^>]*checked", site.Html.Substring(site.Html.IndexOf("divFilter")));
            Assert.Null(site.Row("Vidas Secas"));
            site.Filter("CategoryId", "=", "2");
            Assert.NotNull(site.Row("Tropicália"));
            Assert.Null(site.Row("Dom Casmurro"));
            // The filter value box has become a drop-down of the field's data source, with the
            // chosen category selected.
            Assert.Contains("<option selected=\"selected\" value=\"2\">Discos</option>", site.Html);
        }

        [Fact]
        public void FilterTypeTextBoxFiltersADataSourceFieldByText()
        {
            // filterType TextBox replaces that drop-down with a text box, so Kind, a data-source
            // field, is matched by the typed text Usado.
            Site.WithFile("pages/Report.xml", p => p.Replace("displayMode=\"Report\"", "displayMode=\"Report\" filterType=\"TextBox\""), () =>
            {
                Site site = new Site();
                site.Login("Report");
                site.Filter("Kind", "=", "Usado");
                Assert.NotNull(site.Row("Vidas Secas"));
                Assert.Null(site.Row("Dom Casmurro"));
            });
        }

        [Fact]
        public void ExcelButtonStreamsTheListAsCsv()
        {
            Site site = new Site();
            site.Login("Category");
            site.Click("btnExcelExport");
            // The file is named after the page.
            Assert.Equal("Category.csv", site.Response.Content.Headers.ContentDisposition.FileName);
            string[] lines = site.Html.Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("CategoryId,Name,Position,", lines[0]);
            Assert.Contains("2,Discos,", site.Html);
            // The file holds a header plus the three categories; the header row ends with a comma
            // because each value is followed by one.
            Assert.Equal(4, lines.Length);

            // Text comes out decoded, a value with a comma is quoted and an empty one gives "0 ".
            site.Get("?page=Product");
            site.Click("btnExcelExport");
            Assert.Contains("\r\n3,2,Tropicália,0 ,Novo,True,\"80,00\",0 ,", site.Html);
            // A filter that leaves no rows gives an empty file.
            site.Get("?page=Product");
            site.Filter("Name", "=", "Nenhum");
            site.Click("btnExcelExport");
            // Not even a header row is written when no rows are left.
            Assert.Equal("\r\n", site.Html);
        }

        [Fact]
        public void ExportOfAListStreamsAnXlsTable()
        {
            // The server runs the given statement and the test reads its response. The anonymous
            // type's property names become the table's column headers, and the second argument
            // becomes the file name, with .xls added.
            HttpResponseMessage response = Site.Probe("ExportProbe", "DynamicSite.ExcelExport.Export(new[] { new { Nome = \"Livros\", Posicao = 2 } }, \"lista\");");
            Assert.Equal("application/ms-excel", response.Content.Headers.ContentType.MediaType);
            Assert.Equal("lista.xls", response.Content.Headers.ContentDisposition.FileName);
            string table = response.Content.ReadAsStringAsync().Result;
            Assert.Matches("<th scope=\"col\">Nome</th><th scope=\"col\">Posicao</th>", table);
            Assert.Contains("<td>Livros</td><td>2</td>", table);
        }

        [Fact]
        public void ReorderMovesSelectedItemsAndSavesTheirPositions()
        {
            Site site = new Site();
            site.Login("Category");
            site.Get("?page=Category&type=Ordination");
            // Reads the option values of the list box in the order they are shown.
            System.Func<string> order = () => string.Join(",", Regex.Matches(site.Html, "<option[^>]*value=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Equal("2,1,3", order());
            // Each post selects one option and presses a move button. From 2,1,3, First on 3 gives
            // 3,2,1; Up on 1 gives 3,1,2; Down on 3 gives 1,3,2; Last on 1 gives 3,2,1.
            site.Post(Site.Values("MyListBox", "3", "btnOrdinationFirst", "First"));
            Assert.Equal("3,2,1", order());
            site.Post(Site.Values("MyListBox", "1", "btnOrdinationUp", "Up"));
            Assert.Equal("3,1,2", order());
            site.Post(Site.Values("MyListBox", "3", "btnOrdinationDown", "Down"));
            Assert.Equal("1,3,2", order());
            site.Post(Site.Values("MyListBox", "1", "btnOrdinationLast", "Last"));
            Assert.Equal("3,2,1", order());
            site.Post(Site.Values("btnOrdinationSave", "Save"));
            Assert.Contains("success: Ordem atualizada com sucesso!", site.Messages);
            try
            {
                Assert.Contains("href=\"http://127.0.0.1:8080/Default.aspx?page=Category\">Voltar", site.Html);
                site.Get("?page=Category");
                // The list now shows Filmes before Discos, following the saved positions.
                Assert.Contains("Filmes 1 Produtos Discos 2 Produtos", site.Text);
            }
            finally
            {
                // Puts the original order back even when an assert failed: from 3,2,1, First on 2
                // gives 2,3,1 and Last on 3 gives 2,1,3.
                site.Get("?page=Category&type=Ordination");
                site.Post(Site.Values("MyListBox", "2", "btnOrdinationFirst", "First"));
                site.Post(Site.Values("MyListBox", "3", "btnOrdinationLast", "Last"));
                site.Post(Site.Values("btnOrdinationSave", "Save"));
            }
        }

        [Fact]
        public void ReportPageHasListFilterAndExportButNoForm()
        {
            Site site = new Site();
            site.Login("Report");
            Assert.Contains("Relatório de produtos", site.Text);
            // The report keeps the filter and export tools, but has no form, no row selection
            // postbacks and no delete check boxes.
            Assert.Contains("id=\"ddlFilterField\"", site.Html);
            Assert.Contains("id=\"btnExcelExport\"", site.Html);
            Assert.DoesNotContain("Detalhes do item", site.Text);
            Assert.DoesNotContain("row$0", site.Html);
            Assert.DoesNotContain("chkList", site.Html);
        }

        [Fact]
        public void SiteFormPutsInputsIntoItsLayout()
        {
            Site site = new Site();
            site.Login("SiteForm");
            // The page's layout markup wraps the generated input and its label text exactly as
            // written.
            Assert.Contains("<div class=\"contact\"><p>Nome da categoria: <input type=\"text\" name=\"Name\" id=\"Name\" /></p></div>", site.Html);
        }

        [Fact]
        public void RenderOrderBuildsTheNamedPartsInThatOrder()
        {
            // The named parts are built in the listed order, and omitted parts aren't built:
            // without Filter there is no field drop-down, and Form now comes before the list.
            Site.WithFile("Setup.xml", s => s.Replace("renderOrder=\"Header,Filter,Content,List,Form,Actions,DeleteCascade\"", "renderOrder=\"Header,Content,Form,Actions,List\""), () =>
            {
                Site site = new Site();
                site.Login("Category");
                Assert.DoesNotContain("ddlFilterField", site.Html);
                Assert.True(site.Html.IndexOf("divForm") < site.Html.IndexOf("id=\"gdvList\""));
            });
        }

        [Fact]
        public void AjaxPostsBackPartiallyAndPlainPagesPostBackWhole()
        {
            Site site = new Site();
            site.Login("Category");
            Assert.Contains("<img src=\"images/loading.gif\" />", site.Html);
            // The update panel around divContent has a generated ctlNN id, read from the page so
            // the async request can name it.
            string panel = Regex.Match(site.Html, "<div id=\"(ctl\\d+)\">\\s*<div class=\"divContent\">").Groups[1].Value;
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, site.Address);
            Dictionary<string, string> form = Site.Fields(site.Html);
            // Reproduces what the ASP.NET AJAX script sends: the script manager field as
            // panel|trigger, the row$1 select event on the grid, __ASYNCPOST and the
            // X-MicrosoftAjax header. Together these make the server answer with a delta instead
            // of a whole page.
            form["ScriptManager1"] = panel + "|gdvList";
            form["__EVENTTARGET"] = "gdvList";
            form["__EVENTARGUMENT"] = "row$1";
            form["__ASYNCPOST"] = "true";
            request.Content = new FormUrlEncodedContent(form);
            request.Headers.Add("X-MicrosoftAjax", "Delta=true");
            string delta = site.Send(request);
            Assert.DoesNotContain("<html", delta);
            // A delta is made of length|type|id|content| records; the updatePanel record for this
            // panel carries the form filled with the second row, Livros.
            Assert.Contains("|updatePanel|" + panel + "|", delta);
            Assert.Contains("value=\"Livros\" name=\"Name\"", delta);

            // With ajaxEnabled 0 the panel and its loading image are gone, and selecting a row
            // still fills the form through a full postback.
            Site.WithFile("Setup.xml", s => s.Replace("<layout ", "<layout ajaxEnabled=\"0\" "), () =>
            {
                site.Get("?page=Category");
                Assert.DoesNotMatch("<div id=\"ctl\\d+\">\\s*<div class=\"divContent\">", site.Html);
                Assert.DoesNotContain("loading.gif", site.Html);
                site.Select("Discos");
                Assert.Equal("Discos", Site.Fields(site.Html)["Name"]);
            });
        }
    }
}
