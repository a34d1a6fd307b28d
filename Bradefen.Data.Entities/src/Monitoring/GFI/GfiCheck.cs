/*
 * Holds one check record from the GFI monitoring service together with the ticket category,
 * priority and type to use for it. Every property carries DataMember, so all of them travel when
 * the object is serialized as a data contract. The copy constructor builds a second instance field
 * by field from an existing one.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.GFI
{
    /// <summary>
    /// Check record from the GFI monitoring service, exchanged over DataContract serialization.
    /// </summary>
    [DataContract]
    public class GfiCheck : BaseEntity
    {
        /// <summary>
        /// Lets a check be created empty and then filled property by property.
        /// </summary>
        public GfiCheck()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public GfiCheck(GfiCheck copy)
        {
            // A null copy throws NullReferenceException on this first read. Only the properties
            // declared in this class are assigned, and nothing inherited from BaseEntity is
            // copied. A newly added property must also be added here, or the copy leaves it at its
            // default.
            MainCategoryI3D = copy.MainCategoryI3D;
            SubCategory1I3D = copy.SubCategory1I3D;
            SubCategory2I3D = copy.SubCategory2I3D;
            HelpdeskPriority = copy.HelpdeskPriority;
            HelpdeskType = copy.HelpdeskType;
            CheckID = copy.CheckID;
            ClientID = copy.ClientID;
            ClientName = copy.ClientName;
            SiteName = copy.SiteName;
            SiteID = copy.SiteID;
            HelpdeskI3D = copy.HelpdeskI3D;
            UID = copy.UID;
            SyncStatus = copy.SyncStatus;

            Description = copy.Description;
            ConsecutiveFails = copy.ConsecutiveFails;
            LastCheck = copy.LastCheck;
            // Both the local and the UTC time of the last check are carried across, so neither has
            // to be derived from the other.
            LastCheckUtc = copy.LastCheckUtc;
            IsActiveEmailAlert = copy.IsActiveEmailAlert;
            IsActiveSmsAlert = copy.IsActiveSmsAlert;

            // The string values are shared with the source rather than duplicated, which is
            // harmless because strings are immutable.
            Type = copy.Type;
            Dsc247Type = copy.Dsc247Type;
            Status = copy.Status;
        }

        /// <summary>
        /// Category ids are nullable, so a check can exist without a ticket category.
        /// </summary>
        [DataMember]
        public virtual int? MainCategoryI3D { get; set; }
        [DataMember]
        public virtual int? SubCategory1I3D { get; set; }
        [DataMember]
        public virtual int? SubCategory2I3D { get; set; }

        [DataMember]
        public virtual int? HelpdeskPriority { get; set; }

        [DataMember]
        public virtual int? HelpdeskType { get; set; }

        [DataMember]
        public virtual int CheckID { get; set; }

        [DataMember]
        public virtual int ClientID { get; set; }

        [DataMember]
        public virtual string ClientName { get; set; }

        [DataMember]
        public virtual string SiteName { get; set; }

        [DataMember]
        public virtual int SiteID { get; set; }

        /// <summary>
        /// Unlike the category ids, this is a plain int, so an unset value reads as 0 rather than
        /// null.
        /// </summary>
        [DataMember]
        public virtual int HelpdeskI3D { get; set; }

        [DataMember]
        public virtual int UID { get; set; }

        [DataMember]
        public virtual int SyncStatus { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual int ConsecutiveFails { get; set; }

        [DataMember]
        public virtual DateTime LastCheck { get; set; }

        [DataMember]
        public virtual DateTime LastCheckUtc { get; set; }

        [DataMember]
        public virtual bool IsActiveEmailAlert { get; set; }

        [DataMember]
        public virtual bool IsActiveSmsAlert { get; set; }

        [DataMember]
        public virtual string Type { get; set; }

        [DataMember]
        public virtual string Dsc247Type { get; set; }

        [DataMember]
        public virtual string Status { get; set; }
    }
}
