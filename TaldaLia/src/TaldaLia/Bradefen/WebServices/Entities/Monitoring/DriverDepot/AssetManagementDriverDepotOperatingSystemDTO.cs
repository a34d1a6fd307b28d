/*
 * Serializable operating system entry with name, architecture and a read-only flag that defaults
 * to false.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementDriverDepotOperatingSystemDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Architecture
        {
            get;
            set;
        }

        /// <summary>
        /// Plain data; nothing in this class blocks edits when the flag is true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReadOnly
        {
            get;
            set;
        }
    }
}
