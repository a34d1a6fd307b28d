using System;

namespace TaldaLia.Bradefen.WebServices.Resources.Attributes
{
    /// <summary>
    /// Names the URL template under which a contract is addressed, and the group it is listed in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class xmlUrlAttribute : Attribute
    {
        public xmlUrlAttribute(string url)
        {
            Url = url;
        }

        public string Url { get; }

        public string Group { get; set; }
    }
}
