/*
 * Adds an image button with CommandName Select, which GridView treats as its built-in select
 * command. The image path comes from the btnSelect.Path app setting.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;

namespace DynamicSite
{
    public class TemplateSelect : ITemplate
    {
        public void InstantiateIn(Control container)
        {
                ImageButton imbSelect = new ImageButton();
                imbSelect.CommandName = "Select";
                imbSelect.ImageUrl = ConfigurationManager.AppSettings["btnSelect.Path"];

                container.Controls.Add(imbSelect);
        }
    }
}
