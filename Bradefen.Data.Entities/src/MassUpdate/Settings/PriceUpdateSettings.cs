namespace Bradefen.Data.Entities.MassUpdate.Settings
{
    /// <summary>
    /// Every flag is nullable, so null, meaning not chosen, differs from an explicit false.
    /// </summary>
    public class PriceUpdateSettings : BaseEntity
    {
        /// <summary>
        /// Gets or sets the update e kfor receipt.
        /// </summary>
        /// <value>The update e kfor receipt.</value>
        public virtual bool? UpdateEkForReceipt { get; set; }

        /// <summary>
        /// Gets or sets the update vk for receipt.
        /// </summary>
        /// <value>The update vk for receipt.</value>
        public virtual bool? UpdateVkForReceipt { get; set; }

        /// <summary>
        /// Gets or sets the is Article Updates.
        /// </summary>
        /// <value>The boolean for is Article Updates.</value>
        public virtual bool? IsArticleUpdate { get; set; }

        /// <summary>
        /// Gets or sets the is Receipt Updates.
        /// </summary>
        /// <value>The boolean for is Receipt Updates.</value>
        public virtual bool? IsReceiptUpdate { get; set; }
    }
}
