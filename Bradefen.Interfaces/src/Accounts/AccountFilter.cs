using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts
{
    /// <summary>
    /// Filter Accounts
    /// </summary>
    [DataContract]
    public class AccountFilter
    {
        /// <summary>
        /// Filter By AccountI3D
        /// </summary>
        [DataMember]
        public int? AccountI3D { get; set; }

        /// <summary>
        /// Filter by AccountId at connectorGateway
        /// </summary>
        [DataMember]
        public AccountFilterOldReference OldReference { get; set; }

        /// <summary>
        /// Enables filtering by AccountI3D and returns elements if AccountI3D matches or is filtered with their CustomerNumber
        /// </summary>
        [DataMember]
        public bool MixMode { get; set; }

        /// <summary>
        /// Filters for IsActive attribute at Addresses
        /// </summary>
        [DataMember]
        public bool? AddressIsActive { get; set; }

        /// <summary>
        /// Filters for IsActive attribute at AdressContacts
        /// </summary>
        [DataMember]
        public bool? AddressContactIsActive { get; set; }
    }

    /// <summary>
    /// For backwards compatibility only.
    /// </summary>
    [DataContract]
    public class AccountFilterOldReference
    {
        /// <summary>
        /// Old ID
        /// </summary>
        [DataMember]
        public int I3D { get; set; }

        /// <summary>
        /// Old AccountTypeKind
        /// </summary>
        [DataMember]
        public AccountTypeKind Kind { get; set; }
    }

    /// <summary>
    /// Filter for AccountRelationships
    /// </summary>
    [DataContract]
    public class AccountRelationshipFilter
    {
        /// <summary>
        /// FilterKind from enum
        /// </summary>
        [DataMember]
        public AccountRelationshipFilterKind FilterKind { get; set; }

        /// <summary>
        /// I3D of Account (to filter)
        /// </summary>
        [DataMember]
        public int? AccountI3D { get; set; }

        /// <summary>
        /// CustomerNumber of Account (to filter)
        /// </summary>
        [DataMember]
        public int? CustomerNumber { get; set; }

        /// <summary>
        /// SupplierNumber of Account (to filter)
        /// </summary>
        [DataMember]
        public int? SupplierNumber { get; set; }

        /// <summary>
        /// IsNotifyAtCrmActivitiesActive of RelatedAccount (to filter)
        /// </summary>
        [DataMember]
        public bool? IsNotifyAtCrmActivitiesActive { get; set; }

        /// <summary>
        /// IsNotifyAtOffersActive of RelatedAccount (to filter)
        /// </summary>
        [DataMember]
        public bool? IsNotifyAtOffersActive { get; set; }

        /// <summary>
        /// IsNotifyAtOrdersActive of RelatedAccount (to filter)
        /// </summary>
        [DataMember]
        public bool? IsNotifyAtOrdersActive { get; set; }
    }
}
