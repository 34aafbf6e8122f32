/*
 * Carries display settings for a list page: Excel export, row selection, render order, Ajax use
 * and page size. It only stores values. Nothing here checks them, so ListPageSize may be zero or
 * negative and RenderOrder stays null until it is set.
 */
using System.Web;

namespace DynamicSite
{
    public class Layout
    {

        private bool _excelExport;
        public bool ExcelExport
        {
            get { return _excelExport; }
            set { _excelExport = value; }
        }

        private bool _listSelectionOnRow;

        public bool ListSelectionOnRow
        {
            get { return _listSelectionOnRow; }
            set { _listSelectionOnRow = value; }
        }

        private string[] renderOrder;

        public string[] RenderOrder
        {
            get { return renderOrder; }
            set { renderOrder = value; }
        }

        private bool _ajaxEnabled;

        public bool AjaxEnabled
        {
            get { return _ajaxEnabled; }
            set { _ajaxEnabled = value; }
        }

        private int _listPageSize;

        public int ListPageSize
        {
            get { return _listPageSize; }
            set { _listPageSize = value; }
        }
    }
}
