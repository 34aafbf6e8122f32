/*
 * Field is a mutable settings object describing one named field: its header and names, data type
 * and length, and its display, binding, validation, image, file, link, default-value and title
 * options. Every public property is a plain get/set over its own private backing field with no
 * checks, so any assigned value is returned unchanged. No constructor is declared, so strings,
 * arrays and the list start as null, flags as false and numbers as zero until a caller sets them.
 * The only behaviour is InvokeDynamicMethod, which forwards a sender to the optional DynamicMethod
 * delegate.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DynamicSite
{
    public class Field
    {
        private string _Header;
        private string _Name;
        private string _NameOnList;
        private Type _DataType;

        /// <summary>
        /// MaxLength is stored apart from the ValidateMaxLength flag, and nothing here compares it
        /// with any value's length. Setting one does not change the other, and a default of 0 is
        /// kept as is.
        /// </summary>
        private int _MaxLength;
        
        private DataSource _dataSource;
        private eControl _control;
        private eValidation _validation;

        private string _FieldType;
        private string _CssClass;
        
        /// <summary>
        /// These flags all start false and are independent of one another in this class. For
        /// example, setting ValidateNull leaves AllowDBNull untouched, so callers must keep related
        /// flags consistent themselves.
        /// </summary>
        private bool _bindSelect;
        private bool _bindInsertUpdate;
        private bool _Unique;
        private bool _Form;
        private bool _List;
        private bool _Filter;
        private bool _AllowDBNull;
        private bool _AutoPostBack;
        private bool _ValidateFormat;
        private bool _ValidateNull;
        private bool _ValidateMaxLength;
        private string _ImagePath;
        private string _ImageListPath;
        private string _FilePath;
        /// <summary>
        /// The list is null until assigned. The getter returns the same list instance, so items
        /// added or removed through ImageListSize change this Field's list directly.
        /// </summary>
        private List<ImageSize> _ImageListSize;
        private string _ImageWaterMarker;
        /// <summary>
        /// The image size settings are kept as raw strings, and nothing here parses or checks their
        /// format. A malformed value is stored and returned exactly as given.
        /// </summary>
        private string _ImageMiniSize;
        private string _ImageBigSize;
        private string _ImagePreviewSize;
        private string _ImageExtraSize;
        private string _FileExtension;
        private bool _SaveOnDatabase;
        private string _Link;
        /// <summary>
        /// Both arrays are kept by reference. The getter hands back the array that was assigned, so
        /// changing an element through either reference changes what this Field reports.
        /// </summary>
        private string[] _LinkFields;
        private string[] _RequestFields;
        private string _UrlReffer;
        /// <summary>
        /// DefaultValue, DefaultValueMode and DefaultValueType are three separate strings. No code
        /// here interprets one in terms of another or converts DefaultValue to DataType.
        /// </summary>
        private string _DefaultValue;
        private string _DefaultValueMode;
        private string _DefaultValueType;

        private string _Title;
        private string _TitleClass;
        private string _TitleTag;

        /// <summary>
        /// width and height default to 0. The setters do no range check, so negative or zero sizes
        /// are accepted unchanged.
        /// </summary>
        private int _width;
        private int _height;

        /// <summary>
        /// DynamicMethod is a public field, not a property, so callers can assign it or combine
        /// further delegates into it directly. It stays null until something is assigned.
        /// </summary>
        public CustomMethod DynamicMethod;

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

        public string NameOnList
        {
            get { return this._NameOnList; }
            set { this._NameOnList = value; }
        }

        public Type DataType
        {
            get { return this._DataType; }
            set { this._DataType = value; }
        }

        public int MaxLength
        {
            get { return this._MaxLength; }
            set { this._MaxLength = value; }
        }

        public DataSource dataSource
        {
            get { return this._dataSource; }
            set { this._dataSource = value; }
        }

        public eControl control
        {
            get { return this._control; }
            set { this._control = value; }
        }

        public eValidation validation
        {
            get { return this._validation; }
            set { this._validation = value; }
        }

        public string FieldType
        {
            get { return this._FieldType; }
            set { this._FieldType = value; }
        }

        public string CssClass
        {
            get { return this._CssClass; }
            set { this._CssClass = value; }
        }

        public bool bindSelect
        {
            get { return this._bindSelect; }
            set { this._bindSelect = value; }
        }

        public bool bindInsertUpdate
        {
            get { return this._bindInsertUpdate; }
            set { this._bindInsertUpdate = value; }
        }

        public bool Unique
        {
            get { return this._Unique; }
            set { this._Unique = value; }
        }

        public bool Form
        {
            get { return this._Form; }
            set { this._Form = value; }
        }

        public bool List
        {
            get { return this._List; }
            set { this._List = value; }
        }

        public bool Filter
        {
            get { return this._Filter; }
            set { this._Filter = value; }
        }

        public bool AllowDBNull
        {
            get { return this._AllowDBNull; }
            set { this._AllowDBNull = value; }
        }

        public bool AutoPostBack
        {
            get { return this._AutoPostBack; }
            set { this._AutoPostBack = value; }
        }

        public bool ValidateFormat
        {
            get { return this._ValidateFormat; }
            set { this._ValidateFormat = value; }
        }

        public bool ValidateNull
        {
            get { return this._ValidateNull; }
            set { this._ValidateNull = value; }
        }

        public bool ValidateMaxLength
        {
            get { return this._ValidateMaxLength; }
            set { this._ValidateMaxLength = value; }
        }

        public string ImagePath
        {
            get { return this._ImagePath; }
            set { this._ImagePath = value; }
        }

        public string ImageListPath
        {
            get { return this._ImageListPath; }
            set { this._ImageListPath = value; }
        }

        public string FilePath
        {
            get { return this._FilePath; }
            set { this._FilePath = value; }
        }

        public List<ImageSize> ImageListSize
        {
            get { return this._ImageListSize; }
            set { this._ImageListSize = value; }
        }

        public string ImageWaterMarker
        {
            get { return this._ImageWaterMarker; }
            set { this._ImageWaterMarker = value; }
        }

        public string ImageMiniSize
        {
            get { return this._ImageMiniSize; }
            set { this._ImageMiniSize = value; }
        }

        public string ImageBigSize
        {
            get { return this._ImageBigSize; }
            set { this._ImageBigSize = value; }
        }

        public string ImagePreviewSize
        {
            get { return this._ImagePreviewSize; }
            set { this._ImagePreviewSize = value; }
        }

        public string ImageExtraSize
        {
            get { return this._ImageExtraSize; }
            set { this._ImageExtraSize = value; }
        }

        public string FileExtension
        {
            get { return this._FileExtension; }
            set { this._FileExtension = value; }
        }

        public bool SaveOnDatabase
        {
            get { return this._SaveOnDatabase; }
            set { this._SaveOnDatabase = value; }
        }

        /// <summary>
        /// Link and LinkFields hold the same pair as FieldLink, and RequestFields and UrlReffer
        /// hold the same pair as FieldRequest. Nothing in these classes copies values between them,
        /// so each copy must be kept in step by whoever fills it.
        /// </summary>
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

        public string DefaultValue
        {
            get { return this._DefaultValue; }
            set { this._DefaultValue = value; }
        }

        public string DefaultValueMode
        {
            get { return this._DefaultValueMode; }
            set { this._DefaultValueMode = value; }
        }

        public string DefaultValueType
        {
            get { return this._DefaultValueType; }
            set { this._DefaultValueType = value; }
        }

        public string Title
        {
            get { return this._Title; }
            set { this._Title = value; }
        }

        public string TitleClass
        {
            get { return this._TitleClass; }
            set { this._TitleClass = value; }
        }

        public string TitleTag
        {
            get { return this._TitleTag; }
            set { this._TitleTag = value; }
        }

        public int width
        {
            get { return this._width; }
            set { this._width = value; }
        }

        public int height
        {
            get { return this._height; }
            set { this._height = value; }
        }

        /// <summary>
        /// Passes sender straight to DynamicMethod. When nothing is assigned, the call does nothing
        /// and returns. When several handlers are combined into the delegate, each runs in order,
        /// and an exception from any handler propagates to the caller and skips the ones after it.
        /// </summary>
        public void InvokeDynamicMethod(object sender)
        {
            if (this.DynamicMethod != null) DynamicMethod(sender);
        }
    }
}
