using System.Collections.Generic;

namespace DynamicSite
{
    /// <summary>
    /// A method of Type (or of a context object) that the page calls on each event in EventList.
    /// </summary>
    public class PageAction
    {
        public List<eEvent> EventList { get; set; }
        public string Type { get; set; }
        public string Method { get; set; }
        public string ContextObject { get; set; }
        public List<ActionParameter> Parameters { get; set; }

        public class ActionParameter
        {
            public ActionParameter(string value, string type)
            {
                Value = value;
                Type = type;
            }

            public string Value { get; set; }
            public string Type { get; set; }
        }
    }
}
