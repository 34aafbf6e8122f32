using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace DynamicSite
{
    public class Filter
    {
        HtmlGenericControl divFilter;
        DropDownList ddlFilterField = new DropDownList();
        DropDownList ddlFilterOperator = new DropDownList();
        TextBox txtFilterValue;
        CheckBox chkFilterValue;
        /// <summary>
        /// Declared as ListControl but created as a DropDownList; it shows values from a data
        /// source or from a fixed item list.
        /// </summary>
        ListControl ddlFilterValue = new DropDownList();
        ObjectDataSource ddlFilterDataSource;
        Label lblFilterMessage;
        ObjectDataSource dataSourceGridView;
        PageNode pageNode;
        DynamicPage page;

        /// <summary>
        /// Copies the page's filter container, node, message label and list data source into fields
        /// before FilterFields runs, because every later step reads them.
        /// </summary>
        public Filter(DynamicPage page)
            {
            divFilter = page.divFilter;
            pageNode = page.pageNode;
            lblFilterMessage = page.lblFilterMessage;
            dataSourceGridView = page.gdvListDataSource;
            this.page = page;
            FilterFields();
            }

        void FilterFields()
            {
            ddlFilterField.CssClass = "ddlFilterField" ;
            ddlFilterOperator.CssClass = "ddlFilterOperator";
            ddlFilterValue.CssClass = "ddlFilterValue";


            // Only fields that are not unique, have no RequestFields and are marked Filter are
            // offered; Header is shown and Name is posted back.
            ddlFilterField.DataSource = pageNode.FieldList.Where(a => a.Unique == false && a.RequestFields == null && a.Filter == true).ToList();
            ddlFilterField.DataTextField = "Header";
            ddlFilterField.DataValueField = "Name";

            // AutoPostBack posts back as soon as the field changes, and the fixed ID lets the
            // posted selection and the change event find this control again.
            ddlFilterField.AutoPostBack = true;
            ddlFilterField.ID = "ddlFilterField";
            ddlFilterField.SelectedIndexChanged += new EventHandler(ddlFilterField_SelectedIndexChanged);

            ddlFilterField.DataBind();
            divFilter.Controls.Add(ddlFilterField); //drop de campos

            // After DataBind the first listed field is selected, so the operator list and value
            // control start out matching it; at least one filterable field is expected, since
            // FilterOperator reads field.DataType.
            Field selFilterField = pageNode.FieldList.Where(a => a.Name == ddlFilterField.SelectedValue).FirstOrDefault();
            FilterOperator(selFilterField);
            divFilter.Controls.Add(ddlFilterOperator);//drop de operadores

            FilterValue(selFilterField);

            FilterValueSetVisible(selFilterField);

            FilterAction();
            }

        /// <summary>
        /// Clears and refills the operator dropdown on each call, including on field change. Text
        /// fields get worded operators; numbers and dates get the full comparison set only when the
        /// value is typed (no data source, or FilterType TextBox), otherwise just = and &lt;&gt;.
        /// Booleans get only equality, and any other type leaves the list empty.
        /// </summary>
        void FilterOperator(Field field)
            {
                
            Type dataType = field.DataType;
            ddlFilterOperator.Items.Clear();

            if (Validation.ConfirmText(dataType))
                {
                ddlFilterOperator.Items.Add(new ListItem("comece com", "comece com"));
                ddlFilterOperator.Items.Add(new ListItem("contenha", "contenha"));
                ddlFilterOperator.Items.Add(new ListItem("não contenha", "not like"));
                ddlFilterOperator.Items.Add(new ListItem("igual", "="));
                ddlFilterOperator.Items.Add(new ListItem("diferente", "<>"));
                }
            else if (Validation.ConfirmInteger(dataType) || Validation.ConfirmDecimal(dataType) || Validation.ConfirmDate(dataType))
                {
                string[] list;
                if (field.dataSource == null || page.pageNode.FilterType == FilterType.TextBox)
                    list = new string[] { "=", ">", "<", ">=", "<=", "<>" };
                else
                    list = new string[] { "=", "<>" };

                ddlFilterOperator.DataSource = list;
                ddlFilterOperator.DataBind();
                }
            else if (Validation.ConfirmBoolean(dataType))
                {
                ddlFilterOperator.Items.Add(new ListItem("igual", "="));
                }
            }

        /// <summary>
        /// Adds all three value controls hidden, so FilterValueSetVisible only toggles Visible; the
        /// ObjectDataSource goes in before the dropdown that may bind to it.
        /// </summary>
        void FilterValue(Field field)
            {
            txtFilterValue = new TextBox();
            txtFilterValue.Visible = false;
            divFilter.Controls.Add(txtFilterValue);

            chkFilterValue = new CheckBox();
            chkFilterValue.Visible = false;
            divFilter.Controls.Add(chkFilterValue);

            ddlFilterDataSource = new ObjectDataSource();
            ddlFilterDataSource.ID = "filterDataSource";

            ddlFilterValue.Visible = false;
            divFilter.Controls.Add(ddlFilterDataSource);
            divFilter.Controls.Add(ddlFilterValue);
            }

        /// <summary>
        /// Shows one value control: the text box for non-boolean typed fields, the check box for
        /// boolean typed fields, otherwise the dropdown, which is then filled.
        /// BuildFilterExpression later reads Visible to learn which control holds the value.
        /// </summary>
        void FilterValueSetVisible(Field field)
            {
            if (field.dataSource == null || page.pageNode.FilterType == FilterType.TextBox)
                {
                    
                if (Validation.ConfirmBoolean(field.DataType) == false)
                    {
                    //campo texto numero ou decimal
                    txtFilterValue.Visible = true;
                    chkFilterValue.Visible = false;
                    ddlFilterValue.Visible = false;
                    }
                else
                    {
                    //campo boolean
                    chkFilterValue.Visible = true;
                    txtFilterValue.Visible = false;
                    ddlFilterValue.Visible = false;
                    }
                }
            else
                {
                //campo foreign key
                ddlFilterValue.Visible = true;
                chkFilterValue.Visible = false;
                txtFilterValue.Visible = false;
                FilterValueSetDataSource(field);
                }

            }

        /// <summary>
        /// Without a fixed ItemList the dropdown binds through the ObjectDataSource using the
        /// configured type, select method and parameters. With an ItemList the items are copied in
        /// and the operators are narrowed to = and &lt;&gt;, replacing what FilterOperator listed.
        /// </summary>
        void FilterValueSetDataSource(Field field)
            {
                
             if (field.dataSource.ItemList == null)
             {
                ddlFilterDataSource.TypeName = field.dataSource.TypeName;
                ddlFilterDataSource.SelectMethod = field.dataSource.SelectMethod;
                ddlFilterValue.DataTextField = field.dataSource.DataTextField;
                ddlFilterValue.DataValueField = field.dataSource.DataValueField;

                //carregar parametros da fonte de dados
                ddlFilterDataSource.SelectParameters.Clear();
                Common.AddParametersOnObjDataSource(ddlFilterDataSource, field.dataSource.ParameterList);
                //carregar parametros da fonte de dados

                ddlFilterValue.DataSource = ddlFilterDataSource;
                ddlFilterValue.DataBind();
             }
             else
             {
                 ddlFilterValue.ClearSelection();
                 ddlFilterValue.Items.Clear();

                ddlFilterValue.DataTextField = field.dataSource.DataTextField;
                ddlFilterValue.DataValueField = field.dataSource.DataValueField;

                ddlFilterDataSource.SelectParameters.Clear();

                foreach (ListItem item in field.dataSource.ItemList)
                {
                    ddlFilterValue.Items.Add(item);
                }
                ddlFilterOperator.Items.Clear();
                string[] list = new string[] { "=", "<>" };

                ddlFilterOperator.DataSource = list;
                ddlFilterOperator.DataBind();

             }
            }

        /// <summary>
        /// Reuses one variable for both buttons once the first is already in divFilter; the page's
        /// message label is added last, so it follows the buttons.
        /// </summary>
        void FilterAction()
            {
            //filtrar            
            Button btnFiltrar = new Button();
            btnFiltrar.Text = "Filtrar";
            btnFiltrar.Click += new EventHandler(FilterApply);
            divFilter.Controls.Add(btnFiltrar);

            //mostrar todos
            btnFiltrar = new Button();
            btnFiltrar.Text = "Todos";
            btnFiltrar.Click += new EventHandler(FilterClean);
            divFilter.Controls.Add(btnFiltrar);


            divFilter.Controls.Add(lblFilterMessage);
            }

        /// <summary>
        /// Returns at once unless the text box is shown. For integer, decimal and date types it
        /// normalizes the text into valor. For text types nothing matches, valor stays empty and
        /// BuildFilterExpression quotes the text itself. A parse failure throws, and FilterApply
        /// shows the message in the label.
        /// </summary>
        void ValidateValue(Type dataType, ref string valor, ref string sinal)
            {
            if (!txtFilterValue.Visible)
                return;

            if (Validation.ConfirmInteger(dataType))
                {
                    try
                    {
                        // Example: " 42 " becomes "42".
                        valor = Convert.ToInt32(txtFilterValue.Text.Trim()).ToString();
                    }
                    catch
                    {
                        throw new Exception("Digite um número inteiro.");
                    }
                }

            if (Validation.ConfirmDecimal(dataType))
            {
                #region VALIDACAO DECIMAL

                try
                {
                    // Parsed and printed in the current culture, then commas become dots; where
                    // the comma is the decimal mark, "3,5" becomes "3.5".
                    valor = Convert.ToDecimal(txtFilterValue.Text.Trim()).ToString().Replace(",",".");
                }
                catch
                {
                    throw new Exception("Digite um número inteiro ou decimal.");
                }

                #endregion
            }

            if (Validation.ConfirmDate(dataType))
            {
                #region VALIDACAO DATE

                try
                {
                    valor = "'" + Convert.ToDateTime(txtFilterValue.Text.Trim()).ToShortDateString() + "'";
                }
                catch
                {
                    throw new Exception("Digite uma data no formato dd/mm/aaaa.");
                }

                #endregion
            }


            // The operator is copied only when a value was produced, so text types come back with
            // both valor and sinal empty.
            if (valor.Length > 0)
                sinal = ddlFilterOperator.SelectedValue;
            }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted literal; O'Neil becomes
        /// O''Neil.
        /// </summary>
        static string EscapeQuotes(string value)
            {
            return value.Replace("'", "''");
            }

        /// <summary>
        /// Produces "&lt;field name&gt; &lt;operator&gt; &lt;value&gt;" from the visible value
        /// control; field Nome with contenha and ana gives "Nome like '%ana%'", and an integer
        /// field Idade with &gt; and 30 gives "Idade &gt; 30".
        /// </summary>
        string BuildFilterExpression()
            {
            try
                {
                string filter = string.Empty;

                // A blank text box is rejected before any parsing.
                if (txtFilterValue.Visible == true && txtFilterValue.Text.Trim().Length == 0)
                    throw new Exception("Nenhum valor foi digitado na busca.");


                Field field = pageNode.FieldList.Where(a => a.Name == ddlFilterField.SelectedValue).FirstOrDefault();

                string valor = string.Empty;
                string sinal = string.Empty;

                ValidateValue(field.DataType, ref valor, ref sinal);

                if (valor.Length == 0)
                    {
                            
                    if (txtFilterValue.Visible)
                        {
                        // Switches on the shown text because "comece com" and "contenha" become
                        // like patterns; igual and diferente fall to default and use their values
                        // = or <>.
                        switch (ddlFilterOperator.SelectedItem.Text)
                            {
                            case "contenha":
                                valor = "'%" + EscapeQuotes(txtFilterValue.Text.Trim()) + "%'";
                                sinal = "like";
                                break;
                            case "comece com":
                                valor = "'" + EscapeQuotes(txtFilterValue.Text.Trim()) + "%'";
                                sinal = "like";
                                break;
                            case "não contenha":
                                valor = "'%" + EscapeQuotes(txtFilterValue.Text.Trim()) + "%'";
                                sinal = "not like";
                                break;
                            default:
                                valor = "'" + EscapeQuotes(txtFilterValue.Text.Trim()) + "'";
                                sinal = ddlFilterOperator.SelectedValue;
                                break;
                            }
                        }
                    else if (ddlFilterValue.Visible)
                        {
                        // Non-text values picked from the dropdown go in unquoted, e.g.
                        // CategoriaId = 5, while text values are quoted and matched like typed
                        // text.
                        if (Validation.ConfirmText(field.DataType) == false)
                            {
                            sinal = ddlFilterOperator.SelectedValue;
                            valor = ddlFilterValue.SelectedValue;
                            }
                        else
                            {
                            switch (ddlFilterOperator.SelectedItem.Text)
                                {
                                case "contenha":
                                    valor = "'%" + EscapeQuotes(ddlFilterValue.SelectedValue) + "%'";
                                    sinal = "like";
                                    break;
                                case "comece com":
                                    valor = "'" + EscapeQuotes(ddlFilterValue.SelectedValue) + "%'";
                                    sinal = "like";
                                    break;
                                case "não contenha":
                                    valor = "'%" + EscapeQuotes(ddlFilterValue.SelectedValue) + "%'";
                                    sinal = "not like";
                                    break;
                                default:
                                    valor = "'" + EscapeQuotes(ddlFilterValue.SelectedValue) + "'";
                                    sinal = ddlFilterOperator.SelectedValue;
                                    break;
                                }
                            }
                        }
                    else if (chkFilterValue.Visible)
                        {
                        // The check box state becomes 'True' or 'False' and is compared with =.
                        valor = "'" + chkFilterValue.Checked + "'";
                        sinal = "=";
                        }

                    }

                filter = ddlFilterField.SelectedValue + " " + sinal + " " + valor;

                return filter;
                }
            catch (Exception err)
                {
                throw err;
                }
            }



        /// <summary>
        /// Runs on the field dropdown's postback and refreshes the operators and the visible value
        /// control, reusing the controls made in FilterValue.
        /// </summary>
        void ddlFilterField_SelectedIndexChanged(object sender, EventArgs e)
        {
            Field selFilterField = pageNode.FieldList.Where(a => a.Name == ddlFilterField.SelectedValue).FirstOrDefault();
            FilterOperator(selFilterField);
            FilterValueSetVisible(selFilterField);
           }

        /// <summary>
        /// filterApplied is set before the expression is built, so it is true even when building
        /// throws; on error only the label changes and the grid keeps its previous
        /// FilterExpression.
        /// </summary>
        void FilterApply(Object sender, EventArgs e)
            {
            try
                {
                    page.filterApplied = true;
                HttpContext.Current.Session["filter"] = BuildFilterExpression();
                dataSourceGridView.FilterExpression = HttpContext.Current.Session["filter"].ToString();
                }
            catch (Exception err)
                {
                lblFilterMessage.Text = Common.GetMessage(err);                
                }
            }

        void FilterClean(Object sender, EventArgs e)
            {
            HttpContext.Current.Session["filter"] = string.Empty;
            dataSourceGridView.FilterExpression = HttpContext.Current.Session["filter"].ToString();
            }
    }
}
