/*
 * Holds the settings that describe one dynamic page: captions, the database choice and table, the
 * primary key's name and type, the field list, listing, form and filter options, select and
 * ordering settings, file upload, layout and cascade-delete choices. Every property is a plain get
 * and set over its backing field. There is no validation and no initializer, so unset strings,
 * lists and nodes stay null, booleans false, numbers zero and enums at their zero value. Being
 * serializable, a node and everything it refers to can be saved and restored as one object graph.
 */
using System;
using System.Collections.Generic;

namespace DynamicSite
{
    /// <summary>
    /// Binary serialization also needs Field, FileUploadNode and every other type held in these
    /// fields to be serializable; otherwise serializing a node fails at run time.
    /// </summary>
    [Serializable()]
    public class PageNode
    {
        string title;
        string subTitle;
        string dataSource;
        bool showFilter;
        bool showActions;
        bool showForm;
        string tableName;
        string primaryKeyField;
        Type primaryKeyType;
        /// <summary>
        /// Null until assigned; the getter never creates a list.
        /// </summary>
        List<Field> fieldList;
        /// <summary>
        /// Zero unless set; nothing here rejects zero or negative sizes.
        /// </summary>
        int listPageSize;
        DisplayMode displayMode;
        DatabaseName database;
        string cSName;
        string selectAll;
        string selectById;
        string assembly;
        /// <summary>
        /// Kept as a string rather than the System.Data.CommandType enum, so no value is checked or
        /// converted here.
        /// </summary>
        string commandType;
        string ordinationField;
        string ordinationFieldDisplay;
        FileUploadNode fileUploadNode;
        string hTMLLayout;
        FilterType filterType;
        bool deleteCascade;
        /// <summary>
        /// Where the fields' types, lengths and nullability are read from: the typed DataSet or
        /// the OLE DB schema of the table.
        /// </summary>
        FieldDefinition fieldDefinition;
        string excelUrl;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string SubTitle
        {
            get { return subTitle; }
            set { subTitle = value; }
        }

        public string DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        public bool ShowFilter
        {
            get { return showFilter; }
            set { showFilter = value; }
        }

        public bool ShowActions
        {
            get { return showActions; }
            set { showActions = value; }
        }

        public bool ShowForm
        {
            get { return showForm; }
            set { showForm = value; }
        }
        
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }
        
        public string PrimaryKeyField
        {
            get { return primaryKeyField; }
            set { primaryKeyField = value; }
        }
        
        public Type PrimaryKeyType
        {
            get { return primaryKeyType; }
            set { primaryKeyType = value; }
        }
        
        /// <summary>
        /// Returns the stored list itself, not a copy, so adding or removing fields through it
        /// changes this node.
        /// </summary>
        public List<Field> FieldList
        {
            get { return fieldList; }
            set { fieldList = value; }
        }
        
        public int ListPageSize
        {
            get { return listPageSize; }
            set { listPageSize = value; }
        }
        
        public DisplayMode DisplayMode
        {
            get { return displayMode; }
            set { displayMode = value; }
        }
        
        public DatabaseName Database
        {
            get { return database; }
            set { database = value; }
        }
        
        public string CSName
        {
            get { return cSName; }
            set { cSName = value; }
        }
        
        public string SelectAll
        {
            get { return selectAll; }
            set { selectAll = value; }
        }

        public string SelectById
        {
            get { return selectById; }
            set { selectById = value; }
        }

        public string Assembly
        {
            get { return assembly; }
            set { assembly = value; }
        }

        public string CommandType
        {
            get { return commandType; }
            set { commandType = value; }
        }

        public string OrdinationField
        {
            get { return ordinationField; }
            set { ordinationField = value; }
        }

        public string OrdinationFieldDisplay
        {
            get { return ordinationFieldDisplay; }
            set { ordinationFieldDisplay = value; }
        }

        /// <summary>
        /// Null unless set, like every reference-typed setting in this class.
        /// </summary>
        public FileUploadNode FileUploadNode
        {
            get { return fileUploadNode; }
            set { fileUploadNode = value; }
        }

        public string HTMLLayout
        {
            get { return hTMLLayout; }
            set { hTMLLayout = value; }
        }

        public FilterType FilterType
        {
            get { return filterType; }
            set { filterType = value; }
        }

        public bool DeleteCascade
        {
            get { return deleteCascade; }
            set { deleteCascade = value; }
        }

        /// <summary>
        /// Only stores the choice; setting it does not read or refresh any field definitions.
        /// </summary>
        public FieldDefinition FieldDefinition
        {
            get { return fieldDefinition; }
            set { fieldDefinition = value; }
        }

        /// <summary>
        /// Stored exactly as given, with no check of its format.
        /// </summary>
        public string ExcelUrl
        {
            get { return excelUrl; }
            set { excelUrl = value; }
        }
    }
}
