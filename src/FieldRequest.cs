/*
 * Pairs an array of request field names with a UrlReffer string, both as plain get/set properties
 * that start null. The array is returned by reference, not copied.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DynamicSite
{
    public class FieldRequest
    {
        private string[] _RequestFields;
        private string _UrlReffer;

        public string[] RequestFields
        {
            get { return this._RequestFields; }
            set { this._RequestFields = value; }
        }

        public string UrlReffer
        {
            get { return this._UrlReffer; }
            set { this._UrlReffer = value; }
        }
    }
}
