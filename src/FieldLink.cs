/*
 * Holds a header, a name, a link string and an array of link field names as four independent
 * get/set properties with no checks. All four are null until assigned, and the array is stored and
 * returned by reference rather than copied.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DynamicSite
{
    public class FieldLink
    {
        private string _Header;
        private string _Name;
        private string _Link;
        private string[] _LinkFields;

        public string Header
        {
            get { return this._Header; }
            set { this._Header = value; }
        }

        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        public string Link
        {
            get { return this._Link; }
            set { this._Link = value; }
        }

        public string[] LinkFields
        {
            get { return this._LinkFields; }
            set { this._LinkFields = value; }
        }
    }
}
