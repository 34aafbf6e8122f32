/*
 * Fills a cell with one image whose URL is read from the AjaxLoadImage.Path app setting each time
 * the template is instantiated.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;

namespace DynamicSite
{
    public class TemplateProgress : ITemplate
    {
        public Control ctl = new Control();

        public void InstantiateIn(System.Web.UI.Control container)
        {
            Image img = new Image();
            img.ImageUrl = ConfigurationManager.AppSettings["AjaxLoadImage.Path"];
            container.Controls.Add(img);
        }

    }
}
