/*
 * Data-contract record pairing a device, identified by Guid, with an employee I3D.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DirectNow
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DirectNowConnectionDTO : BaseDTO
    {
        /// <summary>
        /// A Guid struct, so an unset value is Guid.Empty, not null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid DeviceGuid
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeI3D
        {
            get;
            set;
        }
    }
}
