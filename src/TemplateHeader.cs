/*
 * Supplies a column header rendered as a LinkButton with the given name as both its text and its
 * CommandName. A click bubbles a command carrying that name up to the containing data control.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DynamicSite
{
    public class TemplateHeader : ITemplate
    {
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public TemplateHeader(string name)
        {
            this.Name = name;
        }

        public void InstantiateIn(Control container)
        {
            LinkButton ltlHeader = new LinkButton();
            ltlHeader.Text = Name;
            ltlHeader.CommandName = Name;

            container.Controls.Add(ltlHeader);
        }
    }
}
