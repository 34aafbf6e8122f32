/*
 * Fills a grid column with hyperlinks described by a FieldLink. The header cell shows Field.Header
 * as plain text. Each data cell gets a link whose text and URL are set when the row is data-bound,
 * because the row's data item is not available while the template is instantiated.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DynamicSite
{
    public class TemplateLink : ITemplate
    {
        private FieldLink _field;
        private FieldLink Field
        {
            get { return _field; }
            set { _field = value; }
        }


        private bool _isHeader;
        private bool IsHeader
        {
            get { return _isHeader; }
            set { _isHeader = value; }
        }

        public TemplateLink(bool isHeader, FieldLink field)
        {
            Field = field;
            IsHeader = isHeader;
        }

        public void InstantiateIn(System.Web.UI.Control container)
        {

            if (IsHeader)
            {

                Label lblHeader = new Label();
                
                lblHeader.Text = Field.Header;
                container.Controls.Add(lblHeader);
                return;
            }

            HyperLink link = new HyperLink();

            // The handler runs once for each row's link at binding time, reading that row's
            // values.
            link.DataBinding += new EventHandler(link_DataBinding);
            container.Controls.Add(link);
        }

        void link_DataBinding(object sender, EventArgs e)
        {

            HyperLink link = (HyperLink)sender;
            // Requires the link to sit directly in a GridViewRow, since the cast throws for any
            // other naming container.
            GridViewRow row = (GridViewRow)link.NamingContainer;

            // The link text is the same for every row, namely Field.Name, not a value from the
            // row.
            link.Text = Field.Name;

            List<object> data = new List<object>();

            foreach (string s in Field.LinkFields)
            {
                // Each named column is read from the row and turned into a string, where a null
                // value becomes an empty string, and then URL-encoded. This keeps characters such
                // as '&' or spaces in the data from breaking the URL.
                data.Add(HttpUtility.UrlEncode(Convert.ToString(DataBinder.Eval(row.DataItem, s))));
            }

            // Field.Link is a format string whose placeholders take the URL-encoded LinkFields
            // values in order. A '|' stands for '&'. For example, "page.aspx?id={0}|t={1}" with values 7 and
            // "x" gives "page.aspx?id=7&t=x".
            link.NavigateUrl = string.Format(Field.Link.Replace("|", "&"), data.ToArray());


        }
    }
}
