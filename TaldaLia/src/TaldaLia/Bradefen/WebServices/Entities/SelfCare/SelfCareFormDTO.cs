/*
 * Defines one self-care form: its template name and flags, an optional helpdesk link and position,
 * and its fields and scripts as lists. The nullable ints can be left unset, while IsTemplate and
 * IsActive default to false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Customization;
using Bradefen.Interfaces.SelfCare;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareFormDTO : BaseDTO
    {
        [DataMember()]
        public string FormTemplateName { get; set; }

        [DataMember()]
        public bool IsTemplate { get; set; }

        [DataMember()]
        public bool IsActive { get; set; }

        [DataMember()]
        public int? HelpdeskI3D { get; set; }

        [DataMember()]
        public int? Position { get; set; }

        [DataMember()]
        public int? HelpdeskVersion { get; set; }

        [DataMember()]
        public int? HelpdeskVersionFormReference { get; set; }

        /// <summary>
        /// Neither list has an initializer, so both stay null until they are filled.
        /// </summary>
        [DataMember()]
        public IList<SelfCareFormFieldDTO> SelfCareFormFields { get; set; }

        [DataMember()]
        public IList<SelfCareFormScriptDTO> SelfCareFormScripts { get; set; }

        [DataMember()]
        public int? WebRequest { get; set; }
    }
}
