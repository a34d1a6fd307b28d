/*
 * Gives one preview row of a master-data list entry: number, caption, date, barcode and code,
 * serial number, customer and contact person, place, free inventory number, an optional contract
 * link and the IsMsp flag.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts.ClickContracts
{
    using System;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;

    [DataContract]
    public class MasterDataListPreviewDTO : BaseDTO
    {
        [DataMember]
        public int IsActive { get; set; }

        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// Several references come paired with display text, such as CustomerI3D with Customer and
        /// ContactPersonI3D with ContactPerson. This type does not keep the two halves of a pair in
        /// step.
        /// </summary>
        [DataMember]
        public int SerialNumberI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string Customer { get; set; }

        [DataMember]
        public int ContactPersonI3D { get; set; }

        [DataMember]
        public string ContactPerson { get; set; }

        [DataMember]
        public string Place { get; set; }

        [DataMember]
        public string FreeInventoryNumber { get; set; }

        /// <summary>
        /// ContractI3D is nullable, so a row without a contract carries null instead of a
        /// reference.
        /// </summary>
        [DataMember]
        public int? ContractI3D { get; set; }

        [DataMember]
        public bool IsMsp { get; set; }
    }
}
