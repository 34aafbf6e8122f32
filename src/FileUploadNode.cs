/*
 * Holds eight settable values for an uploaded file, three flags and five strings, with no logic of
 * its own. Public read/write properties and the implicit parameterless constructor let
 * XmlSerializer handle it.
 */
using System;
using System.Xml.Serialization;

namespace DynamicSite
{
    /// <summary>
    /// Makes the private backing fields eligible for runtime serialization. All of them are bools
    /// and strings, so nothing else needs marking.
    /// </summary>
    [Serializable]
    public class FileUploadNode
    {
        private bool save;
        public bool Save
        {
            get { return save; }
            set { save = value; }
        }

        private bool rename;
        public bool Rename
        {
            get { return rename; }
            set { rename = value; }
        }

        private bool useRelativePath;
        public bool UseRelativePath
        {
            get { return useRelativePath; }
            set { useRelativePath = value; }
        }

        private string tableName;
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        private string id;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string hash;
        public string Hash
        {
            get { return hash; }
            set { hash = value; }
        }

        private string format;
        public string Format
        {
            get { return format; }
            set { format = value; }
        }
    }
}
