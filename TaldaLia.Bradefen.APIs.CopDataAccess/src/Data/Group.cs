using System.Collections.Generic;

namespace TaldaLia.Bradefen.APIs.CopDataAccess.Data
{
    /// <summary>
    /// Product group with its secondary groups.
    /// </summary>
    public class Group
    {
        public string Name { get; set; }

        public IList<string> SecondaryGroups { get; set; }
    }
}
