using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    /// <summary>
    /// Data transport object for number of site in Voip SmartSign
    /// </summary>
    [DataContract()]
    public class TapiNumberDTO : BaseDTO
    {
        /// <summary>
        /// Customer number (I3D of customer in database) which is assigned to number in Voip SmartSign.
        /// </summary>
        [DataMember()]
        public int? ObjektI3D { get; set; }

        /// <summary>
        /// Value of object type (periphery, extension, TK system - see itmsPhone table)
        /// </summary>
        [DataMember()]
        public int? ObjektArt { get; set; }

        /// <summary>
        /// Phone number 1
        /// </summary>
        [DataMember()]
        public string Nummer1 { get; set; }

        /// <summary>
        /// Phone number 2
        /// </summary>
        [DataMember()]
        public string Nummer2 { get; set; }

        /// <summary>
        /// Phone number 3
        /// </summary>
        [DataMember()]
        public string Nummer3 { get; set; }
        /// <summary>
        /// Property: Phone Number 4
        /// </summary>
        [DataMember()]
        public string Nummer4 { get; set; }
    }
}
