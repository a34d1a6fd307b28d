/*
 * Wraps the list of inputs sent for one custom data query.
 */
using Bradefen.Office.Client.Common;
using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions.CustomDatas
{
    public class CustomDataQueryActionRequest
    {
        /// <summary>
        /// Valid query inputs.
        /// </summary>
        public List<CustomDataQueryInput> Inputs { get; set; }
    }
}
