/*
 * Replaces the grid's postback handling with its own. "row$n" selects row n and raises
 * SelectedIndexChanged, and "Page$n" sets a page from a one-based number. Any other argument is
 * ignored.
 */
using System.Web.UI.WebControls;

namespace DynamicSite
{
    public class MyGridView : GridView
    {
        protected override void RaisePostBackEvent(string eventArgument)
        {

            string[] arguments = eventArgument.Split('$');

            if (arguments[0] == "row")
            {
                this.SelectedIndex = int.Parse(arguments[1]);
                this.OnSelectedIndexChanged(null);

            }
            else if (arguments[0] == "Page")
            {
                // The argument is one-based and PageIndex is zero-based, so "Page$3" gives
                // PageIndex 2.
                this.PageIndex = int.Parse(arguments[1]) - 1;
            }


        }
    }
}
