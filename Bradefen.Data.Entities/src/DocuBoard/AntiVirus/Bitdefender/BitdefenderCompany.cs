namespace Bradefen.Data.Entities.DocuBoard.AntiVirus.Bitdefender
{
    /// <summary>
    /// Bitdefender company related to customer
    /// </summary>
    public class BitdefenderCompany : BaseEntity
    {
        /// <summary>
        /// Customer id
        /// </summary>
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// Company ID of bitdefender company
        /// </summary>
        public virtual string CompanyId { get; set; }
    }
}
