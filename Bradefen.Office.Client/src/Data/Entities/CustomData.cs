using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Entities
{
    /// <summary>
    /// Client-owned data set grouped by category; deletion is a flag, so a deleted row still exists
    /// and readers must check IsDeleted.
    /// </summary>
    public class CustomData : Entity
    {
        /// <summary>
        /// Parameterless constructor leaves Properties null; callers must assign it before adding
        /// entries.
        /// </summary>
        public CustomData()
        {
        }

        /// <summary>
        /// The category of the data. This is set by the client, so different components can find their values.
        /// </summary>
        public virtual string Category { get; set; }

        /// <summary>
        /// The content of this data set.
        /// </summary>
        public virtual Dictionary<string, object> Properties { get; set; }

        /// <summary>
        /// Whether the custom data were deleted.
        /// </summary>
        public virtual bool IsDeleted { get; set; }

        /// <summary>
        /// Whether the connect client can show this custom data, based on the logged in user's role.
        /// </summary>
        public virtual bool IsVisible { get; set; }
    }
}
