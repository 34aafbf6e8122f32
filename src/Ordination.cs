/*
 * Builds a reorder screen inside a DynamicPage: a multi-select list of the page's records, buttons
 * that move the selected items, and a Save button that writes each item's position back to the
 * table. The constructor adds every control on each request so that button events can fire. The
 * list is filled from the page's data source only on the first load; on postback its items and
 * their current order come back from view state. The four move buttons share one handler, told
 * apart by CommandName 1 to 4. Save numbers the items 1, 2, 3… in list order and updates the
 * ordination field row by row through CommandText.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace DynamicSite
{
    class Ordination
    {
        private ListBox listBox;
        private DynamicPage page;

        public Ordination() { }

        public Ordination(DynamicPage dynamicPage)
        {
            page = dynamicPage;
            // Load fires before the click handlers, so clearing the feedback there still lets a
            // message set by a click be shown.
            page.Load += new EventHandler(page_Load);
            // Called before any control is added to page.divContent below.
            page.DivContent();

            #region Header
            HtmlGenericControl divHeader = new HtmlGenericControl("div");
            divHeader.Attributes["class"] = "ordinationDivHeader";
            page.divContent.Controls.Add(divHeader);

            Label lbl = new Label();
            lbl.CssClass = "title";
            lbl.Text = page.pageNode.SubTitle;
            divHeader.Controls.Add(lbl);

            lbl = new Label();
            lbl.CssClass = "textInfo";
            lbl.Text = "Selecione um ou mais registros e clique nos botões para alterar a ordem";
            divHeader.Controls.Add(lbl);

            HyperLink hl = new HyperLink();
            hl.Text = "Voltar";
            hl.ID = "btnOrdinationBack";
            // Links back to the current URL with the type=Ordination pair removed.
            hl.NavigateUrl = HttpContext.Current.Request.Url.ToString().Replace("&type=Ordination", "");
            divHeader.Controls.Add(hl);
            #endregion

            #region Main
            HtmlGenericControl divListBox = new HtmlGenericControl("div");
            divListBox.Attributes["class"] = "ordinationDivListBox";
            page.divContent.Controls.Add(divListBox);

            listBox = new ListBox();
            listBox.ID = "MyListBox";
            listBox.SelectionMode = ListSelectionMode.Multiple;
            listBox.CssClass = "ordinationList";
            listBox.DataTextField = page.mainDataSource.DataTextField;
            listBox.DataValueField = page.mainDataSource.DataValueField;
            divListBox.Controls.Add(listBox);

            #region .: Fill Data :.

            // Only the first request reads the data. On postback the list, including any moves
            // made so far, is kept from view state.
            if (!page.IsPostBack)
            {
                ObjectDataSource ods = new ObjectDataSource();
                ods.SelectMethod = page.mainDataSource.SelectMethod;
                ods.TypeName = page.mainDataSource.TypeName;
                Common.AddParametersOnObjDataSource(ods, page.mainDataSource.ParameterList);

                DataView dv = (DataView)ods.Select();

                // A comma-separated list of columns whose values are joined with spaces to form
                // each item's text. Names are trimmed below, empty entries are dropped, and an
                // empty setting falls back to DataTextField.
                string[] displayFields = page.pageNode.OrdinationFieldDisplay.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                if (displayFields.Length == 0)
                    displayFields = new string[] { page.mainDataSource.DataTextField };

                // Sorting by the ordination column shows the rows in their stored order.
                dv.Sort = page.pageNode.OrdinationField;

                foreach (DataRowView dr in dv)
                {
                    string display = string.Empty;

                    for (int i = 0; i < displayFields.Length; i++)
                    {
                        // A space goes between one field and the next.
                        if (i >= 1) display += " ";
                        display += dr[displayFields[i].Trim()].ToString();
                    }

                    // The item value is the record key that Save later passes to Update.
                    listBox.Items.Add(new ListItem(display, dr[page.mainDataSource.DataValueField].ToString()));
                }
            }
            #endregion
            #endregion

            #region Buttons body
            HtmlGenericControl divButtons = new HtmlGenericControl("div");
            divButtons.Attributes["class"] = "ordinationDivButtons";
            page.divContent.Controls.Add(divButtons);

            Button btnOrdinationFirst = new Button();
            btnOrdinationFirst.ID = "btnOrdinationFirst";
            btnOrdinationFirst.Text = "First";
            // CommandName carries the move: 1 first, 2 up, 3 down, 4 last.
            btnOrdinationFirst.CommandName = "1";
            btnOrdinationFirst.Click += new EventHandler(btnChangeOrder_Click);
            divButtons.Controls.Add(btnOrdinationFirst);

            Button btnOrdinationUp = new Button();
            btnOrdinationUp.ID = "btnOrdinationUp";
            btnOrdinationUp.Text = "Up";
            btnOrdinationUp.CommandName = "2";
            btnOrdinationUp.Click += new EventHandler(btnChangeOrder_Click);
            divButtons.Controls.Add(btnOrdinationUp);

            Button btnOrdinationDown = new Button();
            btnOrdinationDown.ID = "btnOrdinationDown";
            btnOrdinationDown.Text = "Down";
            btnOrdinationDown.CommandName = "3";
            btnOrdinationDown.Click += new EventHandler(btnChangeOrder_Click);
            divButtons.Controls.Add(btnOrdinationDown);

            Button btnOrdinationLast = new Button();
            btnOrdinationLast.ID = "btnOrdinationLast";
            btnOrdinationLast.Text = "Last";
            btnOrdinationLast.CommandName = "4";
            btnOrdinationLast.Click += new EventHandler(btnChangeOrder_Click);
            divButtons.Controls.Add(btnOrdinationLast);
            #endregion

            #region Buttons actions
            HtmlGenericControl divActions = new HtmlGenericControl("div");
            divActions.Attributes["class"] = "ordinationDivActions";
            page.divContent.Controls.Add(divActions);

            Button btnOrdinationSave = new Button();
            btnOrdinationSave.ID = "btnOrdinationSave";
            btnOrdinationSave.Text = "Save";
            btnOrdinationSave.Click += new EventHandler(btnSave_Click);
            divActions.Controls.Add(btnOrdinationSave);

            divActions.Controls.Add(page.lblFeedBack);
            #endregion
        }

        private void page_Load(object sender, EventArgs e)
        {
            page.lblFeedBack.Text = string.Empty;
        }

        private void btnChangeOrder_Click(object sender, EventArgs e)
        {
            string command = ((Button)sender).CommandName;

            // First and Last regroup the list. Starting from A, B*, C, D* (starred items
            // selected), First gives B, D, A, C and Last gives A, C, B, D; each group keeps its
            // own order.
            if (command == "1" || command == "4")
            {
                List<ListItem> itens = null;

                var liSelected = listBox.Items.OfType<ListItem>().Where(a => a.Selected);
                var liNotSelected = listBox.Items.OfType<ListItem>().Where(a => !a.Selected);

                if (command == "1")
                    itens = liSelected.Union(liNotSelected).ToList();
                else
                    itens = liNotSelected.Concat(liSelected).ToList();

                // The list is cleared and refilled with new items that copy text, value and
                // selection, so the selection survives the move.
                listBox.Items.Clear();

                foreach (ListItem li in itens)
                    listBox.Items.Add(GetListItem(li.Text, li.Value, li.Selected));
            }
            else
            {
                ListItemCollection itensCollection = listBox.Items;

                if (command == "2")
                {
                    // Scanning downward, a selected item swaps with an unselected item just above
                    // it. A, B*, C* becomes B, A, C*, then B, C, A, so a selected block moves up
                    // one place together. An item already at the top, or under another selected
                    // item, stays put.
                    for (int index = 0; index < itensCollection.Count; index++)
                    {
                        if (itensCollection[index].Selected && index > 0 && !itensCollection[index - 1].Selected)
                        {
                            ListItem itemAux = itensCollection[index];
                            itensCollection.RemoveAt(index);
                            itensCollection.Insert(index - 1, itemAux);
                        }
                    }
                }
                else
                {
                    // Down mirrors Up, scanning from the bottom so that a selected block moves
                    // down one place.
                    int lastIndex = itensCollection.Count - 1;
                    for (int index = lastIndex; index > -1; index--)
                    {
                        if (itensCollection[index].Selected && index < lastIndex && !itensCollection[index + 1].Selected)
                        {
                            ListItem itemAux = itensCollection[index];
                            itensCollection.RemoveAt(index);
                            itensCollection.Insert(index + 1, itemAux);
                        }
                    }
                }
            }
        }

        private ListItem GetListItem(string text, string value, bool selected)
        {
            return new ListItem(text, value) { Selected = selected };
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Built from the page node's Database and CSName settings.
                CommandText comm = new CommandText(page.pageNode.Database, page.pageNode.CSName);
                // Each row is updated by its own statement with no transaction, so a failure
                // partway leaves the earlier positions already saved. The caught error is then
                // shown in the feedback label.
                for (int i = 0; i < listBox.Items.Count; i++)
                {
                    Dictionary<string, object> fields = new Dictionary<string, object>();
                    // Positions start at 1: the first item gets 1 and the last gets the item
                    // count.
                    fields.Add(page.pageNode.OrdinationField, i + 1);
                    comm.Update(page.pageNode.TableName, fields, page.pageNode.PrimaryKeyField, listBox.Items[i].Value);
                }


                page.lblFeedBack.Text = Common.GetMessageSuccess("Ordem atualizada com sucesso!");
            }
            catch (Exception ex)
            {
                page.lblFeedBack.Text = Common.GetMessage(ex);
            }
        }
    }
}
