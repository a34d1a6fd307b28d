/*
 * Bundles admin login data, a requested domain and company details for one customer into one data
 * contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Comet
{
    [DataContract]
    public class CometAccountDTO : BaseDTO
    {
        [DataMember]
        public string AdminMailAddress { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string RequestedDomain { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        /// <summary>
        /// A plain flag that stays false unless a caller sets it.
        /// </summary>
        [DataMember]
        public bool DefaultThemeSet { get; set; }
    }
}
