using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DynamicSite.Address;
using DynamicSite.Address.Brazil;

namespace DynamicSite
{
    /// <summary>
    /// Builds the Brazilian address inputs of a form: the state list, the city list of the chosen
    /// state and text boxes for town, street and zip code, each with the field name as its ID.
    /// </summary>
    public class FieldAddress
    {
        private Label lblFeedBack;
        private DropDownList ddlState;
        private DropDownList ddlCity;

        public FieldAddress(Label lblFeedBack)
        {
            this.lblFeedBack = lblFeedBack;
        }

        public void GetState(Control div, Field field)
        {
            ddlState = new DropDownList();
            ddlState.ID = field.Name;
            ddlState.DataTextField = "Name";
            ddlState.DataValueField = "Code";
            ddlState.AutoPostBack = true;
            ddlState.SelectedIndexChanged += new EventHandler(ddlState_SelectedIndexChanged);
            // Command.SelectById calls it with the record's state before it binds the lists.
            field.DynamicMethod = new CustomMethod(BindCity);
            div.Controls.Add(ddlState);
        }

        public void GetCity(Control div, Field field)
        {
            ddlCity = new DropDownList();
            ddlCity.ID = field.Name;
            ddlCity.DataTextField = ddlCity.DataValueField = "Name";
            div.Controls.Add(ddlCity);
        }

        public void GetTown(Control div, Field field)
        {
            AddTextBox(div, field);
        }

        public void GetStreet(Control div, Field field)
        {
            AddTextBox(div, field);
        }

        public void GetZipCode(Control div, Field field)
        {
            AddTextBox(div, field);
        }

        private void AddTextBox(Control div, Field field)
        {
            TextBox textBox = new TextBox();
            textBox.ID = field.Name;
            textBox.CssClass = field.CssClass;
            div.Controls.Add(textBox);
        }

        /// <summary>
        /// Binds the lists on the first request; on a postback they come back from view state and
        /// only their data sources are set again, the city list from the posted state.
        /// </summary>
        public void SetDataBind()
        {
            try
            {
                bool isPostBack = HttpContext.Current.Request.HttpMethod == "POST";
                string state = null;
                if (ddlState != null)
                {
                    ddlState.DataSource = new State().GetAll();
                    if (!isPostBack) ddlState.DataBind();
                    state = isPostBack ? HttpContext.Current.Request.Form[ddlState.UniqueID] : ddlState.SelectedValue;
                }
                if (ddlCity != null)
                {
                    ddlCity.DataSource = GetCities(state);
                    if (!isPostBack) ddlCity.DataBind();
                }
            }
            catch (Exception ex)
            {
                lblFeedBack.Text = Common.GetMessage(ex);
            }
        }

        private void ddlState_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindCity(ddlState.SelectedValue);
        }

        private void BindCity(object state)
        {
            try
            {
                if (ddlCity == null) return;
                ddlCity.DataSource = GetCities(Convert.ToString(state));
                ddlCity.DataBind();
            }
            catch (Exception ex)
            {
                lblFeedBack.Text = Common.GetMessage(ex);
            }
        }

        /// <summary>
        /// Gathers the state's cities from City's {state}_{letter} methods, letter by letter.
        /// </summary>
        private static List<City> GetCities(string state)
        {
            List<City> cities = new List<City>();
            if (string.IsNullOrEmpty(state)) return cities;
            City city = new City();
            foreach (string letter in new Letters().GetAll())
            {
                MethodInfo method = typeof(City).GetMethod(state + "_" + letter);
                if (method != null)
                    cities.AddRange((List<City>)method.Invoke(city, null));
            }
            return cities;
        }
    }
}
