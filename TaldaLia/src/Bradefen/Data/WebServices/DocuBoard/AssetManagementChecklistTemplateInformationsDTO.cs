/*
 * Data contract for checklist template information: an object kind, caption and display name, plus
 * a list of ObjectI3Ds values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    [DataContract]
    public class AssetManagementChecklistTemplateInformationsDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public BradefenObjectKindNumeric Kind { get; set; }

        [DataMember]
        public String Caption { get; set; }

        [DataMember]
        public String DisplayName { get; set; }

        /// <summary>
        /// Not initialised here, so it stays null unless the sender or caller sets it.
        /// </summary>
        [DataMember]
        public List<Int32> ObjectI3Ds { get; set; }

        #endregion
    }
}
