/*
 * Groups, in public fields, the state of one dynamic page: its node, filter, fields, field links,
 * request field, actions, list data source, layout, data objects and feedback label.
 */
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DynamicSite
{
    public class CurrentPage
    {
        public PageNode pageNode;
        public Filter filter;
        public List<Field> fieldList;
        public List<FieldLink> fieldLinkList;
        public FieldRequest fieldRequest;
        public List<PageAction> pageActionList;
        public DataSource gdvListaDataSource;
        public Layout layout;
        public object data;
        public object dataActions;
        public Label lblFeedBack;
    }
}
