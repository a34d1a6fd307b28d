/*
 * Carries a monitoring-script category as a data contract: its name and description plus the list
 * of MonScriptDTO objects it groups.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts
{
    [DataContract]
    public class MonScriptCategoryDTO : BaseDTO
    {
        public MonScriptCategoryDTO()
            : base()
        {
            // Starts with an empty list, so code that adds scripts to a newly created category
            // needs no null check.
            this.MonScripts = new System.Collections.Generic.List<MonScriptDTO>();
        }

        #region columns

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        #endregion

        #region properties

        [DataMember]
        public System.Collections.Generic.List<MonScriptDTO> MonScripts { get; set; }

        #endregion
    }
}
