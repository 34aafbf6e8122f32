using System;
using System.Web;
using System.Web.UI.WebControls;

namespace DynamicSite
{
    /// <summary>
    /// A HyperLinkField whose row values are URL-encoded before they fill its link format, so a
    /// value with a space, '&amp;', '=' or '#' reaches the linked page whole.
    /// </summary>
    public class UrlEncodedHyperLinkField : HyperLinkField
    {
        protected override string FormatDataNavigateUrlValue(object[] dataUrlValues)
        {
            if (dataUrlValues != null)
                for (int i = 0; i < dataUrlValues.Length; i++)
                    dataUrlValues[i] = HttpUtility.UrlEncode(Convert.ToString(dataUrlValues[i]));
            return base.FormatDataNavigateUrlValue(dataUrlValues);
        }
    }
}
