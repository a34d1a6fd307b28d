/*
 * Carries one device row of an account-level device overview across the service boundary as a data
 * contract. The row combines the device's own data with its account, branch, audit and ticket
 * figures. Only members marked DataMember are serialized, and none of them sets a Name, so each
 * property's own name is its wire name and renaming one changes the contract.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Devices
{
    [DataContract]
    public class AccountDeviceOverviewDTO : BaseDTO
    {
        [DataMember]
        public int AccountI3D { get; set; }
        [DataMember]
        public string AccountName { get; set; }
        [DataMember]
        public string ShortName { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string DeviceId { get; set; }
        /// <summary>
        /// Nullable, so a device without a warranty date serializes as null rather than as a
        /// default date.
        /// </summary>
        [DataMember]
        public DateTime? WarrantyExpiryDate { get; set; }
        [DataMember]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Creation and last change are each recorded twice, as an I3D number and as a short sign
        /// string, and this type does not check that the two agree.
        /// </summary>
        [DataMember]
        public int CreatedByI3D { get; set; }
        [DataMember]
        public string CreatedByShortSign { get; set; }
        [DataMember]
        public DateTime ChangedDate { get; set; }
        [DataMember]
        public int ChangedByI3D { get; set; }
        [DataMember]
        public string ChangedByShortSign { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string Model { get; set; }
        [DataMember]
        public string Manufacturer { get; set; }
        [DataMember]
        public string Location { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
        [DataMember]
        public int BranchI3D { get; set; }
        [DataMember]
        public string BranchName { get; set; }
        /// <summary>
        /// Both ticket counts are independent ints, and nothing here keeps the active count at or
        /// below the total.
        /// </summary>
        [DataMember]
        public int AllTicketsCount { get; set; }
        [DataMember]
        public int ActiveTicketsCount { get; set; }
    }
}
