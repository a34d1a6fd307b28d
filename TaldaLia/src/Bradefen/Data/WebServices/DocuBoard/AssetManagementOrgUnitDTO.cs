/*
 * Data contract for an organisational unit, carrying its name, description and the CustomerI3D it
 * belongs to.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    [DataContract]
    public class AssetManagementOrgUnitDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public String Description { get; set; }

        [DataMember]
        public Int32 CustomerI3D { get; set; }

        #endregion
    }
}
