using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;

namespace DynamicSite
{
    /// <summary>
    /// Builds download responses from list data: one overload writes comma-separated text, the
    /// other writes an HTML table served with an Excel content type.
    /// </summary>
    public class ExcelExport
    {
        /// <summary>
        /// Sends the rows of the data source as a .csv attachment and ends the response, so nothing
        /// runs after this call in the request.
        /// </summary>
        public static void Export(ObjectDataSource dataSource, string arquivoNome)
        {
            HttpContext.Current.Response.Clear();
            HttpContext.Current.Response.Buffer = true;          
            HttpContext.Current.Response.AddHeader("content-disposition", string.Format("attachment;filename={0}.csv", arquivoNome));
            HttpContext.Current.Response.Charset = "";
            HttpContext.Current.Response.ContentType = "application/text";

            // A throwaway GridView turns the selected rows into header and cell text without
            // walking the data source type by hand.
            GridView _export = new GridView();
            _export.DataSource = dataSource.Select();
            _export.AutoGenerateColumns = true;
            _export.DataBind();

            StringBuilder sb = new StringBuilder();

            // HeaderRow is only built when the bound data has rows; the column count here
            // drives every row below, and an empty list gives an empty file.
            int Colunas = _export.HeaderRow == null ? 0 : _export.HeaderRow.Cells.Count;

            // Monta o cabeçalho do .csv
            for (int j = 0; j < Colunas; j++)
            {
                // Every header and cell is followed by a comma, so each line ends with a trailing
                // separator; values are decoded from the grid's HTML and quoted where needed.
                sb.Append(CsvValue(_export.HeaderRow.Cells[j].Text) + ",");
            }
            sb.Append("\r\n");

            //Monta o corpo do .csv com relação ao valor do campo
            for (int k = 0; k < _export.Rows.Count; k++)
            {
                for (int l = 0; l < _export.HeaderRow.Cells.Count; l++)
                {
                    //pesquisa se existe valor no campo a ser montado
                    // The grid renders an empty cell as &nbsp;, which decodes to white space.
                    if (!string.IsNullOrWhiteSpace(HttpUtility.HtmlDecode(_export.Rows[k].Cells[l].Text)))
                        sb.Append(CsvValue(_export.Rows[k].Cells[l].Text) + ',');
                    // A yes/no column is drawn as a check box, with no text.
                    else if (_export.Rows[k].Cells[l].Controls.Count > 0 && _export.Rows[k].Cells[l].Controls[0] is CheckBox)
                        sb.Append(((CheckBox)_export.Rows[k].Cells[l].Controls[0]).Checked + ",");
                    else //se o campo estiver em branco deixa 0 (Zero)
                    {
                        // Empty cells become "0 " (with a trailing space) instead of an empty
                        // field.
                        sb.Append("0 ,");
                    }
                }
                sb.Append("\r\n");
            }

            HttpContext.Current.Response.Output.Write(sb.ToString());
            HttpContext.Current.Response.Flush();
            // End stops page processing after the flush; where End does not abort the thread (Mono),
            // suppressing the rest keeps the page markup out of the file.
            HttpContext.Current.Response.SuppressContent = true;
            HttpContext.Current.Response.End();
        }

        /// <summary>
        /// The cell's text without its HTML encoding; one with a comma, quote or line break is
        /// quoted, its quotes doubled.
        /// </summary>
        static string CsvValue(string text)
        {
            text = HttpUtility.HtmlDecode(text);
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Renders the bound rows as an HTML table and serves it as an .xls attachment for Excel to
        /// open.
        /// </summary>
        public static void Export(IEnumerable dataSource, string arquivoNome)
        {
            GridView _export = new GridView();
            _export.DataSource = dataSource;
            _export.DataBind();

            HttpContext.Current.Response.Clear();
            HttpContext.Current.Response.Buffer = true;
            HttpContext.Current.Response.ContentType = "application/ms-excel";
            HttpContext.Current.Response.AddHeader("content-disposition", string.Format("attachment;filename={0}.xls", arquivoNome));
            HttpContext.Current.Response.Charset = "";
            System.IO.StringWriter sw = new System.IO.StringWriter();
            System.Web.UI.HtmlTextWriter htw = new System.Web.UI.HtmlTextWriter(sw);
            // RenderControl is called on a GridView outside any page, writing its markup into the
            // string writer.
            _export.RenderControl(htw);
            
            HttpContext.Current.Response.Write(sw.ToString());
            HttpContext.Current.Response.End();
        }
    }
}
