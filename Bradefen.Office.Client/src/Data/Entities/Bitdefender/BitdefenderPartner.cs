namespace Bradefen.Office.Client.Data.Entities.Bitdefender
{
    /// <summary>
    /// Used if the customer has a managed account of type Siris
    /// </summary>
    public class BitdefenderPartner : Entity
    {
        /// <summary>
        /// Holds the API secret and host for one account, so instances carry a credential and must
        /// be handled as such.
        /// </summary>
        public BitdefenderPartner()
        {
        }

        /// <summary>
        /// Account of customer
        /// </summary>
        public virtual int AccountId { get; set; }

        /// <summary>
        /// Otained via API
        /// </summary>
        public virtual string CompanyId { get; set; }

        /// <summary>
        /// Otained via API
        /// </summary>
        public virtual string PackageId { get; set; }

        /// <summary>
        /// Api credential
        /// </summary>
        public virtual string ApiSecret { get; set; }

        /// <summary>
        /// Api endpoint
        /// </summary>
        public virtual string ApiHost { get; set; }
    }
}
