namespace Bradefen.Data.Entities.Accounts
{
    /// <summary>
    /// Links an account to a partner account and one of the partner's contacts, with a notification
    /// flag for each event.
    /// </summary>
    public class AccountRelationship : BaseEntity
    {
        /// <summary>
        /// The account ID
        /// </summary>
        public virtual int AccountI3D { get; set; }

        /// <summary>
        /// The partner account ID
        /// </summary>
        public virtual int PartnerAccountI3D { get; set; }

        /// <summary>
        /// The contact ID for the partner account
        /// </summary>
        public virtual int PartnerAccountContactI3D { get; set; }

        /// <summary>
        /// If TRUE, then notify if a crm activity is created
        /// </summary>
        public virtual bool NotifyAtCrmActivities { get; set; }

        /// <summary>
        /// If TRUE, then notify if a offer is created
        /// </summary>
        public virtual bool NotifyAtOffers { get; set; }

        /// <summary>
        /// If TRUE, then notify if a order is created
        /// </summary>
        public virtual bool NotifyAtOrders { get; set; }

        /// <summary>
        /// Set independently of NotifyAtCrmActivities. Nothing in this class keeps the three CRM
        /// activity flags consistent with each other.
        /// </summary>
        public virtual bool NotifyAtCrmActivitiesTo { get; set; }
        
        public virtual bool NotifyAtCrmActivitiesBCC { get; set; }
    }
}
