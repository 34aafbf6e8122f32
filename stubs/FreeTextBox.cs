// Stand-in for the FreeTextBox rich-text editor, which no registry serves: a text area whose
// posted text becomes Text, kept across postbacks.
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FreeTextBoxControls
{
    public class FreeTextBox : WebControl, IPostBackDataHandler
    {
        public FreeTextBox() : base(HtmlTextWriterTag.Textarea) { }

        public string Text
        {
            get { return (string)ViewState["Text"] ?? string.Empty; }
            set { ViewState["Text"] = value; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Rows, "8");
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Shows the text in a plain text area, so HTML appears as markup to edit, whereas
            // FreeTextBox edits it as formatted content.
            writer.WriteEncodedText(Text);
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == Text) return false;
            Text = posted;
            return true;
        }

        public void RaisePostDataChangedEvent() { }
    }
}
