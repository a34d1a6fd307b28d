using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions.CustomDatas
{
    /// <summary>
    /// Request for the updateCustomData action at the CustomData component of COMET Office API.
    /// </summary>
    public class UpdateCustomDataActionRequest
    {
        /// <summary>
        /// The content of this data set.
        /// </summary>
        public Dictionary<string, object> Properties { get; set; }

        /// <summary>
        /// Whether the connect client can show this custom data, based on the logged in user's role.
        /// </summary>
        public bool IsVisible { get; set; }
    }
}
