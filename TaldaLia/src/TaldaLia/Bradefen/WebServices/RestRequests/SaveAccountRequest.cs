using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// The three flags default to false, so a caller that sets only Account gets a save that is not
    /// in the old structure, not in mix mode and not marked as a data import.
    /// </summary>
    [DataContract]
    public class SaveAccountRequest
    {
        /// <summary>
        ///  Gets/Sets account
        /// </summary>
        [DataMember]
        public AccountDTO Account { get; set; }
        /// <summary>
        ///  Gets/Sets if old structure should be used for save
        /// </summary>
        [DataMember]
        public bool SaveInOldStructure { get; set; }
        /// <summary>
        ///  Gets/Sets if use of mix mode save account: <br />
        ///  If true, account will be saved if mix mode save exists, otherwise usual save will be performed <br />
        ///  If mix mode save exists user will be overriden in NH with mix mode stored user.
        /// </summary>
        [DataMember]
        public bool MixMode { get; set; }
        /// <summary>
        /// Indicats whether the call was made from data import
        /// </summary>
        [DataMember]
        public bool IsDataImport { get; set; }
    }
}
