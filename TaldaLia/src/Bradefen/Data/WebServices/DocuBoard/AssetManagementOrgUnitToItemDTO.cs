/*
 * Data contract for one link row between an org unit and an object, where the object is given by
 * its kind and ObjectI3D.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    [DataContract]
    public class AssetManagementOrgUnitToItemDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// ObjectKind tells which kind of object ObjectI3D refers to.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember]
        public Int32 ObjectI3D { get; set; }

        [DataMember]
        public Int32 OrgUnitI3D { get; set; }

        #endregion
    }
}
