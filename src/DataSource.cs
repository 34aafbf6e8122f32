/*
 * Holds the settings of one data source as plain properties, and the nested Parameter type
 * describes each select parameter by name, control id and session field. Filter reads TypeName,
 * SelectMethod, DataTextField, DataValueField and ParameterList to set up an ObjectDataSource for
 * a value dropdown. When ItemList is set, Filter uses those items instead.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

namespace DynamicSite
{
    public class DataSource
    {
        string _typeName;

        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }
        string _dataTable;

        public string DataTable
        {
            get { return _dataTable; }
            set { _dataTable = value; }
        }
        string _relationTable;

        public string RelationTable
        {
            get { return _relationTable; }
            set { _relationTable = value; }
        }
        string _foreignKeyRelation;

        public string ForeignKeyRelation
        {
            get { return _foreignKeyRelation; }
            set { _foreignKeyRelation = value; }
        }
        string _selectMethod;

        public string SelectMethod
        {
            get { return _selectMethod; }
            set { _selectMethod = value; }
        }
        string _dataTextField;

        public string DataTextField
        {
            get { return _dataTextField; }
            set { _dataTextField = value; }
        }

        string _dataValueField;

        public string DataValueField
        {
            get { return _dataValueField; }
            set { _dataValueField = value; }
        }

        string _assembly;

        public string Assembly
        {
            get { return _assembly; }
            set { _assembly = value; }
        }

        /// <summary>
        /// Filter passes this list to Common.AddParametersOnObjDataSource when it binds through an
        /// ObjectDataSource; no constructor creates the list, so it stays null until assigned.
        /// </summary>
        List<Parameter> _parameterList;

        public List<Parameter> ParameterList
        {
            get { return _parameterList; }
            set { _parameterList = value; }
        }

        /// <summary>
        /// In Filter, a non-null list fills the value dropdown directly, and TypeName and
        /// SelectMethod are then not used for it.
        /// </summary>
        ListItemCollection _itemList;

        public ListItemCollection ItemList
        {
            get { return _itemList; }
            set { _itemList = value; }
        }	
   
        /// <summary>
        /// Only stores its three strings; the constructor assigns them through the properties.
        /// </summary>
        public class Parameter
        {
            public Parameter(String name, String controlId, String sessionField)
            {
                Name = name;
                ControlId = controlId;
                SessionField = sessionField;

            }
            string _name;

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            string _controlId;

            public string ControlId
            {
                get { return _controlId; }
                set { _controlId = value; }
            }
            string _sessionField;

            public string SessionField
            {
                get { return _sessionField; }
                set { _sessionField = value; }
            }
        }

        /// <summary>
        /// Leaves every property null until a caller assigns it.
        /// </summary>
        public DataSource ()
        {
                        
        }
    }
}
