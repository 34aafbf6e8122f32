/*
 * Fills a grid cell with one checkbox. In the header it gets ID chkHeader, and clicking it calls
 * the client-side SelectAllCheckBox function with itself. In rows it gets ID chkList, so each
 * row's box has the same ID within its own row container.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DynamicSite
{
    public class TemplateCheckBox : ITemplate
    {
        private bool header = false;
        public TemplateCheckBox(bool header)
        {
            this.header = header;
        }

        public void InstantiateIn(System.Web.UI.Control container)
        {
            CheckBox chk = new CheckBox();

            if (header)
            {
                chk.ID = "chkHeader";
                chk.Attributes["onClick"] = "SelectAllCheckBox(this)";
            }
            else
            {
                chk.ID = "chkList";
            }

            container.Controls.Add(chk);
        }

    }
}
