namespace DynamicSite
{
    /// <summary>
    /// The engines CommandText loads as DynamicSite.Database{name}.
    /// </summary>
    public enum DatabaseName { Access, Sql, Oracle }

    public enum eControl { TextBox, TextEditor, Image, File, DropDownList, RadioButtonList, CheckBox, TextArea, AddressState, AddressCity, AddressTown, AddressStreet, AddressZipCode, FileList, FolderList, Password }

    public enum eValidation { None, Email }

    public enum eEvent { PageLoad, InitEnd, ListDataBound, NewBegin, NewEnd, Inserting, Inserted, Updating, Updated, Deleting, Deleted, Selecting, Selected }

    /// <summary>
    /// Default is the list-and-form page.
    /// </summary>
    public enum DisplayMode { Default, Report, SiteForm }

    /// <summary>
    /// Default shows a value list for fields with a data source.
    /// </summary>
    public enum FilterType { Default, TextBox }

    public enum FieldDefinition { TypedDataSet, OledbSchema }

    public delegate void CustomMethod(object sender);

    public class IdPrefix
    {
        public const string DivFieldValue = "divValue";
    }

    public class ImageSize
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
