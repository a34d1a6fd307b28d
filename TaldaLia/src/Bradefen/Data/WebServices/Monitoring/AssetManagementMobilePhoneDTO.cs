/*
 * Carries one mobile phone as a data contract: customer and model references, serial number, IMEI,
 * operating system, MAC address, phone number, and creation and change times.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementMobilePhoneDTO : BaseDTO
    {

        [DataMember]
        public virtual Nullable<int> CustomerI3D { get; set; }

        [DataMember]
        public virtual int ModelI3D { get; set; }

        [DataMember]
        public string Serialnumber { get; set; }

        [DataMember]
        public string IMEI { get; set; }

        [DataMember]
        public string OperatingSystem { get; set; }

        [DataMember]
        public string MACAddress { get; set; }

        [DataMember]
        public string Mobilenumber { get; set; }

        [DataMember]
        public Nullable<DateTime> CreatedOn { get; set; }

        [DataMember]
        public Nullable<DateTime> ModifiedOn { get; set; }
    }
}
