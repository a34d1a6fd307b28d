using System.Collections.Generic;
using Bradefen.Interfaces.UI.UserFormProfiling;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    /// <summary>
    /// Environmental protection entry: designation, description, image bytes and the ids of
    /// articles it applies to.
    /// </summary>
    public interface IEnvironmentalProtection
    {
        string Designation { get; set; }
        string Description { get; set; }
        byte[] Image { get; set; }
        /// <summary>
        /// Settable list of article ids, so the whole list can be replaced as well as edited.
        /// </summary>
        IList<int> ArticleI3Ds { get; set; }
    }
}
