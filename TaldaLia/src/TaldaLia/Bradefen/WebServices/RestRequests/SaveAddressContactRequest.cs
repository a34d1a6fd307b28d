using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Carries the full contact object to save. MixMode is false unless the caller sets it, and an
    /// unset AddressContact arrives as null.
    /// </summary>
    [DataContract]
    public class SaveAddressContactRequest
    {
        /// <summary>
        /// Gets/Sets the data transfer object to save
        /// </summary>
        [DataMember]
        public AccountAddressContactDTO AddressContact { get; set;}
        /// <summary>
        ///  Gets/Sets if use of mix mode save account address contact: <br />
        ///  If true, account address contact will be saved if mix mode save exists, otherwise usual save will be performed <br />
        ///  If mix mode save exists it will be overriden in NH with original mix mode account address contact stored.
        /// </summary>
        [DataMember]
        public bool MixMode { get; set; }
    }
}
